/*
 * Sends a valuation report's marketing order to the Copart residual-value exchange and interprets
 * the reply. SendRequest opens one database connection, and while it is open, LoadCommonData,
 * GetToken, GetBoersenId and GetAuftrag read the settings, the report, any stored exchange id and
 * the order. The helpers that connect for themselves detect that connection and leave it open. The
 * order is written as an XML file in the report's marketing directory and uploaded with the token
 * and appraiser id, after which the chronicle, transfer status and history are recorded. A
 * negative return code tells which check or reply type failed, and details are collected through
 * AddToErrorText.
 */
using System;
using System.Collections.Generic;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using CombiPlusBasis.Common;
using CombiPlusCore.Authentication;
using LormeMex.RestwertBoersen.Vermarktung;


namespace LormeMex.RestwertBoersen.Copart
{
    /// <summary>
    /// Copart-specific client on top of VermarktungBasis; its fields are filled per call, so an
    /// instance keeps the last loaded settings, report and token between calls.
    /// </summary>
    public class CopartAbfrage : VermarktungBasis
    {
        private CopartSettings _settings;
        private GutachtenData _gutachten;
        /// <summary>
        /// Kept across calls and reused by GetToken while ExpiresTime lies in the future.
        /// </summary>
        private Token _token;
	    /// <summary>
	    /// Exchange code used both to find this exchange's stored entry and to prefix saved
	    /// response file names.
	    /// </summary>
	    private readonly string _boersenNameGkz;

        public CopartAbfrage(string dbName, int userId)
            : base(dbName, userId, RestwertBoersenEnum.Copart)
        {
            _boersenNameGkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoerse);
        }


