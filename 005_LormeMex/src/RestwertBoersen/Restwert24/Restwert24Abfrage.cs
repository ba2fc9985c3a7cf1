/*
 * Places a report's salvage request on the exchange, cancels it and fetches its bids, either by
 * calling the exchange's web service directly or through a central collective service that wraps
 * the exchange payload in XML envelopes. Each public entry point clears the error text and calls
 * LadenAllgemeineDaten, which loads the report and fills the shared _settings field with settings
 * and credentials; only then does it choose the direct or central path. On the central path,
 * placing a request takes two calls: CreateXmlZentraleSammelEinstellung builds the payload and
 * AntwortZentraleSammelEinstellung processes the reply. Replies become confirmation or offer
 * objects, which are stored through the factories, history, chronicle, log and PDF files. Results
 * are int codes: 0 on success, negative values for failures, with the details left in ErrorText.
 */
using CombiPlusCore;
using CombiPlusExternalServices.SalvageExchangeSvc;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LormeMex.RestwertBoersen.Restwert24
{
    /// <summary>
    /// ErrorText and AddToErrorText come from ErrorTextBasis. An instance is bound to one database
    /// name and one user. All calls on it share _settings and ErrorText, and _settings is replaced
    /// each time LadenAllgemeineDaten runs.
    /// </summary>
    public class Restwert24Abfrage : ErrorTextBasis
    {
        private readonly string _dbName;
        private readonly int _userId;
        /// <summary>
        /// Exchange code from the enum factory. It matches stored requests by Gkz, tags registered
        /// documents, appears in error messages and is the suffix of the central log file names.
        /// </summary>
        private readonly string _boersenNameGkz;
        /// <summary>
        /// Null until LadenAllgemeineDaten runs. That method also overwrites the login and central
        /// credentials in it with branch and partner data, so the values depend on the report last
        /// loaded.
        /// </summary>
        private DorleRix.Settings.Restwert24Settings _settings;

        /// <summary>
        /// Base names only: GetFilenameWithDateTime turns each into a time-stamped name on every
        /// write, so repeated requests do not overwrite each other's files.
        /// </summary>
        private const string FilenameAnfrage = "restwert24Anfrage.xml";
        private const string FilenameAnfrageSammel = "restwert24AnfrageSammel.xml";
        private const string FilenameGebote = "restwert24Gebote.xml";

        /// <summary>
        /// Log file names for the central service. The constructor inserts the exchange code before
        /// the extension.
        /// </summary>
        private readonly string _filenameZentraleSammelStornoRequest = "RWB_Cancellation_Request.xml";
        private readonly string _filenameZentraleSammelStornoResponse = "RWB_Cancellation_Response.xml";
        private readonly string _filenameZentraleSammelGetBidRequest = "RWB_GetBidResult_Request.xml";
        private readonly string _filenameZentraleSammelGetBidResponse = "RWB_GetBidResult_Response.xml";

        public Restwert24Abfrage(string dbName, int userId)
        {
            // Every method builds its own DatabaseEngine from this name, so an empty name is
            // rejected here rather than at first use.
            if (string.IsNullOrEmpty(dbName)) { throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer"); }
            _dbName = dbName;
            _userId = userId;
            _boersenNameGkz = DorleRix.Enums.RestwertboerseEnumFactory.GetRestwertboerse(DorleRix.Enums.RestwertBoersenEnum.Restwert24);

            // For example, with an exchange code of ABC, "RWB_Cancellation_Request.xml" becomes
            // "RWB_Cancellation_Request_ABC.xml". Replace acts on every ".xml" in the name, and
            // each name here holds just one.
            _filenameZentraleSammelStornoRequest = _filenameZentraleSammelStornoRequest.Replace(".xml", ("_" + _boersenNameGkz + ".xml"));
            _filenameZentraleSammelStornoResponse = _filenameZentraleSammelStornoResponse.Replace(".xml", ("_" + _boersenNameGkz + ".xml"));
            _filenameZentraleSammelGetBidRequest = _filenameZentraleSammelGetBidRequest.Replace(".xml", ("_" + _boersenNameGkz + ".xml"));
            _filenameZentraleSammelGetBidResponse = _filenameZentraleSammelGetBidResponse.Replace(".xml", ("_" + _boersenNameGkz + ".xml"));
        }

        #region Abfrage.Einstellung

        /// <summary>
        /// Places the request directly. Returns -3 when report or settings cannot be loaded and -1
        /// when the upload reports an error; otherwise it returns the code from
        /// WorkAntwortEinstellungBoerse, which is 0 on success. sendFileAsXml is passed unchanged
        /// to the upload helper.
        /// </summary>
        public int StartAuftragEinstellen(int gutachtenId, bool sendFileAsXml)
        {
            ErrorText = string.Empty;

            var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));

            // Must run before DeleteLogFiles and every _settings access below, because it is what
            // loads _settings.
            if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out var gutachten)) { return -3; }

            DeleteLogFiles();

            // true includes the pictures. The central variant builds the same request without
            // them.
            var combiRestwertBoerse = GetRestwert24Boerse(gutachtenId, true);
            // The request is saved under the exchange subfolder of the report inside the PDF root.
            // The upload then sends this saved file, so the file on disk is exactly what was
            // transmitted.
            var filenameRequest = _settings.VerzeichnisPdf + gutachten.VerzeichnisRestwert24 + FileExtension.GetFilenameWithDateTime(FilenameAnfrage);
            CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(combiRestwertBoerse, filenameRequest);

            var jsonWebServiceBasis = new RensaFenBasis.JsonWebServiceBasis();
            jsonWebServiceBasis.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;
            var responseString = jsonWebServiceBasis.UploadFile(filenameRequest, _settings.UrlWebService + "uploadFile", _settings.Authentication, sendFileAsXml);

            // A non-empty ErrorText from the helper marks failure. If the body also parses as a
            // FehlerAntwort, its message plus the case number replaces the helper's text, e.g.
            // "Invalid data : 4711".
            if (!string.IsNullOrEmpty(jsonWebServiceBasis.ErrorText))
            {
                ErrorText = jsonWebServiceBasis.ErrorText;

                var json = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<LormeMex.RestwertBoersen.Restwert24.FehlerAntwort>(responseString);
                if (json != null)
                { ErrorText = json.Message + " : " + combiRestwertBoerse.Auftrag.Auftragsdaten.Vorgangsnummer; }

                return -1;
            }

            // On success the raw body is the confirmation JSON carrying the exchange's case
            // number.
            return WorkAntwortEinstellungBoerse(gutachtenId, combiRestwertBoerse.Auftrag, responseString);
        }

        /// <summary>
        /// Builds the central payload for a report without sending anything. Returns the XML text,
        /// or an empty string when LadenAllgemeineDaten fails.
        /// </summary>
        public string CreateXmlZentraleSammelEinstellung(int gutachtenId)
        {
            ErrorText = string.Empty;

            var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));
            if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out var gutachten)) { return string.Empty; }

            var combiRestwertBoerse = GetRestwert24Boerse(gutachtenId, false);

            var salvageExchangeEinstellXml = CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(combiRestwertBoerse, true);

            // Two copies are written: the object under the report's exchange folder, and the XML
            // text in the central log folder.
            var filenameRequest = _settings.VerzeichnisPdf + gutachten.VerzeichnisRestwert24 + FileExtension.GetFilenameWithDateTime(FilenameAnfrageSammel);
            CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(combiRestwertBoerse, filenameRequest);

            filenameRequest = _settings.VerzeichnisLogZentraleSammel + FileExtension.GetFilenameWithDateTime(FilenameAnfrage);
            CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(salvageExchangeEinstellXml, filenameRequest);

            return salvageExchangeEinstellXml;
        }

        /// <summary>
        /// Processes a reply from the central service for a placed request. Returns -79 for empty
        /// input, -78 when the XML cannot be deserialized, -77 when deserialization yields null, -3
        /// when the report cannot be loaded, and -70 for any response code other than Success. For
        /// Success it returns the code from WorkAntwortEinstellungBoerse.
        /// </summary>
        public int AntwortZentraleSammelEinstellung(int gutachtenId, string salvageExchangeResponseXml, int userRequestReference)
        {
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(salvageExchangeResponseXml))
            {
                ErrorText = "salvageExchangeResponseXml ist leer, Antwort der Börse kann nicht bearbeitet werden.";
                return -79;
            }

            SalvageExchangeResponse salvageExchangeResponse;
            try
            {
                var salvageExchangeValue = salvageExchangeResponseXml;
                // The default namespace declaration is removed and the hyphenated exchange name is
                // rewritten to the form without a hyphen. After that the text can be read into
                // SalvageExchangeResponse and its SalvageExchange enum value.
                salvageExchangeValue = salvageExchangeValue.Replace("xmlns=\"www.salvage-portal.example\"", string.Empty);
                salvageExchangeValue = salvageExchangeValue.Replace("<SalvageExchange>Restwert-24</SalvageExchange>", "<SalvageExchange>Restwert24</SalvageExchange>");

                salvageExchangeResponse = CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToObject<SalvageExchangeResponse>(salvageExchangeValue);
                if (salvageExchangeResponse == null)
                {
                    // The error text quotes the original input, not the rewritten string, so the
                    // logged text is what the service actually returned.
                    AddToErrorText("Objekt ist leer nach der Umwandlung: " + Environment.NewLine + salvageExchangeResponseXml);
                    return -77;
                }
            }
            catch (Exception ex)
            {
                AddToErrorText("XML konnte nicht in Objekt umgewandelt werden: " + Environment.NewLine + salvageExchangeResponseXml + Environment.NewLine);
                AddToErrorText(ex.ToString());
                return -78;
            }

            // On Success the request is rebuilt with pictures so the chronicle can record it. The
            // inner Xml field is then processed as the confirmation JSON, and the caller's
            // userRequestReference is stored with the answer.
            if (salvageExchangeResponse.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));
                if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out var gutachten)) { return -3; }

                var combiRestwertBoerse = GetRestwert24Boerse(gutachtenId, true);

                return WorkAntwortEinstellungBoerse(gutachtenId, combiRestwertBoerse.Auftrag, salvageExchangeResponse.Xml, userRequestReference);
            }

            // A failed reply may embed JSON in Xml. Only the span from the first "{" to the first
            // "}" is parsed, e.g. "Fault {\"Message\":\"Case closed\"}" yields
            // "{\"Message\":\"Case closed\"}". Without a brace, the whole Xml becomes the error
            // text.
            if (!string.IsNullOrEmpty(salvageExchangeResponse.Xml) && salvageExchangeResponse.Xml.Contains("{"))
            {
                var fehlerValue = salvageExchangeResponse.Xml.Substring(salvageExchangeResponse.Xml.IndexOf('{'), (salvageExchangeResponse.Xml.IndexOf('}') - salvageExchangeResponse.Xml.IndexOf('{') + 1));
                var jsonAntwort = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<FehlerAntwort>(fehlerValue);
                if (jsonAntwort != null)
                { AddToErrorText(jsonAntwort.Message ?? ""); }
            }
            else
            { ErrorText = salvageExchangeResponse.Xml; }

            return -70;
        }

        /// <summary>
        /// Shared by the direct and central placement paths. Returns -3 when loading fails, -4 when
        /// no placement parameters exist, -1 when the confirmation carries no case number, -2 on
        /// any exception, and 0 otherwise.
        /// </summary>
        private int WorkAntwortEinstellungBoerse(int gutachtenId, CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertBoerse, string responseString, int userRequestReference = -1)
        {
            try
            {
                var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));
                // Loads the report and settings again. The report is needed at the end for its PDF
                // folder.
                if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out var gutachten)) { return -3; }

                var rwBoersenFactory = new RestwertboerseFactory(_dbName, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
                // The placement parameters supply the deadline (Einstellfrist) that is stored with
                // the answer.
                var einstellParameter = rwBoersenFactory.GetRestwertboerseEinstelldaten(gutachtenId);
                if (einstellParameter == null) { AddToErrorText(rwBoersenFactory.ErrorText); return -4; }

                var bestaetigungsAntwort = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<BestaetigungsAntwort>(responseString);
                // A body that is not valid confirmation JSON deserializes to null, and the
                // null-conditional then routes it here too. In both cases nothing is saved.
                if (string.IsNullOrEmpty(bestaetigungsAntwort?.CaseNumber))
                {
                    AddToErrorText("Entweder auftragsBestaetigung oder CaseNumber ist leer");
                    return -1;
                }

                // One timestamp is shared by the chronicle, the history entry and the stored
                // answer, so all three record the same transfer time.
                var transferDateTime = DateTime.Now;

                SaveChronik(gutachtenId, transferDateTime, restwertBoerse, einstellParameter, bestaetigungsAntwort.CaseNumber, string.Empty);
                LormeMex.Gutachten.GutachtenHistorieFunktionen.NeueEintrag(dbEngine, _userId, gutachtenId, (int)StandardHistorieArten.Boerseneinstieg, transferDateTime);
                // Failures inside this call only add to ErrorText and do not change the return
                // code, so 0 can come back with a non-empty ErrorText.
                SaveAntwortAuftragEingestellt(gutachtenId, bestaetigungsAntwort, transferDateTime, einstellParameter, userRequestReference);

                // Runs only after the new answer has been stored. It passes the report's PDF
                // folder and the "restwert24" token to the document cleanup for this report.
                LormeMex.Gutachten.GutachtenDokumenteFunktionen.DeleteByGutachtenIdLikeDatatyp(dbEngine, gutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, "restwert24");
            }
            catch (Exception ex)
            {
                // Any exception here ends with -2, including one thrown after part of the data was
                // already written.
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }

        #endregion

        #region Abfrage.Storno

        /// <summary>
        /// Cancels a placed request. Returns -10 for an empty boerseId, -3 when loading fails and
        /// -1 when no placed request with this id exists; otherwise it returns the code from the
        /// chosen cancellation path.
        /// </summary>
        public int StartStorno(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));

            if (CheckAuftragsnummer(boerseId) != 0) { return -10; }
            if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out _)) { return -3; }

            DeleteLogFiles();

            // The record is loaded only to confirm that a request with status "eingestellt" exists
            // for this exchange and id. Requests that are already cancelled or finished fail here.
            var restwertBoerseData = GetRestwertBoerseData(dbEngine, gutachtenId, boerseId);
            if (restwertBoerseData == null) { return -1; }

            // The central path is taken only when it is switched on and a central username was
            // resolved; otherwise the web service is called directly.
            if (_settings.IstAktivZentraleSammel && !string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
            { return StornoZentraleSammelEinstellung(gutachtenId, boerseId); }

            return StornoDirect(gutachtenId, boerseId);
        }

        /// <summary>
        /// Returns -1 when the helper reports an error, with the error JSON's message and the id
        /// appended when parseable. Otherwise it returns the code from WorkStornoResponse.
        /// </summary>
        private int StornoDirect(int gutachtenId, string boerseId)
        {
            var jsonWebServiceBasis = new RensaFenBasis.JsonWebServiceBasis();
            jsonWebServiceBasis.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;
            var responseString = jsonWebServiceBasis.Restwert24Storno(boerseId, _settings.UrlWebService + "uploadFile/storno", _settings.Authentication);

            if (string.IsNullOrEmpty(jsonWebServiceBasis.ErrorText)) { return WorkStornoResponse(gutachtenId, boerseId, responseString); }

            ErrorText = jsonWebServiceBasis.ErrorText;

            var json = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<LormeMex.RestwertBoersen.Restwert24.FehlerAntwort>(responseString);
            if (json != null)
            { AddToErrorText(json.Message + " : " + boerseId); }

            return -1;
        }

        /// <summary>
        /// Builds the central cancellation envelope. It holds the user's exchange login and the
        /// cancellation payload, each as a one-element array, plus the central login and the
        /// executing assembly's version.
        /// </summary>
        private int StornoZentraleSammelEinstellung(int gutachtenId, string boerseId)
        {
            var salvageExchangeCredentialsUser = new SalvageExchangeCredentials
            {
                SalvageExchange = SalvageExchange.Restwert24,
                Username = _settings.LoginUsername,
                Password = _settings.LoginPassword
            };

            var salvageExchangeCancellationXml = new SalvageExchangeXml
            {
                SalvageExchange = SalvageExchange.Restwert24,
                Xml = CombiPlusCore.XmlManipulation.XmlTransformation
                    .TransformationToXmlText(new CombiPlusRestwertBoerseBasis.AnBoerse.Auftragsstornoanfrage { Auftragsnummer = boerseId }, true)
            };

            var salvageExchangeCancellationRequest = new SalvageExchangeCancellationRequest
            {
                SalvageExchangeCredentialsList = new List<SalvageExchangeCredentials> { salvageExchangeCredentialsUser }.ToArray(),
                RequestXmls = new List<SalvageExchangeXml> { salvageExchangeCancellationXml }.ToArray(),

                Username = _settings.UsernameZentraleSammel,
                Password = _settings.PasswordZentraleSammel,
                Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                UserRequestReference = $"{DateTime.Now:O}"
            };

            // The name is fixed before the call so that the success and error branches write to
            // the same response file.
            var filenameResponse = _settings.VerzeichnisLogZentraleSammel + FileExtension.GetFilenameWithDateTime(_filenameZentraleSammelStornoResponse);
            // The request is logged through SaveToLogFile, which masks both passwords before
            // writing.
            SaveToLogFile(CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(salvageExchangeCancellationRequest, true));

            var salvageExchangeService = new CombiPlusExternalServices.SalvageExchangeService(_settings.UrlZentraleSammel);
            var salvageExchangeCancellationResponse = salvageExchangeService.RunCancellation(salvageExchangeCancellationRequest);

            // The response file is written only on success. Failures are handled and logged by
            // WorkErrorSalvageExchangeResponse.
            if (salvageExchangeCancellationResponse.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(salvageExchangeCancellationResponse.Xml, filenameResponse);
                return WorkStornoResponse(gutachtenId, boerseId, salvageExchangeCancellationResponse.Xml);
            }

            return WorkErrorSalvageExchangeResponse(boerseId, filenameResponse, salvageExchangeService.ErrorText, salvageExchangeCancellationResponse);
        }

        /// <summary>
        /// Handles a cancellation reply from either path. Returns -1 when the record is gone or the
        /// body reports an error, -3 when no case number comes back, -2 on an exception, and 0
        /// otherwise. Here -3 does not mean a load failure as it does in the entry points.
        /// </summary>
        private int WorkStornoResponse(int gutachtenId, string boerseId, string responseString)
        {
            try
            {
                var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));
                var restwertBoerseData = GetRestwertBoerseData(dbEngine, gutachtenId, boerseId);
                if (restwertBoerseData == null) { return -1; }

                // Case-insensitive substring test: any body containing "error", "Error" or "ERROR"
                // anywhere counts as a failure, even if the JSON would otherwise parse.
                if (responseString.ToLower().Contains("error"))
                {
                    var fehler = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<FehlerAntwort>(responseString);
                    if (fehler != null)
                    { ErrorText = fehler.Message + " : " + boerseId; }

                    return -1;
                }

                var auftragsStorno = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<BestaetigungsAntwort>(responseString);
                if (string.IsNullOrEmpty(auftragsStorno?.CaseNumber))
                { return -3; }

                // The history entry is written before the status update, and the update is keyed
                // by the case number the exchange returned, not by the boerseId that was passed
                // in.
                LormeMex.Gutachten.GutachtenHistorieFunktionen.NeueEintrag(dbEngine, _userId, gutachtenId, (int)StandardHistorieArten.BoersenstatusVeraendert);
                var rwBoersenFactory = new RestwertboerseFactory(_dbName, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
                rwBoersenFactory.SaveAntwortStorno(gutachtenId, auftragsStorno.CaseNumber);

                SaveToLogFile("BörseID=" + auftragsStorno.CaseNumber + ": Storno erfolgreich");
            }
            catch (Exception ex)
            {
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }
        #endregion

        #region Abfrage.Gebote

        /// <summary>
        /// Fetches the bids for a placed request. It uses the same -10, -3 and -1 checks as
        /// StartStorno and then returns the code from the chosen path. Old logs are deleted only
        /// after all checks pass.
        /// </summary>
        public int StartGeboteAbrufen(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));

            if (CheckAuftragsnummer(boerseId) != 0) { return -10; }
            if (!LadenAllgemeineDaten(dbEngine, gutachtenId, out var gutachten)) { return -3; }

            var auftragAbrufen = GetRestwertBoerseData(dbEngine, gutachtenId, boerseId);
            if (auftragAbrufen == null) { return -1; }

            DeleteLogFiles();

            if (_settings.IstAktivZentraleSammel && !string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
            { return GeboteAbholenZentraleSammelEinstellung(boerseId, gutachten, auftragAbrufen); }

            return GeboteAbholenDirekt(boerseId, gutachten, auftragAbrufen);
        }

        /// <summary>
        /// Returns -1 with the helper's or the parsed JSON's error message when the call fails.
        /// Otherwise it returns the code from WorkGeboteAbholen.
        /// </summary>
        private int GeboteAbholenDirekt(string boerseId, DorleRix.Data.GutachtenData gutachten, DorleRix.Data.RestwertboerseData auftragAbrufen)
        {
            var jsonWebServiceBasis = new RensaFenBasis.JsonWebServiceBasis();
            jsonWebServiceBasis.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;
            var responseString = jsonWebServiceBasis.Restwert24GeboteAbrufen(boerseId, _settings.UrlWebService + "uploadFile/getOffers", _settings.Authentication);

            if (string.IsNullOrEmpty(jsonWebServiceBasis.ErrorText)) { return WorkGeboteAbholen(gutachten, auftragAbrufen, responseString); }

            ErrorText = jsonWebServiceBasis.ErrorText;

            var jsonAntwort = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<FehlerAntwort>(responseString);
            if (jsonAntwort != null)
            { ErrorText = jsonAntwort.Message + " : " + boerseId; }

            return -1;
        }

        /// <summary>
        /// Same envelope layout as the cancellation, carrying an Angebotsanfrage payload and sent
        /// through RunGetBid.
        /// </summary>
        private int GeboteAbholenZentraleSammelEinstellung(string boerseId, DorleRix.Data.GutachtenData gutachten, DorleRix.Data.RestwertboerseData auftragAbrufen)
        {
            var salvageExchangeCredentialsUser = new SalvageExchangeCredentials
            {
                SalvageExchange = SalvageExchange.Restwert24,
                Username = _settings.LoginUsername,
                Password = _settings.LoginPassword
            };

            var salvageExchangeBidXml = new SalvageExchangeXml
            {
                SalvageExchange = SalvageExchange.Restwert24,
                Xml = CombiPlusCore.XmlManipulation.XmlTransformation
                    .TransformationToXmlText(new CombiPlusRestwertBoerseBasis.AnBoerse.Angebotsanfrage { Auftragsnummer = boerseId }, true)
            };

            var salvageExchangeBidRequest = new SalvageExchangeBidRequest
            {
                SalvageExchangeCredentialsList = new List<SalvageExchangeCredentials> { salvageExchangeCredentialsUser }.ToArray(),
                RequestXmls = new List<SalvageExchangeXml> { salvageExchangeBidXml }.ToArray(),

                Username = _settings.UsernameZentraleSammel,
                Password = _settings.PasswordZentraleSammel,
                Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                UserRequestReference = $"{DateTime.Now:O}"
            };

            var filenameResponse = _settings.VerzeichnisLogZentraleSammel + FileExtension.GetFilenameWithDateTime(_filenameZentraleSammelGetBidResponse);
            SaveToLogFile(CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(salvageExchangeBidRequest, true));

            var salvageExchangeService = new CombiPlusExternalServices.SalvageExchangeService(_settings.UrlZentraleSammel);
            var salvageExchangeBidResponse = salvageExchangeService.RunGetBid(salvageExchangeBidRequest);

            if (salvageExchangeBidResponse.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(salvageExchangeBidResponse.Xml, filenameResponse);
                return WorkGeboteAbholen(gutachten, auftragAbrufen, salvageExchangeBidResponse.Xml);
            }

            return WorkErrorSalvageExchangeResponse(boerseId, filenameResponse, salvageExchangeService.ErrorText, salvageExchangeBidResponse);
        }

        /// <summary>
        /// Handles a bid reply from either path. The error test expects JSON, while a good reply is
        /// read as Angebote XML. Returns -1 for an error reply, -2 on any exception, including a
        /// reply that cannot be read as Angebote, and 0 otherwise.
        /// </summary>
        private int WorkGeboteAbholen(DorleRix.Data.GutachtenData gutachten, DorleRix.Data.RestwertboerseData auftragAbrufen, string responseString)
        {
            var dbEngine = new DorleRix.Basis.DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));

            if (responseString.ToLower().Contains("error"))
            {
                var fehler = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<FehlerAntwort>(responseString);
                if (fehler != null)
                { ErrorText = fehler.Message + " : " + auftragAbrufen.BoerseId; }

                return -1;
            }

            try
            {
                // A copy of the parsed offers goes to the general log folder with a time-stamped
                // name.
                var angebote = CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse.Angebote>(responseString);
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(angebote, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime(FilenameGebote));

                LormeMex.Gutachten.GutachtenHistorieFunktionen.NeueEintrag(dbEngine, _userId, gutachten.GutachtenId, (int)StandardHistorieArten.BoerseninformationenAbrufen);

                // Order: the stored answer first, then the individual bids, then the PDFs. An
                // exception partway leaves the earlier steps written.
                SaveAntwortAngeboteAbrufen(gutachten.GutachtenId, auftragAbrufen.BoerseId, angebote);
                SaveGebote(gutachten.GutachtenId, auftragAbrufen.BoerseId, angebote);
                SaveDateien(dbEngine, gutachten.GutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, angebote);
            }
            catch (Exception ex)
            {
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// Turns a failed central reply into ErrorText. Returns -12 when either the response or the
        /// service's error text is missing, even if the response has content, and -11 for every
        /// other case.
        /// </summary>
        private int WorkErrorSalvageExchangeResponse(string boerseId, string filenameResponse, string errorText, SalvageExchangeResponse salvageExchangeResponse)
        {
            if ((salvageExchangeResponse == null) || string.IsNullOrEmpty(errorText))
            {
                ErrorText = "salvageExchangeResponse und/oder errorText sind leer, Fehler konnte nicht bearbeitet werden.";
                // Written to the response name with "_PROBLEM.LOG" appended to the full name, e.g.
                // "X.xml" becomes "X.xml_PROBLEM.LOG".
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(ErrorText, filenameResponse + "_PROBLEM.LOG");
                return -12;
            }

            // When Xml embeds JSON, the raw reply is saved and the message from the first brace
            // pair is appended with the id. Otherwise the service's error text is used and saved
            // to the problem log.
            if (!string.IsNullOrEmpty(salvageExchangeResponse.Xml) && salvageExchangeResponse.Xml.Contains("{"))
            {
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(salvageExchangeResponse.Xml, filenameResponse);

                var fehlerValue = salvageExchangeResponse.Xml.Substring(salvageExchangeResponse.Xml.IndexOf('{'), (salvageExchangeResponse.Xml.IndexOf('}') - salvageExchangeResponse.Xml.IndexOf('{') + 1));
                var jsonAntwort = CombiPlusCore.JsonManipulation.JsonTransformation.Deserialize<FehlerAntwort>(fehlerValue);
                if (jsonAntwort != null)
                { AddToErrorText(jsonAntwort.Message + " : " + boerseId); }
            }
            else
            {
                ErrorText = errorText;
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(ErrorText, filenameResponse + "_PROBLEM.LOG");
            }

            return -11;
        }
        #endregion

        #region Abfrage.Save

        /// <summary>
        /// Stores a placement answer through the factory. It returns without saving, and only adds
        /// to ErrorText, when the answer is null or has no case number; the exchange's message is
        /// included in that case.
        /// </summary>
        private void SaveAntwortAuftragEingestellt(int gutachtenId, BestaetigungsAntwort bestaetigungsAntwort, DateTime transferDateTime, DorleRix.Data.RestwertboerseEinstelldatenData rwEinstellParameter, int userRequestReference = -1)
        {
            if (bestaetigungsAntwort == null)
            { AddToErrorText(_boersenNameGkz + ": BestaetigungsAntwort ist leer."); return; }

            if (string.IsNullOrEmpty(bestaetigungsAntwort.CaseNumber))
            {
                AddToErrorText(_boersenNameGkz + ": Vorgang konnte nicht erstellt werden.");
                AddToErrorText("Meldung: " + bestaetigungsAntwort.Message);
                return;
            }

            var rwBoersenFactory = new RestwertboerseFactory(_dbName, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
            // The second argument is always empty here. userRequestReference stays -1 on the
            // direct path and carries the caller's value on the central path.
            rwBoersenFactory.SaveAntwort(gutachtenId, bestaetigungsAntwort.CaseNumber, string.Empty, transferDateTime, rwEinstellParameter.Einstellfrist, userRequestReference);
            AddToErrorText(rwBoersenFactory.ErrorText);
        }

        /// <summary>
        /// Stores the bid answer with "restwert24.pdf", the same name SaveDateien writes the main
        /// offer PDF under.
        /// </summary>
        private void SaveAntwortAngeboteAbrufen(int gutachtenId, string boerseId, CombiPlusRestwertBoerseBasis.VonBoerse.Angebote deserializeAngebote)
        {
            var rwBoersenFactory = new RestwertboerseFactory(_dbName, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
            rwBoersenFactory.SaveAntwortGeboteAbrufen(gutachtenId, boerseId, deserializeAngebote, "restwert24.pdf");
            AddToErrorText(rwBoersenFactory.ErrorText);
        }

        private void SaveGebote(int gutachtenId, string boerseId, CombiPlusRestwertBoerseBasis.VonBoerse.Angebote deserializeAngebote)
        {
            var rwBoersenFactory = new RestwertboerseFactory(_dbName, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
            rwBoersenFactory.SaveGebote(gutachtenId, boerseId, deserializeAngebote);
        }

        /// <summary>
        /// Decodes up to two base64 PDFs from the offers, the regional one and the main one, into
        /// the report folder. It registers as documents of kind 2 only the files that exist on disk
        /// afterwards. When neither is registered, it returns without touching the database.
        /// </summary>
        private void SaveDateien(DorleRix.Basis.DatabaseEngine dbEngine, int gutachtenId, string pathToSave, CombiPlusRestwertBoerseBasis.VonBoerse.Angebote deserializeAngebote)
        {
            var dateiListePdf = new List<DorleRix.Data.DokumenteData>();

            var base64 = deserializeAngebote.Base64Regional;
            if (!string.IsNullOrEmpty(base64))
            {
                var filename = pathToSave + "restwert24_regional.pdf";
                CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(base64, filename);
                if (CombiPlusBasis.Common.FileManipulation.FileExists(filename))
                { dateiListePdf.Add(new DorleRix.Data.DokumenteData { Gu_Id = gutachtenId, Dateiname = "restwert24_regional.pdf", Gkz = _boersenNameGkz, Art_Id = 2 }); }
            }

            base64 = deserializeAngebote.Base64;
            if (!string.IsNullOrEmpty(base64))
            {
                var filename = pathToSave + "restwert24.pdf";
                CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(base64, filename);
                if (CombiPlusBasis.Common.FileManipulation.FileExists(filename))
                { dateiListePdf.Add(new DorleRix.Data.DokumenteData { Gu_Id = gutachtenId, Dateiname = "restwert24.pdf", Gkz = _boersenNameGkz, Art_Id = 2 }); }
            }

            if (!(dateiListePdf.Count > 0)) { return; }

            // true means the connection was closed on entry, so this method opens it and also
            // closes it. A connection the caller had open stays open.
            var isConnected = !dbEngine.IsConnected;
            if (isConnected)
            { dbEngine.Connect(); }

            var dokumenteDataAccess = new DorleRix.DataAccess.DokumenteDataAccess(dbEngine);
            dokumenteDataAccess.Save(dateiListePdf);

            if (isConnected)
            { dbEngine.Disconnect(); }
        }

        /// <summary>
        /// Writes a chronicle record of the transmitted request. The factory's error text, if any,
        /// is added to ErrorText.
        /// </summary>
        private void SaveChronik(int gutachtenId, DateTime transferDateTime, CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertBoerse, DorleRix.Data.RestwertboerseEinstelldatenData rwEinstellParameter, string boerseId, string localId)
        {
            var bChronik = new RestwertboerseChronikFactory(_dbName, _userId, DorleRix.Enums.RestwertBoersenEnum.Restwert24);
            bChronik.SaveChronik(gutachtenId, transferDateTime, restwertBoerse, rwEinstellParameter, boerseId, localId);
            AddToErrorText(bChronik.ErrorText);
        }
        #endregion

        #region Abfrage.Allgemein

        /// <summary>
        /// Web-service log lines go through SaveToLogFile so that passwords are masked.
        /// </summary>
        private void JsonAbfrage_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Every occurrence of either password is replaced, e.g. with password "abc", "pw=abc" is
        /// logged as "pw=*****". The masking uses the credentials currently in _settings, that is,
        /// the ones last loaded.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            if (!string.IsNullOrEmpty(_settings?.LoginPassword)) { toLog = toLog.Replace(_settings.LoginPassword, "*****"); }
            if (!string.IsNullOrEmpty(_settings?.PasswordZentraleSammel)) { toLog = toLog.Replace(_settings.PasswordZentraleSammel, "*****"); }

            // Whatever text SaveToLog returns is added to ErrorText, so logging problems show up
            // next to request errors.
            AddToErrorText(CombiPlusBasis.Common.Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        /// <summary>
        /// Loads the report and exchange settings and resolves the credentials into _settings.
        /// Returns false, with ErrorText set, if the report is missing or has an id of 0 or less,
        /// if the exchange is inactive, if no URL is set, if authentication is empty, or if the
        /// central path is active but no central username was found.
        /// </summary>
        private bool LadenAllgemeineDaten(DorleRix.Basis.DatabaseEngine dbEngine, int gutachtenId, out DorleRix.Data.GutachtenData gutachten)
        {
            var isConnected = !dbEngine.IsConnected;
            if (isConnected) { dbEngine.Connect(); }

            var gutachtenDataAccess = new DorleRix.DataAccess.GutachtenDataAccess(dbEngine);
            gutachten = gutachtenDataAccess.Load(gutachtenId);
            if (gutachten == null || !(gutachten.GutachtenId > 0))
            {
                ErrorText = "Daten des Gutachtens konnten nicht geladen werden.";
                dbEngine.Disconnect();
                return false;
            }

            var settingsFactory = new DorleRix.Settings.SettingsFactory(dbEngine);
            // _settings is replaced here before its checks run, so after a failed load it can
            // still hold the settings that were just read.
            _settings = settingsFactory.GetRestwer24Settings();

            if (!_settings.IstAktiv)
            {
                AddToErrorText("Restwertbörse \"" + _boersenNameGkz + "\" ist nicht freigeschaltet");
                dbEngine.Disconnect();
                return false;
            }

            if (string.IsNullOrEmpty(_settings.UrlWebService))
            {
                ErrorText = "URL zum Webservice wurde nicht hinterlegt.";
                dbEngine.Disconnect();
                return false;
            }

            var filialeDataAccess = new DorleRix.DataAccess.FilialeDataAccess(dbEngine);
            var filiale = filialeDataAccess.Load(gutachten.Filiale_id);

            // A branch Restwert24_id of 0 means there is no branch-specific login. A stored login
            // overrides the settings only when both the username and the password are present.
            if (!filiale.Restwert24_id.Equals(0))
            {
                var restwertEinstellungDataAccess = new DorleRix.DataAccess.RestwertEinstellungDataAccess(dbEngine);
                var restwertEinstellung = restwertEinstellungDataAccess.Load(filiale.Restwert24_id);
                if (!string.IsNullOrEmpty(restwertEinstellung.User_n) && !string.IsNullOrEmpty(restwertEinstellung.Pw))
                {
                    _settings.LoginUsername = restwertEinstellung.User_n;
                    _settings.LoginPassword = restwertEinstellung.Pw;
                }
            }

            // Checked after the branch override, so the override takes part in this test.
            if (string.IsNullOrEmpty(_settings.Authentication))
            {
                ErrorText = "Zugangsdaten sind nicht vorhanden.";
                dbEngine.Disconnect();
                return false;
            }

            if (_settings.IstAktivZentraleSammel)
            {
                // Quellpartner nutzernamen laden
                if (filiale.Snetz_id > 0)
                {
                    var schadenNetzVerbindungDataAccess = new DorleRix.DataAccess.SchadennetzVerbindungDataAccess(dbEngine);
                    var verbindungen = schadenNetzVerbindungDataAccess.Load();

                    if (verbindungen.Count > 0)
                    {
                        // First finds the branch's own connection row by Snetz_id. It then finds
                        // the partner-level row, meaning the same Partnernr with an empty
                        // Filialnr, and takes its Partnernr and Pw as the central login.
                        var verbindungFiliale = verbindungen.Find(match => match.Id == filiale.Snetz_id);
                        if (verbindungFiliale != null)
                        {
                            var verbindungPartner = verbindungen.Find(match => match.Partnernr == verbindungFiliale.Partnernr && string.IsNullOrEmpty(match.Filialnr));
                            if (verbindungPartner != null)
                            {
                                _settings.UsernameZentraleSammel = verbindungPartner.Partnernr;
                                _settings.PasswordZentraleSammel = verbindungPartner.Pw;
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
                {
                    ErrorText = "Zentrale Sammel-Einstellung ist aktiv, Anmeldedaten sind nicht vorhanden.";
                    dbEngine.Disconnect();
                    return false;
                }
            }

            // Closes only a connection this method opened. The failure paths above call Disconnect
            // without that check.
            if (isConnected)
            { dbEngine.Disconnect(); }

            return true;
        }

        /// <summary>
        /// Cleans the log folder using the configured LogfilesNachTageLoeschen value. A problem is
        /// only added to ErrorText and does not stop the caller.
        /// </summary>
        private void DeleteLogFiles()
        {
            CombiPlusBasis.Common.FileManipulation.DeleteFilesFromDirectory(_settings.VerzeichnisLog, _settings.LogfilesNachTageLoeschen, out var fehlerValue);
            if (!string.IsNullOrEmpty(fehlerValue))
            {
                AddToErrorText("Alte Logs löschen - Meldung:" + Environment.NewLine + fehlerValue);
            }
        }

        /// <summary>
        /// Returns 0 for a non-empty id and -10 otherwise, adding a prompt to pick a request.
        /// </summary>
        private int CheckAuftragsnummer(string boerseId)
        {
            if (!string.IsNullOrEmpty(boerseId)) { return 0; }

            AddToErrorText("boerseId ist leer. ");
            AddToErrorText("Bitte wählen Sie eine " + _boersenNameGkz + "-Anfrage aus.");
            return -10;
        }

        /// <summary>
        /// Loads all exchange requests of the report and returns the first that has status
        /// "eingestellt", this exchange's Gkz and the given id. When none matches, it returns null
        /// and adds a message saying the request is missing, cancelled or finished.
        /// </summary>
        private DorleRix.Data.RestwertboerseData GetRestwertBoerseData(DorleRix.Basis.DatabaseEngine dbEngine, int gutachtenId, string boerseId)
        {
            var isConnected = !dbEngine.IsConnected;
            if (isConnected)
            { dbEngine.Connect(); }

            var anfragenDataAccess = new DorleRix.DataAccess.RestwertboerseDataAccess(dbEngine);
            var rwAuftraege = anfragenDataAccess.Load(gutachtenId);
            var restwertBoerseData = rwAuftraege.Find(match => match.Status == "eingestellt" && match.Gkz == _boersenNameGkz && match.BoerseId == boerseId);

            if (restwertBoerseData == null)
            {
                AddToErrorText("Restwertanfrage mit boerseId=" + boerseId + " für " + _boersenNameGkz + " ");
                AddToErrorText("konnte entweder nicht gefunden werden, ");
                AddToErrorText("oder ist bereits storniert bzw. erledigt.");
            }

            if (isConnected)
            { dbEngine.Disconnect(); }

            return restwertBoerseData;
        }

        /// <summary>
        /// Builds the request from the report through RestwertDataFactory, with or without
        /// pictures, and wraps it in the CombiRestwertBoerse root object that is serialized and
        /// sent.
        /// </summary>
        private CombiPlusRestwertBoerseBasis.AnBoerse.CombiRestwertBoerse GetRestwert24Boerse(int gutachtenId, bool mitBildern)
        {
            var factory = new RestwertDataFactory(_dbName, _userId);
            var restwertBoerse = factory.GetAuftragRestwertboerse(gutachtenId, mitBildern, DorleRix.Enums.RestwertBoersenEnum.Restwert24);

            var combiRestwertBoerse = new CombiPlusRestwertBoerseBasis.AnBoerse.CombiRestwertBoerse
            {
                Auftrag = restwertBoerse
            };

            return combiRestwertBoerse;
        }
        #endregion
    }
}
