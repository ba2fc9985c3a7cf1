/*
 * Sends the vehicle data of one Gutachten to a price finder web service and creates a case there.
 * It then stores the returned case links, the XML response, the result PDFs and an optional
 * residual-value offer locally. Each public operation first calls LoadCommonData, which fills the
 * private fields (Gutachten, vehicle, result, settings, insurer, addresses, login), and then
 * GetToken to get or reuse a token, so the fields always reflect the last Gutachten loaded. A case
 * is created either by a JSON POST or by uploading a DAT VXS file; both paths end in
 * SaveResultCase, which writes the marktwerte record that later calls read through
 * GetMarktwerteData. Every database helper connects only when the engine is not already connected,
 * and disconnects only the connection it opened itself.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.Authentication;
using DorleRix.Basis;
using CombiPlusSettings = DorleRix.Settings;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using LormeMex.Copart.PriceFinder.RequestObjects;
using LormeMex.DAT.Common;
using LormeMex.RestwertBoersen;
using LormeMex.Gutachten;
using LormeMex.WebBrowser;
using RensaFenBasis;
using System;
using System.Collections.Generic;
using CombiPlusCore.JsonManipulation;
using LormeMex.Copart.PriceFinder.ResponseObjects;
using CombiPlusRestwertBoerseBasis.VonBoerse;

namespace LormeMex.Copart.PriceFinder
{
    /// <summary>
    /// Failures are reported through return codes or false, while the details collect in the base
    /// class's ErrorText, either by AddToErrorText (appending) or by direct assignment (replacing).
    /// </summary>
    public class CopartPriceFinderAbfrage : ErrorTextBasis
    {
        public const string Caption = "Copart Price Finder";

        #region Konstanten

        /// <summary>
        /// Base names and extensions are combined by RenameAlsFile, which builds numbered names
        /// such as CopartPriceFinder1.pdf when it moves an older file aside, so they must match the
        /// full names below.
        /// </summary>
        private const string FilenameKern = "CopartPriceFinder";
        private const string FilenameKernRwPrognose = "CopartPriceFinderRestwert";
        private const string FilenameErweiterungXml = ".xml";
        private const string FilenameErweiterungPdf = ".pdf";

        /// <summary>
        /// Full file names inside the Gutachten's PDF folder; the two PDF names are also the names
        /// under which the downloads are registered as documents.
        /// </summary>
        internal const string FilenameXml = "CopartPriceFinder.xml";
        internal const string FilenamePdf = "CopartPriceFinder.pdf";
        internal const string FilenamePdfRwPrognose = "CopartPriceFinderRestwert.pdf";

        #endregion

        #region private-Member

        /// <summary>
        /// Replaced on every LoadCommonData call and completed there by LoadLoginData with user
        /// name and password, so it is only usable after LoadCommonData returned true.
        /// </summary>
        private CombiPlusSettings.CopartSettings _settings;
        private GutachtenData _gutachten;
        private FahrzeugData _fahrzeug;
        /// <summary>
        /// Kept across calls on the same instance; GetToken reuses it until ExpiresTime has passed.
        /// </summary>
        private Token _token;
        /// <summary>
        /// Provides Repkon, the net repair cost that is sent when a residual value is requested.
        /// </summary>
        private ErgebnisData _ergebnis;
        private VersicherungData _versicherung;
        /// <summary>
        /// Searched for the insurer address, whose Gutaadr flag decides whether the insurer number
        /// is sent when Ssh is not set.
        /// </summary>
        private List<GutachtenAdresseData> _adressen;
        private readonly string _dbName;
        private readonly int _userId;
        /// <summary>
        /// One engine per instance; because every helper checks IsConnected first, nested calls
        /// share a connection that an outer call already opened.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        #endregion

        /// <summary>
        /// The engine is only created here, not connected; connecting happens inside each
        /// operation.
        /// </summary>
        public CopartPriceFinderAbfrage(string dbName, int userId)
        {
            // A null or empty database name is rejected with ArgumentNullException before any
            // field is set.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbName = dbName;
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        /// <summary>Vorgang anlegen über Vin,Kba oder Dat-Code.
        /// Rückgabewerte 0 = Erfolg, 
        /// -1 = Fahrzeug nicht gefunden, 
        /// -2 = Authentication fehlgeschlagen, 
        /// -10 = validation Fehler im Request, 
        /// -11 = Web-Service lieferte keine Daten, 
        /// -12 = Auswertung Boerse, 
        /// -13 = Web-Technik Fehler, -1 ist nicht eindeutig 
        /// </summary>
        public int CreateVorgang(int gutachtenId, CpfRequestIdentificationEnums identificationType, int? distance, bool withResidualValue)
        {
            // Daten um Gutachten entgegenzunehmen
            if (!LoadCommonData(gutachtenId))
            {
                // LoadCommonData also returns false when the login data are missing or incomplete,
                // so -1 covers those cases as well.
                return -1;
            }

            // The token is requested only after loading, because GetToken reads the authentication
            // URL and the JSON body from _settings.
            if (!GetToken())
            {
                return -2;
            }

            // prüfen ob Vorgang bereits abgesendet wurde
            if (IstVerbindungVorhanden(gutachtenId))
            {
                // A Gutachten whose stored record already has an AutologinUrl gets no second case;
                // the call reports success without sending a create request.
                return 0;
            }

            // Identifikation erstellen
            CpfRequestIdentification identification = new CpfRequestIdentification()
            {
                type = identificationType.ToDescription()
            };

            // Unknown is handled like Vin. Only the identification field that matches the type is
            // filled; the other fields stay unset.
            switch (identificationType)
            {
                case CpfRequestIdentificationEnums.Unknown:
                case CpfRequestIdentificationEnums.Vin:
                    identification.vinNumber = _fahrzeug.Fnr; // Lieferung Vin
                    break;
                case CpfRequestIdentificationEnums.Kba:
                    // Format 2 Stellen alpha, 2-3 Stellen (formatiert mit einer führenden Null) numerisch, 3 Stellen alpha,
                    //        Aufbau HersteKey TypeKey OrdnungszZahl
                    //        alt         1234   567     890        Aufbau aktuell
                    if (!string.IsNullOrEmpty(_fahrzeug.Fkba) && _fahrzeug.Fkba.Length > 7)
                    {
                        // Keeps the first 4 and the last 3 characters. For example "12345678" (8
                        // characters) gives "1234" + "678" = "1234678"; a value of 7 or fewer
                        // characters leaves kbaNumber unset.
                        identification.kbaNumber = _fahrzeug.Fkba.Substring(0, 4) +
                            _fahrzeug.Fkba.Substring(_fahrzeug.Fkba.Length - 3, 3); // Lieferung Kba
                    }
                    break;
                case CpfRequestIdentificationEnums.DatEuroCode:
                    identification.datECode = _fahrzeug.Ec; // Lieferung Dat-Ecode
                    break;
            }

            // Request-Objekt aufbauen
            CpfRequestCreateCase requestCreateCase = new CpfRequestCreateCase()
            {
                distance = distance,
                identification = identification,
                withResidualValue = withResidualValue
            };

            requestCreateCase.claimNumber = _gutachten.SchadenNr; // Lieferung SchadenNr
            requestCreateCase.orderNumber = _gutachten.GuNummer; // Lieferung GuNummer

            if (this._versicherung != null)
            {
                // With a positive Ssh the insurer number is sent with the suffix -SSH, for example
                // "123" becomes "123-SSH". Whether Vunr_dual is positive is passed on to
                // GetVuNummer.
                if (_gutachten.Ssh > 0)
                {
                    requestCreateCase.insurance = _versicherung.GetVuNummer(_gutachten.Vunr_dual > 0); // Lieferung VUNummer + SSH
                    requestCreateCase.insurance += "-SSH";
                }
                else
                {
                    // Without Ssh, the insurer number is sent only if the Gutachten has an
                    // insurer-type address whose Gutaadr is 1; otherwise insurance stays unset.
                    GutachtenAdresseData currentAddress =
                        _adressen.Find(match => match.Adr_id == (int)DorleRix.Enums.GutachtenAdressArten.Versicherung);
                    if (currentAddress != null && currentAddress.Gutaadr == 1)
                    {
                        requestCreateCase.insurance = _versicherung.GetVuNummer(_gutachten.Vunr_dual > 0); // Lieferung VUNummer
                    }
                }
            }

            // The net repair cost is sent as a whole number, and only when a residual value is
            // requested and Repkon exists. Unlike CreateVorgangDatVxs, a missing Repkon does not
            // stop the request here.
            if (withResidualValue && _ergebnis?.Repkon != null)
            {
                requestCreateCase.repairCostNet = Convert.ToInt32(_ergebnis?.Repkon); // Lieferung Reparaturkosten Netto
            }

            if (_fahrzeug.Ezulass1.HasValue)
            {
                // The custom format gives an ISO date, for example 2019-03-07.
                requestCreateCase.firstRegistrationDate = _fahrzeug.Ezulass1.Value.ToString("yyyy-MM-dd"); // Lieferung EZ
            }

            requestCreateCase.licensePlateNumber = _fahrzeug.Fkz; // Lieferung FKZ

            // Mileage is chosen by priority: the estimated value first, then the value read on
            // site, then the value stated by the client. If none is set, mileage stays unset.
            if (_fahrzeug.Km_geschaetzt_wert.HasValue)
            {
                // geschätzte KM Laufleistung
                requestCreateCase.mileage = _fahrzeug.Km_geschaetzt_wert.Value; // Lieferung Km Stand
            }
            else
            if (_fahrzeug.Km_gelesen_wert.HasValue)
            {
                // Km Stand vor Ort gelesen
                requestCreateCase.mileage = _fahrzeug.Km_gelesen_wert.Value; // Lieferung Km Stand
            }
            else
            if (_fahrzeug.Km_angegeben_wert.HasValue)
            {
                // Km Stand vom Auftraggeber angegeben
                requestCreateCase.mileage = _fahrzeug.Km_angegeben_wert.Value; // Lieferung Km Stand
            }

            // The post code of the inspection address is sent only for a radius search; this path
            // does not return -3 when it is empty.
            if (distance.HasValue)
            {
                requestCreateCase.postCode = GetPlz(gutachtenId);
            }

            //Request-Objekt auf Validated überprüfen
            string result; // Sammler für Validation-Fehler
            // Validate gathers all messages in result, and a request that fails validation is
            // logged and never sent.
            bool isValid = requestCreateCase.Validate(out result);
            if (!isValid)
            {
                // Validation Fehler im Request
                base.AddToErrorText(result);
                SaveToLogFile(base.ErrorText);
                return -10;
            }

            // Anfrage aufebauen
            try
            {
                // Url mit Argumenten
                string url = _settings.UrlWebService + _settings.AdditionalUrlCase + "/" + _settings.AdditionalUrlCreateCaseVin;

                // Daten als Json-String
                string postData = JsonTransformation.Serialize(requestCreateCase);

                // Authentication
                Dictionary<string, string> dictionary = new Dictionary<string, string>() {
                    { "Authorization", _token.Authentication },
                    { "UserAgent", "combiplus" } };

                // WebService-Abfrage
                JsonWebServiceBasis service = new JsonWebServiceBasis();
                // Log events of the service pass through WebService_ProcessLoggingEvent, which
                // masks the authentication JSON before the text reaches the log file.
                service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
                // The serialized request is posted as the JSON body, with the token in the
                // Authorization header.
                string results = service.CreatePostRequest(postData, url, dictionary);

                // prüfen ob Ergebnis vorhanden ist
                if (string.IsNullOrEmpty(results))
                {
                    // The service's own error text replaces ErrorText, so earlier appended
                    // messages are lost here.
                    base.ErrorText = service.ErrorText;
                    return -11;
                }

                // A body that contains both "uuid" and "key" is read as the service's error object
                // instead of a case, and its text becomes ErrorText.
                if (results.Contains("uuid") && results.Contains("key"))
                {
                    CpfResponseError error = JsonTransformation.Deserialize<CpfResponseError>(results);
                    base.ErrorText = error.ToString();
                    return -13;
                }

                // Verarbeitung Ergebnis
                // Historie aufbauen
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)DorleRix.Enums.GutachtenHistorieEreignisse.KommunikationCopart,
                    "mit " + identificationType.ToDescription());

                // vorhande Datei zurück benennen
                RenameAlsFile(_settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf, FilenameKern, FilenameErweiterungXml);

                // Before this, any existing CopartPriceFinder.xml is moved to a numbered name so
                // the new XML can take the fixed name. SaveResultCase then fills a new marktwerte
                // record for this Gutachten from the response and saves it.
                SaveResultCase(new CopartMarktwerteData { Gu_Id = gutachtenId }, results);
            }
            catch (Exception ex)
            {
                // Any exception from serialization, the request, the history entry, the file moves
                // or the database ends here as -12, with the full exception text logged.
                base.ErrorText = ex.ToString();
                SaveToLogFile(base.ErrorText);
                return -12;
            }

            return 0;
        }

        /// <summary>
        /// Vorgang anlegen über DAT VXS
        /// Rückgabewerte 0 = Erfolg, 
        /// -1 = Fahrzeug nicht gefunden, 
        /// -2 = Authentication fehlgeschlagen, 
        /// -3 = Entfernung angegeben aber PLZ ist nicht angegeben
        /// -31 = Restwert angeben, REPKON nicht vorhanden
        /// -4 = VXS-Datei nicht gefunden
        /// -10 = validation Fehler im Request, 
        /// -11 = Web-Service lieferte keine Daten, 
        /// -12 = Auswertung Boerse, 
        /// -13 = Web-Technik Fehler, -1 ist nicht eindeutig 
        /// </summary>
        public int CreateVorgangDatVxs(int gutachtenId, int? distance, bool withResidualValue)
        {
            // Daten um Gutachten entgegenzunehmen
            if (!LoadCommonData(gutachtenId))
            {
                // Same preconditions as CreateVorgang: loaded data and login first, then the
                // token, then the check for an existing case.
                return -1;
            }

            if (!GetToken())
            {
                return -2;
            }

            // prüfen ob Vorgang bereits abgesendet wurde
            if (IstVerbindungVorhanden(gutachtenId))
            {
                return 0;
            }

            // PLZ ermitteln gegebenenfalls
            string plz = string.Empty;
            if (distance.HasValue)
            {
                // For a radius search the inspection address must have a post code. A missing
                // address or an empty Plz stops the call with -3 before any upload.
                plz = GetPlz(gutachtenId);
                if (string.IsNullOrEmpty(plz))
                {
                    base.AddToErrorText($"Wenn ein Entfernungsradius für die regionale Suche angegeben wurde, muss auch die PLZ angegeben werden.{Environment.NewLine}Die PLZ fehlt bei der Adresse des Besichtigungsortes bzw. die Adresse des Besichtigungsortes ist nicht vorhanden.");
                    SaveToLogFile(base.ErrorText);
                    return -3;
                }
            }

            // Restwert Reparaturkosten Net
            if (withResidualValue && _ergebnis?.Repkon == null)
            {
                // The repair cost is checked before the upload, because the query below reads
                // Repkon.Value directly.
                base.AddToErrorText($"Wenn die Restwertprognose eingeschaltet wurden, müssen auch die Reparaturkosten Netto angegeben werden.");
                SaveToLogFile(base.ErrorText);
                return -31;
            }

            // Anfrage aufebauen
            try
            {
                // DAT VXS-Datei ermitteln 
                // Pfad je nach Client-, Server-Installation
                string datVxsFilename = new DatFileLoader(_dbEngine).GetDatDateinameCopart(gutachtenId, out int datenstandId);
                // Only VXS files of the three listed DAT data states are accepted. Any other state
                // clears the file name, so the existence check below fails and returns -4.
                switch (datenstandId)
                {
                    case (int)SoftwareDataDatenstaende.Dat:
                    case (int)SoftwareDataDatenstaende.DatProSystems:
                    case (int)SoftwareDataDatenstaende.DatBmw:
                        // ok
                        break;
                    default:
                        datVxsFilename = string.Empty;
                        break;
                }

                if (!FileManipulation.FileExists(datVxsFilename))
                {
                    base.ErrorText = "DAT VXS-Datei konnte nicht gefunden werden." + Environment.NewLine +
                                     datVxsFilename + Environment.NewLine +
                                     "Vorgang kann nicht erstellt werdern.";
                    // ErrorText is replaced by the message and the file name, and nothing is
                    // logged on this path.
                    return -4;
                }

                // Url mit Argumenten
                string url = _settings.UrlWebService + _settings.AdditionalUrlCase + "/" + _settings.AdditionalUrlCreateCaseVsx;
                // Parameters are joined with & only when something precedes them. For example,
                // distance 50, post code 12345 and plate AB-1 give
                // distance=50&postCode=12345&licensePlateNumber=AB-1.
                string queryParameters = string.Empty;
                if (distance.HasValue)
                {
                    queryParameters += $"distance={distance.Value}&postCode={plz}";
                }

                if (!string.IsNullOrEmpty(_fahrzeug.Fkz))
                {
                    if (!string.IsNullOrEmpty(queryParameters))
                    {
                        queryParameters += "&";
                    }
                    queryParameters += "licensePlateNumber=" + _fahrzeug.Fkz;
                }

                // Versicherung
                if (this._versicherung != null)
                {
                    // Uses the same insurer rule as CreateVorgang, but an empty result adds no
                    // insurance parameter at all.
                    string insurance = string.Empty;
                    if (_gutachten.Ssh > 0)
                    {
                        insurance = _versicherung.GetVuNummer(_gutachten.Vunr_dual > 0); // Lieferung VUNummer + SSH
                        insurance += "-SSH";
                    }
                    else
                    {
                        GutachtenAdresseData currentAddress =
                            _adressen.Find(match => match.Adr_id == (int)DorleRix.Enums.GutachtenAdressArten.Versicherung);
                        if (currentAddress != null && currentAddress.Gutaadr == 1)
                        {
                            insurance = _versicherung.GetVuNummer(_gutachten.Vunr_dual > 0); // Lieferung VUNummer
                        }
                    }
                    if (!string.IsNullOrEmpty(insurance))
                    {
                        if (!string.IsNullOrEmpty(queryParameters))
                        {
                            queryParameters += "&";
                        }
                        queryParameters += "insurance=" + insurance;
                    }
                }

                // Restwert
                if (withResidualValue)
                {
                    if (!string.IsNullOrEmpty(queryParameters))
                    {
                        queryParameters += "&";
                    }
                    // nameof yields the literal withResidualValue, so this appends
                    // withResidualValue=true&repairCostNet=<whole number>. Repkon.Value is set
                    // here because of the -31 check above.
                    queryParameters += $"{nameof(withResidualValue)}=true&repairCostNet={Convert.ToInt32(_ergebnis.Repkon.Value)}";
                }

                // The query string is attached only when at least one parameter exists, so the
                // plain URL gets no trailing question mark.
                if (!string.IsNullOrEmpty(queryParameters))
                {
                    url += "?" + queryParameters;
                }

                // Authentication
                Dictionary<string, string> dictionary = new Dictionary<string, string>() {
                    { "Authorization", _token.Authentication },
                    { "UserAgent", "combiplus" } };

                // WebService-Abfrage
                JsonWebServiceBasis service = new JsonWebServiceBasis();
                service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
                // The VXS file is uploaded as the request content to the URL with its query, with
                // the token header.
                string results = service.UploadFile(datVxsFilename, url, dictionary);

                // prüfen ob Ergebnis vorhanden ist
                if (string.IsNullOrEmpty(results))
                {
                    base.ErrorText = service.ErrorText;
                    return -11;
                }

                // Error responses are detected the same way as in CreateVorgang: a body with both
                // "uuid" and "key" leads to -13.
                if (results.Contains("uuid") && results.Contains("key"))
                {
                    CpfResponseError error = JsonTransformation.Deserialize<CpfResponseError>(results);
                    base.ErrorText = error.ToString();
                    return -13;
                }

                // Verarbeitung Ergebnis
                // Historie aufbauen
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)DorleRix.Enums.GutachtenHistorieEreignisse.KommunikationCopart,
                    "mit VXS-Datei");

                // vorhande Datei zurück benennen
                RenameAlsFile(_settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf, FilenameKern, FilenameErweiterungXml);

                // The same follow-up as CreateVorgang: the old XML is moved aside, then the
                // response is stored in a new record for the Gutachten.
                SaveResultCase(new CopartMarktwerteData { Gu_Id = gutachtenId }, results);
            }
            catch (Exception ex)
            {
                base.ErrorText = ex.ToString();
                SaveToLogFile(base.ErrorText);
                // Exceptions during file lookup, upload or storing all map to -12, with the full
                // text logged.
                return -12;
            }

            return 0;
        }

        /// <summary>
        /// Link zu Vorgang öffnen
        /// </summary>
        public bool OpenVorgang(int gutachtenId)
        {
            if (!LoadCommonData(gutachtenId))
            {
                return false;
            }

            if (!GetToken())
            {
                return false;
            }

            // GetMarktwerteData never returns null, so a missing record shows up here as an empty
            // AutologinUrl.
            CopartMarktwerteData data = GetMarktwerteData(gutachtenId);
            if (string.IsNullOrEmpty(data.AutologinUrl))
            {
                base.ErrorText = "Vorgang ist nicht bekannt " + Environment.NewLine + "und kann nicht geöffnet werden.";
                return false;
            }

            // Vorgang Öffnen
            string url = data.AutologinUrl + "?t=" + _token.AccessToken;
            // The current access token is appended as parameter t to the stored autologin URL, and
            // the browser is started through the helper for this database.
            WebBrowserHelper wbHelper = new WebBrowserHelper(_dbName);
            wbHelper.StartBrowser(url);

            return true;
        }

        /// <summary>
        /// Vorgang öffnen und Ergebnis holen
        /// </summary>
        public bool GetVorgang(int gutachtenId)
        {
            if (!LoadCommonData(gutachtenId))
            {
                return false;
            }

            if (!GetToken())
            {
                return false;
            }

            // The stored record supplies Vorgang_Id for the request path; an empty AutologinUrl
            // counts as no known case.
            CopartMarktwerteData data = GetMarktwerteData(gutachtenId);
            if (string.IsNullOrEmpty(data.AutologinUrl))
            {
                base.ErrorText = "Vorgang ist nicht bekannt. " + Environment.NewLine +
                                 Environment.NewLine + "Daten können nicht abgeholt werden.";
                return false;
            }

            // Anfrage aufebauen
            string url = _settings.UrlWebService + _settings.AdditionalUrlCase + "/" + data.Vorgang_Id + "/" + _settings.AdditionalUrlCreateCaseVin;

            // Authentication
            Dictionary<string, string> dictionary = new Dictionary<string, string>() {
                    { "Authorization", _token.Authentication },
                    { "UserAgent", "combiplus" } };

            // WebService-Abfrage
            JsonWebServiceBasis service = new JsonWebServiceBasis();
            service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            // The case is fetched with GET, using the stored Vorgang_Id as a path segment and the
            // same header pair as the create calls.
            string results = service.CreateGetRequest(string.Empty, url, dictionary);

            // prüfen ob Ergebnis vorhanden ist
            if (string.IsNullOrEmpty(results))
            {
                // gibt es nicht
                base.ErrorText = service.ErrorText;
                return false;
            }

            try
            {
                // The new response overwrites the stored XML and the case links of the existing
                // record, without moving the old XML aside first; after that, a residual-value
                // offer is imported as a bid.
                SaveResultCase(data, results);

                // SaveResultAsRestwertboerse catches its own exceptions and only appends to
                // ErrorText, so a failed bid import still ends with true.
                SaveResultAsRestwertboerse(gutachtenId, results);
            }
            catch (Exception ex)
            {
                base.ErrorText = ex.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pdf-Ergebnis der gewählten Anfrage holen
        /// </summary>
        public bool GetErgebnisPdf(int gutachtenId)
        {
            if (!LoadCommonData(gutachtenId))
            {
                return false;
            }

            if (!GetToken())
            {
                return false;
            }

            CopartMarktwerteData data = GetMarktwerteData(gutachtenId);
            // ResultUrl comes from the last stored response's pdfPreviewUrl; without it there is
            // nothing to download.
            if (string.IsNullOrEmpty(data.ResultUrl))
            {
                base.ErrorText = "Vorgang ist nicht bekannt. " + Environment.NewLine +
                                 Environment.NewLine + "Daten können nicht abgeholt werden.";
                return false;
            }

            try
            {
                // Result als PDF speichern
                string filename = _settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf + FilenamePdf;
                // Paths are built by plain concatenation, so both configured folder parts must
                // already end with a separator.
                string filenameRw = _settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf + FilenamePdfRwPrognose;

                // vorhande Datei zurück benennen
                if (RenameAlsFile(_settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf, FilenameKern, FilenameErweiterungPdf) == false)
                {
                    // If the old PDF cannot be moved aside, nothing is downloaded, and ErrorText
                    // holds the copy or delete message.
                    return false;
                }

                WebClientDownload service = new WebClientDownload();
                service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
                // The target name is free at this point, because RenameAlsFile moved any earlier
                // PDF to a numbered name.
                service.DownloadFile(data.ResultUrl, filename);

                // The PDF is registered as a calculation document under the base name
                // CopartPriceFinder.
                GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachtenId, FilenamePdf,
                                                                FilenameKern, DokumentArtId.Kalkulation);
                // The residual-value PDF is fetched only if the last stored response had a
                // residual pdf link. It gets its own rename step and the document type
                // Restwertprognose.
                if (!string.IsNullOrEmpty(data.ResultUrlRwPrognose))
                {
                    // vorhande Datei zurück benennen
                    if (RenameAlsFile(_settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf, FilenameKernRwPrognose, FilenameErweiterungPdf) == false)
                    {
                        return false;
                    }

                    service.DownloadFile(data.ResultUrlRwPrognose, filenameRw);

                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachtenId,
                        FilenamePdfRwPrognose, FilenameKernRwPrognose, DokumentArtId.Restwertprognose);
                }

                // Both documents are shown; the residual-value call is also made when no such PDF
                // was downloaded in this call.
                GutachtenDokumenteFunktionen.ShowDokument(_dbEngine, gutachtenId, FilenameKern);
                GutachtenDokumenteFunktionen.ShowDokument(_dbEngine, gutachtenId, FilenameKernRwPrognose);
            }
            catch (Exception ex)
            {
                // Any download, rename or document registration exception turns into false, with
                // the exception text logged.
                base.ErrorText = ex.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }

            return true;
        }

        /// <summary>
        /// ist Verbindung zu einen Vorgang erstellt
        /// </summary>
        public bool IstVerbindungVorhanden(int gutachtenId)
        {
            // Reads only the database: a connection exists when the stored record has a non-empty
            // AutologinUrl, and a missing record counts as no connection.
            return !string.IsNullOrEmpty(GetMarktwerteData(gutachtenId).AutologinUrl);
        }

        /// <summary>
        /// Removes the local link to the case: clears AutologinUrl, deletes the exchange record and
        /// all Copart bids of the Gutachten, re-marks the remaining bids and writes a history
        /// entry. It returns true when afterwards no connection is found.
        /// </summary>
        public bool DeleteVerbindung(int gutachtenId)
        {
            // Daten um Gutachten entgegenzunehmen
            if (!LoadCommonData(gutachtenId))
            {
                return false;
            }

            CopartMarktwerteData data = GetMarktwerteData(gutachtenId);

            // True means this call opened the connection and must close it again, so an already
            // open connection from a caller stays open.
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection)
            {
                _dbEngine.Connect();
            }

            // Only AutologinUrl is cleared. Vorgang_Id and the result URLs stay in the record, and
            // Vorgang_Id is used just below to find the exchange record.
            data.AutologinUrl = string.Empty;
            SaveMarktwerteData(data);

            // Gebote, Benotung löschen
            string gkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.Copart);
            RestwertboerseDataAccess boerseDataAccess = new RestwertboerseDataAccess(_dbEngine);
            // The exchange record is looked up by Gutachten, case id and exchange code; a missing
            // record is skipped.
            RestwertboerseData boerseData = boerseDataAccess.LoadRestwertBoerse(gutachtenId, data.Vorgang_Id, gkz);
            if (boerseData != null)
            {
                boerseDataAccess.Delete(boerseData);
            }

            RestwertboerseGebotDataAccess geboteDataAccess = new RestwertboerseGebotDataAccess(_dbEngine);
            // Removes every Copart bid of this Gutachten, whatever its case id.
            geboteDataAccess.GeboteEinerBoerseLoeschen(gutachtenId, RestwertBoersenEnum.Copart);

            RestwertboerseFactory geboteFactory =
                new RestwertboerseFactory(_dbEngine, RestwertBoersenEnum.Copart);
            // Marking is automatic when manual selection is off, and multiple selection follows
            // the setting, so the remaining bids are marked again.
            geboteFactory.GeboteMarkieren(gutachtenId, _settings.ManuelleSelektion == false, _settings.MehrfacheSelektion);

            GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId,
                (int)DorleRix.Enums.GutachtenHistorieEreignisse.KommunikationCopart,
                "Verbindung gelöscht.");

            // Verbindung trennen
            if (opensConnection)
            {
                _dbEngine.Disconnect();
            }

            // The final check rereads the record, so true confirms that the cleared AutologinUrl
            // was saved.
            return !this.IstVerbindungVorhanden(gutachtenId);
        }

        #region private-Methoden

        /// <summary>
        /// Fills all private fields for one Gutachten within one connection. The order matters: the
        /// insurer is loaded through _gutachten.Vunr_id, and LoadLoginData writes into the
        /// _settings loaded here. Exceptions from the loads reach the caller after finally has
        /// closed the connection.
        /// </summary>
        private bool LoadCommonData(int gutachtenId)
        {
            // True only when this call opened the connection, so only then does finally disconnect
            // it.
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection)
            {
                _dbEngine.Connect();
            }

            try
            {
                // Gutachten
                _gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

                // Fahrzeug
                _fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                // Ergebnis
                _ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
                // Settings
                CombiPlusSettings.SettingsFactory settingsFactory = new CombiPlusSettings.SettingsFactory(_dbEngine);
                // Settings are looked up per Gutachten, so they are reloaded on every call even
                // when the instance is reused.
                _settings = settingsFactory.GetCopartPriceFinderSettings(gutachtenId);

                // Versicherung
                _versicherung = new VersicherungDataAccess(_dbEngine).Load(_gutachten.Vunr_id);

                // Adressen
                _adressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);

                // The result is the login check alone, because the loads above either succeed or
                // throw.
                return LoadLoginData();
            }
            finally
            {
                // Verbindung trennen
                if (opensConnection)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Login/Valv - Daten laden
        /// </summary>
        private bool LoadLoginData()
        {
            // Same connection rule as the other helpers: connect only if not connected, and
            // disconnect only what was opened here.
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection) _dbEngine.Connect();

            try
            {
                // Login, Valv-Daten laden
                UserPasswordData dataPassword = new UserPasswordDataAccess(_dbEngine).Load(_userId, UserPasswordSchnittstellen.CopartPriceFinder);
                // A loaded entry whose SchnittstelleText differs from the requested interface is
                // treated as having no stored credentials.
                if (dataPassword.SchnittstelleText != UserPasswordSchnittstellen.CopartPriceFinder)
                {
                    base.AddToErrorText(string.Format("{0:G}: Anmeldedaten sind nicht vorhanden.",
                        UserPasswordSchnittstellen.CopartPriceFinder));
                    return false;
                }
                // Both Pw1 and Pw2 must be non-empty; they become LoginUsername and LoginPassword
                // in _settings.
                if (string.IsNullOrEmpty(dataPassword.Pw1) || string.IsNullOrEmpty(dataPassword.Pw2))
                {
                    base.AddToErrorText(string.Format("{0:G}: Anmeldedaten sind nicht vollständig.",
                        UserPasswordSchnittstellen.CopartPriceFinder));
                    return false;
                }
                _settings.LoginUsername = dataPassword.Pw1;
                _settings.LoginPassword = dataPassword.Pw2;
                return true;
            }
            finally
            {
                if (opensConnection) _dbEngine.Disconnect();
            }
        }

        private bool GetToken()
        {
            // Testen ob das Token noch gültig ist
            if (_token != null && _token.ExpiresTime > DateTime.Now)
            {
                return true;
            }

            JsonWebServiceBasis service = new JsonWebServiceBasis();
            service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            // The authentication JSON from the settings is posted to the authentication URL with
            // no extra headers.
            string results = service.CreatePostRequest(_settings.AuthenticationJsonString,
                _settings.UrlWebService + _settings.UrlWebServiceAuthentication, string.Empty);

            // A response without access_token fails; a non-empty response text is added to
            // ErrorText, while an empty one adds nothing.
            if (string.IsNullOrEmpty(results) || results.Contains("access_token") == false)
            {
                if (!string.IsNullOrEmpty(results))
                {
                    base.AddToErrorText(results);
                }
                return false;
            }

            // ConvertToToken may yield null, which also counts as failure; a null token is then
            // requested again on the next call.
            _token = TokenFactory.ConvertToToken(results);
            return _token != null;
        }

        /// <summary>
        /// Returns an empty record instead of null, so callers can read AutologinUrl and ResultUrl
        /// without a null check.
        /// </summary>
        private CopartMarktwerteData GetMarktwerteData(int gutachtenId)
        {
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection) _dbEngine.Connect();

            try
            {
                CopartMarktwerteData data = new CopartMarktwerteDataAccess(_dbEngine).Load(gutachtenId);
                return data ?? new CopartMarktwerteData();
            }
            finally
            {
                if (opensConnection) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Saves within its own connection unless the caller already holds one, as DeleteVerbindung
        /// and GetVorgang do through their callers.
        /// </summary>
        private void SaveMarktwerteData(CopartMarktwerteData marktwerteData)
        {
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection) _dbEngine.Connect();

            try
            {
                new CopartMarktwerteDataAccess(_dbEngine).Save(marktwerteData);
            }
            finally
            {
                if (opensConnection) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Returns the Plz of the inspection-place address as stored, or an empty string when that
        /// address does not exist.
        /// </summary>
        private string GetPlz(int gutachtenId)
        {
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection) _dbEngine.Connect();

            try
            {
                // Plz bei der Besichtigungsadresse holen
                var addData = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
                int gutachtenAdressArt = (int)DorleRix.Enums.GutachtenAdressArten.Besichtigungsort;
                GutachtenAdresseData currentAdress = addData.Find(match => match.Adr_id == gutachtenAdressArt);
                if(currentAdress != null)
                {
                    return currentAdress.Plz;
                }

                return string.Empty;
            }
            finally
            {
                if (opensConnection) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Deserializes the case response, writes it as XML into the Gutachten's PDF folder, then
        /// updates the record and saves it. Because the XML is written first, a failing write
        /// throws before the record is changed.
        /// </summary>
        private void SaveResultCase(CopartMarktwerteData marktwerteData, string result)
        {
            // Json-Objekt deserialisieren
            CpfResponseCase responseCase = JsonTransformation.Deserialize<CpfResponseCase>(result);

            // Antwortobjekt abspeichern als Xml-Datei
            XmlFileManipulation.SaveAsXmlFile(responseCase, _settings.VerzeichnisPdf + _gutachten.VerzeichnisPdf + FilenameXml, true);

            #region MarktwerteData aktualisieren

            // Vorgang_Id is later used in the GET path and the exchange lookups. AutologinUrl is
            // taken from caseFilterUrl first, then caseUrl, then built as UrlWebService + "case/"
            // + caseId (caseId 42 gives <UrlWebService>case/42). If all three are empty, the
            // previous value stays; ResultUrl and ResultUrlRwPrognose are always overwritten, even
            // with null.
            marktwerteData.Vorgang_Id = responseCase.caseId;

            // AutologinUrl
            if (!string.IsNullOrEmpty(responseCase.caseFilterUrl))
            {
                // primär Url für autologin in Case-History
                marktwerteData.AutologinUrl = responseCase.caseFilterUrl;
            }
            else if (!string.IsNullOrEmpty(responseCase.caseUrl))
            {
                // sekundär Url für autologin in den Case
                marktwerteData.AutologinUrl = responseCase.caseUrl;
            }
            else if (!string.IsNullOrEmpty(responseCase.caseId))
            {
                // Url zusammenbauen mit caseId
                marktwerteData.AutologinUrl = _settings.UrlWebService + "case/" + responseCase.caseId;
            }

            // Url für die Ergebnisdatei
            marktwerteData.ResultUrl = responseCase.pdfPreviewUrl;

            // restwert
            marktwerteData.ResultUrlRwPrognose = responseCase.residual?.pdfLink;

            // MarktwerteData abspeichern
            SaveMarktwerteData(marktwerteData);

            #endregion
        }

        /// <summary>
        /// Imports the residual-value offer of a case response as one bid. Without a residual block
        /// or its pdf link it returns without changes, and exceptions are caught and only appended
        /// to ErrorText, so callers never see a failure.
        /// </summary>
        private void SaveResultAsRestwertboerse(int gutachtenId, string result)
        {
            bool opensConnection = _dbEngine.IsConnected == false;
            if (opensConnection)
            {
                _dbEngine.Connect();
            }
            try
            {
                // Json-Objekt deserialisieren
                CpfResponseCase responseCase = JsonTransformation.Deserialize<CpfResponseCase>(result);

                if (responseCase.residual == null || string.IsNullOrEmpty(responseCase.residual.pdfLink))
                {
                    // This early return still passes through finally, so a connection opened here
                    // is closed again.
                    return;
                }

                // Gebote Copart als Restwertbörse abspeichern
                string gkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.Copart);

                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId,
                    (int)DorleRix.Enums.GutachtenHistorieEreignisse.RestwertprognoseCopart);

                // Restwertbörsen-Vorgang abspeichern
                RestwertboerseDataAccess restwertDataAccess = new RestwertboerseDataAccess(_dbEngine);
                // The exchange record for this Gutachten and caseId is created only once, with
                // status eingestellt; later calls reuse it.
                RestwertboerseData restwertData = restwertDataAccess.LoadRestwertBoerse(gutachtenId, responseCase.caseId, gkz);
                if (restwertData == null)
                {
                    restwertData = new RestwertboerseData()
                    {
                        Gu_Id = gutachtenId,
                        Gkz = gkz,
                        BoerseId = responseCase.caseId,
                        LocalId = responseCase.caseId,
                        Datum = DateTime.Now,
                        Status = "eingestellt"
                    };
                    restwertDataAccess.Save(restwertData);
                }
                // The case id serves as order number, and the evaluation date is set only when
                // processDate is not empty.
                Angebote angebote = new Angebote() { Auftragsnummer = responseCase.caseId };
                if (!string.IsNullOrEmpty(responseCase.residual.processDate))
                {
                    // Convert.ToDateTime parses the string with the current culture, and an
                    // unparsable value throws into the catch below.
                    angebote.Auswertungsdatum = Convert.ToDateTime(responseCase.residual.processDate);
                }

                // ein Gebot als Angebot übertragen
                List<Gebot> geboteImportieren = angebote.ListeGebote;
                // The company's name fills both the first-name field and the bidder name; the
                // purchase start and end become the bid date and the binding date, and value
                // becomes the price.
                Gebot gebot = new Gebot()
                {
                    Adresse = new CombiPlusRestwertBoerseBasis.Adresse()
                    {
                        Vorname = responseCase.residual.company.name,
                        Strasse = responseCase.residual.company.address,
                        Plz = responseCase.residual.company.zip,
                        Ort = responseCase.residual.company.city,
                        Telefon = responseCase.residual.company.phoneNumber,
                        EMail = responseCase.residual.company.email
                    },
                    Bietername = responseCase.residual.company.name,
                    GebotsDatum = Convert.ToDateTime(responseCase.residual.purchaseStartDate),
                    GebotsBindungsdatum = Convert.ToDateTime(responseCase.residual.purchaseEndDate),
                    Preis = responseCase.residual.value == null ? (decimal?)null : responseCase.residual.value
                };
                // ListeGebote is the list held by angebote, so adding to it places the bid in the
                // offer that is saved below.
                geboteImportieren.Add(gebot);

                // in Gebote des Gutachtens einspielen
                RestwertboerseFactory geboteFactory =
                    new RestwertboerseFactory(_dbEngine, RestwertBoersenEnum.Copart);

                // The steps run in order: store the answer with the residual PDF name, save the
                // bids, then re-mark them. Each factory ErrorText is appended, so a later step
                // cannot hide an earlier message.
                geboteFactory.SaveAntwortGeboteAbrufen(gutachtenId, responseCase.caseId, angebote, FilenamePdfRwPrognose);
                base.AddToErrorText(geboteFactory.ErrorText);

                geboteFactory.SaveGebote(gutachtenId, responseCase.caseId, angebote);
                base.AddToErrorText(geboteFactory.ErrorText);

                geboteFactory.GeboteMarkieren(gutachtenId, _settings.ManuelleSelektion == false, _settings.MehrfacheSelektion);
                base.AddToErrorText(geboteFactory.ErrorText);
            }
            catch (Exception ex)
            {
                // The method name is added before the exception text, so the source of the message
                // stays visible in the combined ErrorText.
                base.AddToErrorText("SaveResultAsRestwertboerse");
                base.AddToErrorText(ex.GetExceptionText());
            }
            finally
            {
                if (opensConnection)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Moves an existing pfad+Kern+Ext to the first free numbered name, so the fixed name is
        /// free for a new file. If CopartPriceFinder.pdf and CopartPriceFinder1.pdf exist, the loop
        /// stops at CopartPriceFinder2.pdf, copies the old file there and deletes the original. If
        /// the fixed name does not exist, nothing is moved and true is returned.
        /// </summary>
        private bool RenameAlsFile(string pfad, string dateinameKern, string dateiErweiterung)
        {
            bool getNew = true;
            int runningCounter = 0;
            string dateiAlteName = pfad + dateinameKern + dateiErweiterung;
            string dateiNeuName = dateiAlteName;
            while (getNew)
            {
                // The first pass checks the unnumbered name itself; only when it exists does
                // numbering begin at 1.
                if (!FileManipulation.FileExists(dateiNeuName))
                {
                    getNew = false;
                    continue;
                }
                runningCounter++;
                dateiNeuName = $"{pfad}{dateinameKern}{runningCounter}{dateiErweiterung}";
            }

            if (!dateiAlteName.Equals(dateiNeuName))
            {
                // CopyFile and DeleteFile report errors as text, and an empty string means
                // success. Copying comes before deleting, so a failed copy leaves the original in
                // place; ErrorText is replaced, not appended.
                base.ErrorText = FileManipulation.CopyFile(dateiAlteName, dateiNeuName, true);
                if (!string.IsNullOrEmpty(base.ErrorText))
                {
                    return false;
                }
                base.ErrorText = FileManipulation.DeleteFile(dateiAlteName);
                if (!string.IsNullOrEmpty(base.ErrorText))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces each exact occurrence of the whole authentication JSON with a placeholder
        /// before logging, so the credentials in the token request body are not written as they
        /// are.
        /// </summary>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            // Passwort aus dem Request-String rausfiltern
            if (!string.IsNullOrEmpty(toLog) && toLog.Contains(_settings.AuthenticationJsonString))
            {
                toLog = toLog.Replace(_settings.AuthenticationJsonString, "... Zugangsdaten ...");
            }
            SaveToLogFile(toLog);
        }

        private void SaveToLogFile(string toLog)
        {
            // Passes the logging switch, folder, file name and retention days from _settings, so
            // this only works after LoadCommonData; any text returned by SaveToLog is appended to
            // ErrorText.
            base.AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog,
                _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        #endregion
    }
}
