/*
 * Lists a report's vehicle on the exchange, cancels a listing and fetches its bids, returning 0 on
 * success or a negative code with the reason in ErrorText. Each public Start method clears
 * ErrorText and calls LadenAllgemeineDaten first, which loads the report and fills the shared
 * _settings field. Only then is a URL built from a template, sent through the web-service helper,
 * and the response text sorted by substring checks. A response that passes is written through the
 * exchange factories as history, chronicle, listing, bid and document records. Log output is
 * routed through SaveToLogFile, which masks credentials and needs _settings to be loaded already.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using LormeMex.Gutachten;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LormeMex.RestwertBoersen.Ecx
{
    public class EcxAbfrage : CombiPlusCore.ErrorTextBasis
    {
        /// <summary>
        /// Exchange name used in user-facing error texts and appended to the central file names in
        /// the constructor.
        /// </summary>
        public static readonly string Caption = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.Ecx);

        /// <summary>
        /// Fixed name used both for the PDF written by SaveDateien and for the file name passed to
        /// SaveAntwortGeboteAbrufen.
        /// </summary>
        internal static readonly string DateinameGebote1 = "ecx.pdf";

        /// <summary>
        /// Relative paths appended directly to _settings.UrlWebService, which therefore must end
        /// with its own separator. The {api_key} and {actionId} placeholders are replaced with
        /// plain string substitution before each request.
        /// </summary>
        private const string AdditionalUrlCreateProduct = "postProduct/{api_key}";
        private const string AdditionalUrlUpdateProduct = "updateProduct/{api_key}/{actionId}";
        private const string AdditionalUrlCancelProduct = "cancelProduct/{api_key}/{actionId}";
        private const string AdditionalUrlBidStatus = "bidStatus/{api_key}/{actionId}";

        private readonly string _dbName;
        private readonly int _userId;
        private readonly string _boersenNameGkz;
        private DatabaseEngine _dbEngine;
        /// <summary>
        /// Replaced on every LadenAllgemeineDaten call and read by every URL build and every log
        /// write, so those calls depend on it being loaded first.
        /// </summary>
        private EcxSettings _settings;

        private readonly string _filenameAnfrage = "ecxAnfrage.xml";
        private readonly string _filenameAntwort = "ecxAntwort.xml";
        private readonly string _filenameGebote = "ecxGebote.xml";

        /// <summary>
        /// These start with a generic name, and the constructor inserts the exchange name into each
        /// of them.
        /// </summary>
        private readonly string _filenameZentraleSammelStornoRequest = "RWB_Cancellation_Request.xml";
        private readonly string _filenameZentraleSammelStornoResponse = "RWB_Cancellation_Response.xml";
        private readonly string _filenameZentraleSammelGetBidRequest = "RWB_GetBidResult_Request.xml";
        private readonly string _filenameZentraleSammelGetBidResponse = "RWB_GetBidResult_Response.xml";

        /// <summary>
        /// An empty or null dbName throws ArgumentNullException. The database engine is created
        /// here, but connections are opened and closed per operation by the callers.
        /// </summary>
        public EcxAbfrage(string dbName, int userId)
        {
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer");
            }

            _dbName = dbName;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            _userId = userId;

            _boersenNameGkz = Caption;

            // Inserts "_" plus Caption before the extension. If Caption is "X",
            // "RWB_Cancellation_Request.xml" becomes "RWB_Cancellation_Request_X.xml".
            _filenameZentraleSammelStornoRequest = _filenameZentraleSammelStornoRequest.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelStornoResponse = _filenameZentraleSammelStornoResponse.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelGetBidRequest = _filenameZentraleSammelGetBidRequest.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelGetBidResponse = _filenameZentraleSammelGetBidResponse.Replace(".xml", "_" + _boersenNameGkz + ".xml");
        }

        /// <summary>
        /// Listing flow: load and check the data (-3 on failure), build the order with pictures,
        /// log the request, POST it as XML, log the answer, then let WorkAntwortEinstellungBoerse
        /// evaluate it and decide the return code.
        /// </summary>
        public int StartEinstellung(int gutachtenId)
        {
            ErrorText = string.Empty;
            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten))
            {
                return -3;
            }

            // The true flag asks the order factory to include the report's pictures in the order.
            CombiRestwertBoerse restwertBoerse = GetRestwertBoerseAuftrag(gutachtenId, true);

            // With the template above, the URL becomes UrlWebService + "postProduct/" + ApiKey,
            // where ApiKey may have been replaced by the branch password in LadenAllgemeineDaten.
            string url = _settings.UrlWebService + AdditionalUrlCreateProduct;
            url = url.Replace("{api_key}", _settings.ApiKey);

            // The request is saved under a time-stamped name prefixed with the report id before
            // sending, so it is on disk even if the call fails.
            string path = _settings.VerzeichnisLog +
                          CombiPlusCore.FileExtension.GetFilenameWithDateTime($"{gutachtenId}_{_filenameAnfrage}");
            CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(restwertBoerse, path);

            RensaFenBasis.XmlWebServiceBasis webService =
                new RensaFenBasis.XmlWebServiceBasis();
            // Routes the helper's own log text through SaveToLogFile, so the API key in URLs is
            // masked before it reaches the log.
            webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            string xmlRequest =
                CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(restwertBoerse, true);

            string xmlAntwort = webService.CreatePostRequestTextXml(xmlRequest, url);

            path = _settings.VerzeichnisLog +
                   CombiPlusCore.FileExtension.GetFilenameWithDateTime($"{gutachtenId}_{_filenameAntwort}");
            // The raw answer is saved before any evaluation, including error and HTML answers.
            CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(xmlAntwort, path);

            return WorkAntwortEinstellungBoerse(gutachtenId, restwertBoerse, xmlAntwort);
        }

        /// <summary>
        /// Checks run in a fixed order: error message (-65), HTML page (-64), missing confirmation
        /// (-76), missing listing data (-4), missing order number (-1). Any exception gives -2.
        /// userRequestReference defaults to -1 and is passed through to SaveAntwort.
        /// </summary>
        private int WorkAntwortEinstellungBoerse(int gutachtenId, CombiRestwertBoerse restwertBoerse, string xmlAntwort,
            int userRequestReference = -1)
        {
            try
            {
                // Reloads the report here because its VerzeichnisPdf is needed below to clear the
                // old exchange documents.
                if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten))
                {
                    return -3;
                }

                // A null xmlAntwort throws here, inside the try, and ends as -2. The error check
                // is a plain substring test, so it wins over every later check when that word
                // appears anywhere in the text.
                if (xmlAntwort.Contains("Fehlermeldung"))
                {
                    CombiPlusRestwertBoerseBasis.VonBoerse.Fehlermeldung fehlermeldung =
                        CombiPlusCore.XmlManipulation.XmlTransformation
                                        .TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse
                                         .Fehlermeldung>(xmlAntwort);
                    if (fehlermeldung != null && !string.IsNullOrEmpty(fehlermeldung.Information))
                    {
                        ErrorText = fehlermeldung.Information;
                    }
                    else
                    {
                        ErrorText = xmlAntwort;
                    }

                    return -65;
                }

                if (xmlAntwort.ToLower().StartsWith("<html>"))
                {
                    // Only the first 200 characters go into ErrorText; a 350-character page is cut
                    // to 200, while the full page is kept in the log folder.
                    ErrorText = xmlAntwort.Length > 200 ? xmlAntwort.Substring(0, 200) : xmlAntwort;
                    string path = _settings.VerzeichnisLog +
                                  CombiPlusCore.FileExtension.GetFilenameWithDateTime("response.html");
                    CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(xmlAntwort, path);
                    return -64;
                }


                Auftragsbestaetigung auftragsbestätigung = null;
                if (!string.IsNullOrEmpty(xmlAntwort))
                {
                    // The answer is parsed into a confirmation only when it contains the element
                    // name. Any other non-empty text leaves the confirmation null and ends as -76,
                    // with the raw text as the error.
                    if (xmlAntwort.Contains("Auftragsbestaetigung"))
                        auftragsbestätigung = CombiPlusCore.XmlManipulation.XmlTransformation
                                               .TransformationToObject<Auftragsbestaetigung>(xmlAntwort);
                }

                if (auftragsbestätigung == null)
                {
                    if (!string.IsNullOrEmpty(xmlAntwort))
                    {
                        AddToErrorText(xmlAntwort);
                    }
                    else
                    {
                        AddToErrorText("Antwort: Inhalt der XML ist leer");
                    }

                    return -76;
                }

                // Stored listing data for the report; its Einstellfrist is passed on to
                // SaveAntwort.
                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx);
                RestwertboerseEinstelldatenData restwertboerse =
                    restwertboerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);
                if (restwertboerse == null)
                {
                    AddToErrorText(restwertboerseFactory.ErrorText);
                    return -4;
                }

                // One time stamp is shared by the chronicle, the history entry and the saved
                // answer, so the three records match.
                DateTime transferAt = DateTime.Now;
                if (string.IsNullOrEmpty(auftragsbestätigung.Auftragsnummer))
                {
                    // With an empty order number, SaveAntwortAuftragEingestellt only adds "Vorgang
                    // konnte nicht erstellt werden." to ErrorText and returns, so nothing is
                    // stored before -1.
                    SaveAntwortAuftragEingestellt(gutachtenId, auftragsbestätigung, transferAt, restwertboerse, userRequestReference);
                    return -1;
                }

                {
                    // Runs only when the exchange returned an order number: first the chronicle,
                    // then the history entry, then the listing answer.
                    SaveChronik(gutachtenId, auftragsbestätigung, transferAt, restwertBoerse.Auftrag, restwertboerse);

                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId,
                        ((int) HistorieAktionenFs.ANBOERSE_EINGESTELLT), transferAt);

                    SaveAntwortAuftragEingestellt(gutachtenId, auftragsbestätigung, transferAt, restwertboerse,
                        userRequestReference);
                }
                // After a successful listing, earlier documents of data type "ecx" in the report's
                // PDF folder are removed from the report.
                GutachtenDokumenteFunktionen.DeleteByGutachtenIdOnlyDatatyp(_dbEngine, gutachtenId,
                    _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, "ecx");

                SaveToLogFile($"BörseID={auftragsbestätigung.Auftragsnummer}: Einstellung erfolgreich");
                return 0;
            }
            catch (Exception ex)
            {
                ErrorText = CombiPlusCore.ExceptionExtension.GetExceptionText(ex);
                return -2;
            }
        }

        /// <summary>
        /// Cancel flow: -10 for an empty exchange id, -3 when data cannot be loaded, -1 when no
        /// stored listing matches this report and id; otherwise StornoDirect decides the result.
        /// </summary>
        public int StartStorno(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText("Bitte wählen Sie eine " + _boersenNameGkz + "-Anfrage aus.");
                return -10;
            }

            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten))
            {
                return -3;
            }

            RestwertboerseFactory restwertboerseFactory =
                new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx);
            // Checks that this exchange id belongs to this report before anything is sent to the
            // exchange.
            RestwertboerseData restwertboerse =
                restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (restwertboerse == null)
            {
                AddToErrorText(restwertboerseFactory.ErrorText);
                return -1;
            }

            return StornoDirect(gutachtenId, boerseId);
        }

        private int StornoDirect(int gutachtenId, string boerseId)
        {
            string additionUrlByType = AdditionalUrlCancelProduct;

            string url = _settings.UrlWebService + additionUrlByType;
            url = url.Replace("{api_key}", _settings.ApiKey);
            // For boerseId "42" the URL ends in "cancelProduct/" + ApiKey + "/42".
            url = url.Replace("{actionId}", boerseId);

            RensaFenBasis.XmlWebServiceBasis webService =
                new RensaFenBasis.XmlWebServiceBasis();
            webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            // The cancel call is a POST with an empty body; everything it needs is in the URL.
            string response = webService.CreatePostRequestTextXml(string.Empty, url);

            if (string.IsNullOrEmpty(response))
            {
                ErrorText = "boerseId=" + boerseId + ": Storno fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            // The substring test uses the element name exactly as the exchange spells it in its
            // answers.
            if (response.Contains("Auftragsstornobestaetingung"))
            {
                Auftragsstornobestaetingung antwortStorno =
                    CombiPlusRestwertBoerseBasis.RestwertboerseConvertToData.ToAuftragsstornobestaetingung(response);
                // Accepted when success is reported and the answered order number equals the
                // requested one, or when no success flag is sent but the number still matches. An
                // explicit false or a different number falls through to the failure text.
                if (antwortStorno.Erfolg.HasValue && antwortStorno.Erfolg.Value &&
                    antwortStorno.Auftragsnummer == boerseId)
                {
                    return WorkStornoResponse(gutachtenId, antwortStorno);
                }

                if (antwortStorno.Erfolg.HasValue == false && antwortStorno.Auftragsnummer == boerseId)
                {
                    return WorkStornoResponse(gutachtenId, antwortStorno);
                }

                // ErrorText is overwritten with a fresh message here, then the exchange's
                // Information is appended.
                ErrorText = "boerseId=" + boerseId + ": Storno fehlgeschlagen.";
                AddToErrorText("Meldung: " + antwortStorno.Information);
                SaveToLogFile(ErrorText);
            }
            else
            {
                // The else branch covers any answer without a cancel confirmation: a parsed error
                // message if one has text, otherwise the raw answer.
                ErrorText = "boerseId=" + boerseId + ": Storno fehlgeschlagen.";
                if (response.Contains("Fehlermeldung"))
                {
                    CombiPlusRestwertBoerseBasis.VonBoerse.Fehlermeldung fehlermeldung =
                        CombiPlusCore.XmlManipulation.XmlTransformation
                                        .TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse
                                         .Fehlermeldung>(response);
                    if (fehlermeldung != null && !string.IsNullOrEmpty(fehlermeldung.Information))
                    {
                        AddToErrorText("Meldung: " + fehlermeldung.Information);
                    }
                    else
                    {
                        AddToErrorText("Meldung: " + response);
                    }
                }
                else
                {
                    AddToErrorText("Meldung: " + response);
                }

                SaveToLogFile(ErrorText);
            }

            // Every failure path of the cancel call ends here with -1; only WorkStornoResponse
            // returns 0 or -2.
            return -1;
        }

        private int WorkStornoResponse(int gutachtenId, Auftragsstornobestaetingung stornobestaetigung)
        {
            try
            {
                // The history entry is written before the listing is marked as cancelled. If
                // saving then throws, the entry stays and -2 is returned.
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId,
                    ((int) HistorieAktionenFs.ANBOERSE_STORNIERT));

                // Marks the stored listing with the confirmed order number as cancelled.
                new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx)
                    .SaveAntwortStorno(gutachtenId, stornobestaetigung.Auftragsnummer);

                SaveToLogFile("BörseID=" + stornobestaetigung.Auftragsnummer + ": Storno erfolgreich");
            }
            catch (Exception ex)
            {
                ErrorText = CombiPlusCore.ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// Bid flow with the same checks and codes as StartStorno (-10, -3, -1);
        /// GeboteAbholenDirekt then returns 0, -2 or -12.
        /// </summary>
        public int StartGeboteAbholen(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText("Bitte wählen Sie eine " + _boersenNameGkz + "-Anfrage aus.");
                return -10;
            }

            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten))
            {
                return -3;
            }

            RestwertboerseFactory restwertboerseFactory =
                new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx);
            RestwertboerseData restwertboerse =
                restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (restwertboerse == null)
            {
                AddToErrorText(restwertboerseFactory.ErrorText);
                return -1;
            }

            return GeboteAbholenDirekt(boerseId, gutachten);
        }

        private int GeboteAbholenDirekt(string boerseId, GutachtenData gutachten)
        {
            string additionalUrlByType = AdditionalUrlBidStatus;

            string url = _settings.UrlWebService + additionalUrlByType;
            url = url.Replace("{api_key}", _settings.ApiKey);
            url = url.Replace("{actionId}", boerseId);

            var anBoerse = new Angebotsanfrage() { Auftragsnummer = boerseId };

            RensaFenBasis.XmlWebServiceBasis webService = new RensaFenBasis.XmlWebServiceBasis();
            webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            string xmlAntwort = webService.CreateGetRequest(url);// HINT: es wird ein GET benoetigt

            // An empty answer gives -1, which is distinct from the -12 used for unusable answers.
            if (string.IsNullOrEmpty(xmlAntwort))
            {
                ErrorText = "boerseId=" + boerseId + ": Gebote abholen fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote vonBoersenGebote = null;
            // A bid list is only accepted if it echoes the requested order number. Because this
            // test comes first, an error answer whose text also contains "Angebote" takes this
            // path.
            if (xmlAntwort.Contains("Angebote"))
            {
                vonBoersenGebote = CombiPlusCore.XmlManipulation.XmlTransformation
                                    .TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse.Angebote>(xmlAntwort);
                if (vonBoersenGebote != null && vonBoersenGebote.Auftragsnummer == boerseId)
                {
                    return WorkGeboteAbholen(boerseId, gutachten, vonBoersenGebote);
                }

                ErrorText = "boerseId=" + boerseId + ": Gebot abholen fehlgeschlagen.";
                SaveToLogFile(ErrorText);
            }
            else
            {
                ErrorText = "boerseId=" + boerseId + ": Gebot abholen fehlgeschlagen.";
                if (xmlAntwort.Contains("Fehlermeldung"))
                {
                    CombiPlusRestwertBoerseBasis.VonBoerse.Fehlermeldung fehlermeldung =
                        CombiPlusCore.XmlManipulation.XmlTransformation
                                        .TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse
                                         .Fehlermeldung>(xmlAntwort);
                    if (fehlermeldung != null && !string.IsNullOrEmpty(fehlermeldung.Information))
                    {
                        // "No bids available" is matched case-insensitively and turned into an
                        // empty bid list with that text and the current time, so it is stored like
                        // a normal result.
                        if (fehlermeldung.Information.ToLower().Contains("no bids available"))
                        {
                            vonBoersenGebote = new CombiPlusRestwertBoerseBasis.VonBoerse.Angebote()
                            {
                                Auftragsnummer = boerseId,
                                Informationen = fehlermeldung.Information,
                                Auswertungsdatum = DateTime.Now
                            };
                            return WorkGeboteAbholen(boerseId, gutachten, vonBoersenGebote);
                        }
                        else
                        {
                            AddToErrorText("Meldung: " + fehlermeldung.Information);
                        }
                    }
                    else
                    {
                        AddToErrorText("Meldung: " + xmlAntwort);
                    }
                }
                else
                {
                    AddToErrorText("Meldung: " + xmlAntwort);
                }

                SaveToLogFile(ErrorText);
            }

            // Any answer that neither carries a matching bid list nor reports "no bids available"
            // returns -12.
            return -12;
        }

        /// <summary>
        /// Stores a bid result: log the XML, add a history entry, mark the marker bids, save the
        /// answer and the bids, and write the attached PDF. An exception at any step returns -2,
        /// and steps already done stay done.
        /// </summary>
        private int WorkGeboteAbholen(string boerseId, GutachtenData gutachten,
            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote gebote)
        {
            try
            {
                // The XML is saved before the loop below changes any bid, so the log keeps the
                // original prices and remarks.
                string path = _settings.VerzeichnisLog + CombiPlusCore.FileExtension.GetFilenameWithDateTime($"{gutachten.GutachtenId}_{_filenameGebote}");
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(gebote, path);

                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId,
                    ((int) HistorieAktionenFs.ANBOERSE_ANGEBOTE_PRUEFEN));

                var gotGebotCombi = false;
                if (gebote.ListeGebote?.Count > 0)
                {
                    foreach (var item in gebote.ListeGebote)
                    {
                        // A bid without a remark never matches. A matching bid has its price
                        // cleared and its remark and bidder name moved into the address fields.
                        if (item.Bemerkung != null && item.Bemerkung.ToLower().Contains("combi is the highest bidder"))
                        {
                            gotGebotCombi = true;
                            if (item.Adresse == null)
                            {
                                item.Adresse = new CombiPlusRestwertBoerseBasis.Adresse();
                            }

                            item.Adresse.Nachname = item.Bemerkung;
                            item.Adresse.Vorname = item.Bietername;
                            item.Preis = null;
                        }
                    }
                }

                RestwertboerseFactory restwertboerseFactory =
                    new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx);
                // If at least one bid carries the marker remark, an empty bid list is stored as
                // the answer and SaveGebote is skipped. Otherwise the real bids are stored in both
                // places. Factory errors are appended without stopping the flow.
                if (gotGebotCombi)
                {
                    restwertboerseFactory.SaveAntwortGeboteAbrufen(gutachten.GutachtenId, boerseId,
                        new CombiPlusRestwertBoerseBasis.VonBoerse.Angebote(),
                        DateinameGebote1);
                    AddToErrorText(restwertboerseFactory.ErrorText);
                }
                else
                {
                    restwertboerseFactory.SaveAntwortGeboteAbrufen(gutachten.GutachtenId, boerseId, gebote,
                        DateinameGebote1);
                    AddToErrorText(restwertboerseFactory.ErrorText);

                    restwertboerseFactory.SaveGebote(gutachten.GutachtenId, boerseId, gebote);
                    AddToErrorText(restwertboerseFactory.ErrorText);
                }

                // Runs in both cases, so the PDF attached to the answer is saved even when the
                // bids themselves are not.
                SaveDateien(gutachten.GutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, gebote);
            }
            catch (Exception ex)
            {
                ErrorText = CombiPlusCore.ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }


        /// <summary>
        /// Reads a bid answer from a local file instead of calling the exchange and evaluates it as
        /// usual. It loads the report and settings directly, without the branch key, the credential
        /// checks or the order-number match, and uses the order number found in the file.
        /// </summary>
        public int StartGeboteAbholenDebug(int gutachtenId, string filename)
        {
            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote vonBoersenGebote = null;
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(filename) || !CombiPlusBasis.Common.FileManipulation.FileExists(filename))
            {
                ErrorText = "StartGeboteAbholenDEbug: Dateiname ist leer oder Datei ist nicht vorhanden";
                return -1;
            }

            string xmlAntwort = File.ReadAllText(filename);

            // This path opens and closes the connection itself, since LadenAllgemeineDaten is not
            // used.
            _dbEngine.Connect();

            GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

            _settings = new SettingsFactory(_dbEngine).GetEcxSettings();
            _dbEngine.Disconnect();

            if (xmlAntwort.Contains("Angebote"))
            {
                vonBoersenGebote = CombiPlusCore.XmlManipulation.XmlTransformation
                    .TransformationToObject<CombiPlusRestwertBoerseBasis.VonBoerse.Angebote>(xmlAntwort);
                return WorkGeboteAbholen(vonBoersenGebote.Auftragsnummer, gutachten, vonBoersenGebote);
            }
            // -2 here means the file text does not contain "Angebote".
            return -2;
        }

        /// <summary>
        /// Loads the report, fills _settings and checks the credentials. It returns false with
        /// ErrorText set when the report is missing, no API key is available, or central collection
        /// is on without a username. The connection is only opened when it is not already open.
        /// </summary>
        private bool LadenAllgemeineDaten(int gutachtenId, out GutachtenData gutachten)
        {
            bool mustCloseConnection = !_dbEngine.IsConnected;
            if (mustCloseConnection)
            {
                _dbEngine.Connect();
            }

            // A null result and an id of 0 or less both count as "not loaded".
            gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            if (gutachten == null || gutachten.GutachtenId <= 0)
            {
                ErrorText = "Daten des Gutachtens konnten nicht geladen werden.";
                // The failure paths disconnect unconditionally, unlike the success path, which
                // only closes a connection it opened itself.
                _dbEngine.Disconnect();
                return false;
            }

            // Fresh settings are read on each call, so earlier key or credential replacements do
            // not carry over.
            _settings = new SettingsFactory(_dbEngine).GetEcxSettings();

            FilialeData filiale = new FilialeDataAccess(_dbEngine).Load(gutachten.Filiale_id);
            // A branch with a nonzero Ecx_id can supply its own key. If branch setting 7 has a
            // non-empty Pw, that Pw replaces the global ApiKey; an empty Pw keeps the global one.
            if (!filiale.Ecx_id.Equals(0))
            {
                RestwertEinstellungData restwertEinstellung =
                    new RestwertEinstellungDataAccess(_dbEngine).Load(filiale.Ecx_id);
                if (!string.IsNullOrEmpty(restwertEinstellung.Pw))
                {
                    _settings.ApiKey = restwertEinstellung.Pw;
                }
            }

            if (string.IsNullOrEmpty(_settings.ApiKey))
            {
                ErrorText = "Zugangsdaten sind nicht vorhanden.";
                _dbEngine.Disconnect();
                return false;
            }

            // Central collection credentials are taken from the damage-network connections, not
            // from the exchange settings.
            if (_settings.IstAktivZentraleSammel)
            {
                if (filiale.Snetz_id > 0)
                {
                    List<SchadennetzVerbindungData> schadennetzVerbindungList =
                        new SchadennetzVerbindungDataAccess(_dbEngine).Load();
                    if (schadennetzVerbindungList.Count > 0)
                    {
                        SchadennetzVerbindungData verbindungFiliale =
                            schadennetzVerbindungList.Find(match => match.Id == filiale.Snetz_id);
                        if (verbindungFiliale != null)
                        {
                            // The credentials come from the entry with the same partner number and
                            // no branch number. For Snetz_id 12 pointing to partner "P1", the
                            // entry with Partnernr "P1" and an empty Filialnr supplies the
                            // username and password.
                            SchadennetzVerbindungData sv = schadennetzVerbindungList.Find(match =>
                                match.Partnernr == verbindungFiliale.Partnernr &&
                                string.IsNullOrEmpty(match.Filialnr));
                            if (sv != null)
                            {
                                _settings.UsernameZentraleSammel = sv.Partnernr;
                                _settings.PasswordZentraleSammel = sv.Pw;
                            }
                        }
                    }
                }

                // Also fails when the settings already held no username and nothing was found
                // above.
                if (string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
                {
                    ErrorText = "Zentrale Sammel-Einstellung ist aktiv, Anmeldedaten sind nicht vorhanden.";
                    _dbEngine.Disconnect();
                    return false;
                }
            }

            if (mustCloseConnection)
            {
                _dbEngine.Disconnect();
            }

            return true;
        }

        /// <summary>
        /// Builds the listing order through the shared data factory and wraps it in the root object
        /// that is saved and serialized as the request.
        /// </summary>
        private CombiRestwertBoerse GetRestwertBoerseAuftrag(int gutachtenId, bool mitBildern)
        {
            var anBoerse =
                new RestwertDataFactory(_dbName, _userId).GetAuftragRestwertboerse(gutachtenId, mitBildern,
                    RestwertBoersenEnum.Ecx);

            return new CombiRestwertBoerse()
            {
                Auftrag = anBoerse
            };
        }

        private void SaveChronik(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung, DateTime transferDateTime,
            Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwEinstellParameter)
        {
            RestwertboerseChronikFactory restwertboerseChronikFactory =
                new RestwertboerseChronikFactory(_dbName, _userId, RestwertBoersenEnum.Ecx);
            // Records the sent order together with the exchange's order number; the last argument
            // is passed as an empty string.
            restwertboerseChronikFactory.SaveChronik(gutachtenId, transferDateTime, restwertBoerse,
                                                    rwEinstellParameter, auftragsbestaetigung.Auftragsnummer
                                                    , string.Empty);
            AddToErrorText(restwertboerseChronikFactory.ErrorText);
        }

        /// <summary>
        /// Stores the exchange's order number for the report's listing. A null confirmation or an
        /// empty order number only adds an error text and stores nothing.
        /// </summary>
        private void SaveAntwortAuftragEingestellt(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung,
                                                        DateTime transferDateTime, RestwertboerseEinstelldatenData rwEinstellParameter,
                                                        int userRequestReference)
        {
            if (auftragsbestaetigung == null)
            {
                AddToErrorText(_boersenNameGkz + ": Auftragsbestaetigung ist leer.");
                return;
            }

            if (string.IsNullOrEmpty(auftragsbestaetigung.Auftragsnummer))
            {
                AddToErrorText(_boersenNameGkz + ": Vorgang konnte nicht erstellt werden.");
                return;
            }

            RestwertboerseFactory restwertboerseFactory =
                new RestwertboerseFactory(_dbName, RestwertBoersenEnum.Ecx);
            RestwertboerseData restwertboerse = restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId);
            // If the stored listing already has this exchange id, the method returns without
            // saving, so the same confirmation is not stored twice.
            if (restwertboerse != null && restwertboerse.BoerseId == auftragsbestaetigung.Auftragsnummer)
            {
                return;
            }

            // Saves the order number, the transfer time and the listing deadline, with an empty
            // string for the third argument and the caller's request reference, which defaults to
            // -1.
            restwertboerseFactory.SaveAntwort(gutachtenId, auftragsbestaetigung.Auftragsnummer, string.Empty,
                transferDateTime, rwEinstellParameter.Einstellfrist, userRequestReference);
            AddToErrorText(restwertboerseFactory.ErrorText);
        }

        /// <summary>
        /// Writes the Base64 PDF from the bid answer as ecx.pdf into the report's PDF folder and
        /// registers it as an exchange document. With a null answer or an empty Base64 nothing
        /// happens.
        /// </summary>
        private void SaveDateien(int gutachtenId, string pathToSave,
            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote gebote)
        {
            if (gebote == null) return;

            List<DokumenteData> dokumentenList = new List<DokumenteData>();

            string dateiname = DateinameGebote1;
            const string datenlieferant = "ecx";

            if (!string.IsNullOrEmpty(gebote.Base64))
            {
                string path = pathToSave + dateiname;
                CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(gebote.Base64, path);
                // The document record is only added when the file actually exists after writing,
                // so a failed write creates no database entry.
                if (CombiPlusBasis.Common.FileManipulation.FileExists(path))
                {
                    dokumentenList.Add(new DokumenteData()
                    {
                        Gu_Id = gutachtenId,
                        Dateiname = dateiname,
                        Gkz = datenlieferant,
                        Art_Id = (int) DokumentArtId.Restwertboersen
                    });
                }
            }

            // With nothing to register, no database connection is opened.
            if (dokumentenList.Count <= 0) return;

            // Same connection rule as in LadenAllgemeineDaten: a connection that is already open
            // stays open.
            bool mustCloseConnection = !_dbEngine.IsConnected;

            if (mustCloseConnection)
            {
                _dbEngine.Connect();
            }

            new DokumenteDataAccess(_dbEngine).Save(dokumentenList);

            if (mustCloseConnection)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Handler for the web-service helper's log event; it sends that text through the same
        /// masking as every other log entry.
        /// </summary>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        private void SaveToLogFile(string toLog)
        {
            if (!string.IsNullOrEmpty(_settings?.ApiKey)) toLog = toLog.Replace(_settings.ApiKey, "*****");
            if (!string.IsNullOrEmpty(_settings?.PasswordZentraleSammel))
                toLog = toLog.Replace(_settings.PasswordZentraleSammel, "*****");
            AddToErrorText(CombiPlusBasis.Common.Logging.SaveToLog(_settings.RequestLogging,
                _settings.VerzeichnisLog, _settings.LogFilename, toLog,
                _settings.LogfilesNachTageLoeschen));
        }
    }
}