        /// <summary>
        /// Returns 0 only for HTTP OK; otherwise -97 empty appraiser id, -99 no token, -98 data
        /// check failed, -1 no customer number, -44 error XML, -3 HTML page, -4 other XML, -2 other
        /// text, -5 empty reply.
        /// </summary>
        public int SendRequest(int gutachtenId)
        {
            // Opened here so the helpers below share one connection instead of each opening their
            // own.
            DbEngine.Connect();
            LoadCommonData(gutachtenId);

            // Copart Password
            bool success = GetToken(gutachtenId);
            string boersenId = GetBoersenId(gutachtenId);
            Auftrag auftrag = GetAuftrag(gutachtenId);
            DbEngine.Disconnect();


            // The appraiser id comes from Pw2 in LoadCommonData and is checked before the token
            // result, so an empty id yields -97 even when the token request also failed.
            if (string.IsNullOrEmpty(_settings.AppraiserId))
            {
                base.AddToErrorText("Authentifizierungsschlüssel darf nicht leer sein." + Environment.NewLine);
                base.AddToErrorText("Bitte Einstellungen \\ Gutachten \\ Restwertbörsen \\ Copart prüfen.");
                return -97;
            }
            if (!success) // auth. Token
                return -99;

            if (!CheckDataForSend(auftrag))
            {
                return -98;
            }

            // GetAuftrag returns the order unenriched when Kundennummer is empty; that case is
            // reported here.
            if (string.IsNullOrEmpty(auftrag.Kundennummer))
            {
                base.AddToErrorText("Auftrag für das Gutachten konnte nicht erstellt werden.");
                base.AddToErrorText("Bitte Einstellungen \\ Gutachten \\ Restwertbörsen \\ Copart prüfen.");
                return -1;
            }


            RensaFenBasis.JsonWebServiceBasis jsonWebService = new RensaFenBasis.JsonWebServiceBasis();
            jsonWebService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;



            CombiRestwertBoerse request = new CombiRestwertBoerse();
            request.Auftrag = auftrag;


            var xmlText = CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(request, true);
            // The path is VerzeichnisPdf plus the report's marketing subdirectory plus a
            // timestamped name; this saved file is what gets uploaded.
            string filename = _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung + CombiPlusCore.FileExtension.GetFilenameWithDateTime("request.xml");

            XmlFileManipulation.SaveAsXmlFile(xmlText, filename, true);

            // send file (as put-request when already registered)
            string response = "";
            var header = new Dictionary<string, string>() { { "Authorization", _token.Authentication }, { "appraiserId", _settings.AppraiserId }, { "UserAgent", "combiplus" } };
            string url = _settings.UrlWebService + "assignment";

            // A stored exchange id means the order is already registered, so it is sent as PUT to
            // assignment/{id}, e.g. id 123 gives ".../assignment/123"; otherwise it is sent as a
            // new upload to assignment.
            if (!string.IsNullOrEmpty(boersenId))
            {
                url = url + "/" + boersenId;
                response = jsonWebService.UploadFilePut(filename, url, header, true, "xmlRequest");
            }
            else
            {
                response = jsonWebService.UploadFile(filename, url, header, true, "xmlRequest");

            }

            // Chronicle, transfer status and history are written with one timestamp regardless of
            // the HTTP result.
            DateTime sendDate = DateTime.Now;
            SaveChronikInDatenbank(gutachtenId, sendDate, request);
            SaveTransfertatusInDatenbank(gutachtenId, sendDate, jsonWebService);

            // Historie
            LormeMex.Gutachten.GutachtenHistorieFunktionen.NeueEintrag(DbEngine, UserId, gutachtenId, 202, sendDate);

            // The reply is parsed even on failure; a returned order number is saved only when it
            // differs from the stored id, so a repeated PUT with the same id is not stored again.
            var boersenAntwort = CombiPlusRestwertBoerseBasis.RestwertboerseConvertToData.ToAuftragsbestaetigung(response);

            if (!string.IsNullOrEmpty(boersenAntwort.Auftragsnummer))
            {
                if (boersenAntwort.Auftragsnummer != boersenId)
                {
                    SaveAntwortAuftragEingestellt(gutachtenId, boersenAntwort, sendDate);
                }
            }

            if (!string.IsNullOrEmpty(boersenAntwort.Information))
            {
                base.AddToErrorText("Information von Börse: " + boersenAntwort.Information);
            }

            // Any status other than OK falls through to error classification.
            if (jsonWebService.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return 0;
            }


            // Prefers the web service's own error text, else formats the status numerically, e.g.
            // "StatusCode: 401 Unauthorized".
            base.AddToErrorText(!string.IsNullOrEmpty(jsonWebService.ErrorText)
                    ? jsonWebService.ErrorText
                    : $"StatusCode: {jsonWebService.StatusCode:D} {jsonWebService.StatusDescription}");

            // save Error messages
            if (!string.IsNullOrEmpty(response))
            {
                // Checked first, so an exchange error document returns -44 before the generic XML
                // case below could return -4.
                if (response.Contains("Fehlermeldung"))
                {
                    XmlFileManipulation.SaveAsXmlFile(response, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung + CombiPlusCore.FileExtension.GetFilenameWithDateTime(_boersenNameGkz + "_Response.xml"), true);

                    var errorMessage = CombiPlusRestwertBoerseBasis.RestwertboerseConvertToData.ToFehlermeldung(response);
                    if (!string.IsNullOrEmpty(errorMessage.Information))
                    {
                        base.AddToErrorText("Information: " + errorMessage.Information);
                    }

                    return -44;
                }
                // An HTML page is kept with an .html name in the report's marketing directory.
                if (response.ToUpper().Contains("DOCTYPE HTML"))
                {
                    XmlFileManipulation.SaveAsXmlFile(response, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung + CombiPlusCore.FileExtension.GetFilenameWithDateTime(_boersenNameGkz + "_response.html"), true);
                    return -3;
                }
                if (response.ToLower().StartsWith("<?xml"))
                {
                    XmlFileManipulation.SaveAsXmlFile(response, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung + CombiPlusCore.FileExtension.GetFilenameWithDateTime(_boersenNameGkz + "_Response.xml"), true);
                    return -4;
                }

                // Unrecognized text is saved to the log directory together with the collected
                // error text, named after the report id.
                XmlFileManipulation.SaveAsXmlFile(Environment.NewLine + base.ErrorText + Environment.NewLine + response, _settings.VerzeichnisLog + CombiPlusCore.FileExtension.GetFilenameWithDateTime("guid_" + _gutachten.GutachtenId + "_response.log"), true);
                return -2;
            }
            // An empty reply leaves only the collected error text to save.
            XmlFileManipulation.SaveAsXmlFile(base.ErrorText, _settings.VerzeichnisLog + CombiPlusCore.FileExtension.GetFilenameWithDateTime("guid_" + _gutachten.GutachtenId + "_response.log"), true);
            return -5;
        }

        /// <summary>
        /// Opens the connection only if none is open and closes only one it opened itself, so
        /// callers holding a connection keep it.
        /// </summary>
        private void LoadCommonData(int gutachtenId)
        {
            bool externalConnection = DbEngine.IsConnected;
            if (!externalConnection)
            {
                DbEngine.Connect();
            }

            _settings = new SettingsFactory(DbEngine).GetCopartVermarktungSettings();
            _gutachten = new GutachtenDataAccess(DbEngine).Load(gutachtenId);
            var einstellungPartnerschaft = new RestwertEinstellungDataAccess(DbEngine).LoadVermarktung(RestwertBoersenEnum.Copart);
            // Stored partnership credentials override the settings: User_n becomes the login name,
            // Pw the password and Pw2 the appraiser id.
            _settings.LoginUsername = einstellungPartnerschaft.User_n;
            _settings.LoginPassword = einstellungPartnerschaft.Pw;
            _settings.AppraiserId = einstellungPartnerschaft.Pw2;

            if (!externalConnection)
            {
                DbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Requests a client-credentials token unless the cached one is still valid; a reply
        /// without "access_token" fails, and any non-empty reply text is added to the error text.
        /// </summary>
        private bool GetToken(int gutachtenId)
        {
            // Wenn noch gültig
            if (_token != null && _token.ExpiresTime > DateTime.Now)
            {
                return true;
            }

            RensaFenBasis.JsonWebServiceBasis jsonWebService = new RensaFenBasis.JsonWebServiceBasis();
            jsonWebService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            string url = _settings.UrlWebServiceAuthentication + "?grant_type=client_credentials";
            string auth = jsonWebService.CreatePostRequest(String.Empty, url, _settings.Authentication);
            if (string.IsNullOrEmpty(auth) || !auth.Contains("access_token"))
            {
                if (!string.IsNullOrEmpty(auth))
                {
                    base.AddToErrorText(auth);
                }
                return false;
            }

            _token = TokenFactory.ConvertToToken(auth);
            // Also false when the reply cannot be converted to a token.
            return _token != null;
        }

        /// <summary>
        /// Looks up the exchange entries stored for the report and returns the id of the one whose
        /// Gkz matches this exchange, or an empty string when none matches, which makes SendRequest
        /// use POST.
        /// </summary>
        private string GetBoersenId(int gutachtenId)
        {
            bool externalConnection = DbEngine.IsConnected;
            if (!externalConnection)
            {
                DbEngine.Connect();
            }

            var restwertboersen = new RestwertboerseDataAccess(DbEngine).Load(gutachtenId);
            if (!externalConnection)
            {
                DbEngine.Disconnect();
            }

            var myBoerse = restwertboersen.Find(match: match => match.Gkz == _boersenNameGkz);
            return myBoerse != null ? myBoerse.BoerseId : string.Empty;
        }

        /// <summary>
        /// Builds the order from the database by name; the exchange, calculation and contact
        /// details are added only when a customer number is present.
        /// </summary>
        private Auftrag GetAuftrag(int gutachtenId)
        {
            Auftrag auftrag = new RestwertDataFactory(DbEngine.ConnectionParams.DatabaseName, UserId).GetAuftragVermarktung(gutachtenId, RestwertBoersenEnum.Copart);
            if (string.IsNullOrEmpty(auftrag.Kundennummer))
                return auftrag;
            
            SetLokaleRestwertBoerse(gutachtenId, auftrag);
            SetRestwertBoerse(gutachtenId, auftrag);

            KalkulationZuordnen(auftrag, gutachtenId);
            SetAnsprechpartner(auftrag, gutachtenId);
            return auftrag;
        }


        /// <summary>
        /// Stores the confirmed order number with the transfer time as this exchange's id for the
        /// report and appends any factory error.
        /// </summary>
        private void SaveAntwortAuftragEingestellt(int gutachtenId, Auftragsbestaetigung bestaetigungsAntwort, DateTime transferDateTime)
        {
            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertBoerse);
            restwertboerseFactory.SaveAntwort(gutachtenId, bestaetigungsAntwort.Auftragsnummer, string.Empty, transferDateTime, null, -1);
            base.AddToErrorText(restwertboerseFactory.ErrorText);
        }

        /// <summary>
        /// Receives logging output from both web service instances created in this class.
        /// </summary>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }
        private void SaveToLogFile(string toLog)
        {
            // Whether and where requests are logged, and after how many days old files are
            // deleted, comes from the settings; SaveToLog's return value is appended to the error
            // text.
            base.AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }
    }
}
