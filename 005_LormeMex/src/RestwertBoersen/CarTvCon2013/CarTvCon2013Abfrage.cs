/*
 * Places a vehicle offer on a residual-value exchange for an appraisal (Gutachten), cancels it and
 * fetches its bids. It can talk to the exchange directly through Con2013_DirektClient or go
 * through a central collective service (SalvageExchangeService). Each public entry point first
 * calls LadenAllgemeineDaten, which loads the appraisal and rebuilds _settings with the
 * credentials; every later step reads _settings, so that call has to come first. Answers are
 * stored through the RestwertboerseFactory classes, history entries and document records. Failures
 * come back as negative integer codes, with details collected in ErrorText, and request and answer
 * texts are logged with passwords masked.
 */
using CombiPlusCore;
using RensaFenBasis;
using System;
using System.Collections.Generic;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Gutachten;
using MelveZo.Con2013;
using CombiPlusBasis.Common;
using CombiPlusExternalServices;
using CombiPlusExternalServices.SalvageExchangeSvc;

namespace LormeMex.RestwertBoersen.CarTvCon2013
{
    /// <summary>
    /// Results are reported in two ways: each public method returns 0 or a negative code, and
    /// ErrorText (from ErrorTextBasis) collects the readable reasons. Each public method clears
    /// ErrorText at its start.
    /// </summary>
    public class CarTvCon2013Abfrage : ErrorTextBasis
    {
        /// <summary>
        /// The exchange's display name. It appears in user messages and is built into the
        /// central-service log file names by the constructor.
        /// </summary>
        public readonly static string Caption = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CarTv);

        private readonly string _dbName;
        private readonly int _userId;
        private readonly string _boersenNameGkz;

        private DatabaseEngine _dbEngine;
        /// <summary>
        /// Null until LadenAllgemeineDaten runs. That method replaces it on every call, so
        /// SaveToLogFile and GetZugangsdaten depend on a successful load having happened first.
        /// </summary>
        private CartvCon2013Settings _settings;

        /// <summary>
        /// PDF names for the bid documents. SaveDateien gives the first name to whichever PDF it
        /// writes first, and the second name only to the general PDF when a regional PDF came
        /// before it.
        /// </summary>
        private readonly string _dateinameGebote1 = "CarTV.pdf";
        private readonly string _dateinameGebote2 = "CarTV2.pdf";

        private string _filenameAnfrage = "cartvAnfrage.xml";
        private string _filenameAnfrageSammel = "cartvAnfrageSammel.xml";
        private readonly string _filenameGebote = "cartvGebote.xml";

        // zentrale Sammeleinstellung
        private readonly string _filenameZentraleSammelStornoRequest = "RWB_Cancellation_Request.xml";
        /// <summary>
        /// The constructor tags these four names with the exchange name, so the logs of different
        /// exchanges don't overwrite each other in the shared directory.
        /// </summary>
        private readonly string _filenameZentraleSammelStornoResponse = "RWB_Cancellation_Response.xml";
        private readonly string _filenameZentraleSammelGetBidRequest = "RWB_GetBidResult_Request.xml";
        private readonly string _filenameZentraleSammelGetBidResponse = "RWB_GetBidResult_Response.xml";


        /// <summary>
        /// Erstellt die Klasse
        /// </summary>
        /// <param name="dbName">Datenbankname</param>
        /// <param name="userId">Benutzer-ID</param>
        public CarTvCon2013Abfrage(string dbName, int userId)
        {
            // An empty string is rejected the same way as null, because the connection parameters
            // need a real database name.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbName = dbName;
            // The engine is only created here, not connected. LadenAllgemeineDaten and SaveDateien
            // open and close the connection when needed.
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            _userId = userId;
            _boersenNameGkz = CarTvCon2013Abfrage.Caption;

            // Example: with a Caption of X, "RWB_Cancellation_Request.xml" becomes
            // "RWB_Cancellation_Request_X.xml". Replace changes every ".xml" in the string, and
            // each name here has exactly one.
            _filenameZentraleSammelStornoRequest = _filenameZentraleSammelStornoRequest.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelStornoResponse = _filenameZentraleSammelStornoResponse.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelGetBidRequest = _filenameZentraleSammelGetBidRequest.Replace(".xml", "_" + _boersenNameGkz + ".xml");
            _filenameZentraleSammelGetBidResponse = _filenameZentraleSammelGetBidResponse.Replace(".xml", "_" + _boersenNameGkz + ".xml");
        }


        #region Start Einstellung

        /// <summary>
        /// Places the offer directly with the exchange. Returns -3 when the appraisal or
        /// credentials can't be loaded; otherwise it returns the code from
        /// WorkAntwortEinstellungBoerse (0 on success, -1 when no order number came back, -2 on an
        /// exception, -3 or -4 on a failed load).
        /// </summary>
        public int StartDirekteinstellung(int gutachtenId)
        {
            ErrorText = string.Empty;

            GutachtenData gutachten;
            if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
            {
                return -3;
            }

            Zugangsdaten zugangsdaten = GetZugangsdaten();

            // Reads the order data for this exchange. The boolean argument is true here and in
            // AntwortZentraleSammelEinstellung, but false in CreateXmlZentraleSammelEinstellung.
            CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertGkzDaten = new RestwertDataFactory(_dbName, _userId).GetAuftragRestwertboerse(gutachtenId, true, RestwertBoersenEnum.CarTv);
            Direkteinstellung direkteinstellung = CarTvCon2013Konverter.ConvertFrom(restwertGkzDaten);

            // The credentials are logged as well. SaveToLogFile replaces the password with
            // asterisks before anything is written.
            string zugangsdatenSerialize = XmlTransformation.TransformationToXmlText(zugangsdaten, true);
            SaveToLogFile(zugangsdatenSerialize);
            string xmlSerialize = XmlTransformation.TransformationToXmlText(direkteinstellung, true);
            SaveToLogFile(xmlSerialize);

            Con2013_DirektClient con2013_Direkt = new Con2013_DirektClient();
            // The answer may be null. It is passed on regardless and reported in
            // SaveAntwortAuftragEingestellt before anything is saved.
            Auftragsbestaetigung auftragsbestaetigung = con2013_Direkt.PutDirekteinstellung(zugangsdaten, direkteinstellung);

            if (auftragsbestaetigung != null)
            {
                string xmlSerializeBestaetigung = XmlTransformation.TransformationToXmlText(auftragsbestaetigung, true);
                SaveToLogFile(xmlSerializeBestaetigung);
            }

            // The direct path passes no userRequestReference, so the default of -1 is stored with
            // the answer.
            return WorkAntwortEinstellungBoerse(gutachtenId, restwertGkzDaten, auftragsbestaetigung);
        }

        /// <summary>
        /// Builds the placement XML for the central collective service but does not send it. The
        /// caller sends it and later hands the service's answer to
        /// AntwortZentraleSammelEinstellung. Returns an empty string when loading fails, and
        /// ErrorText then holds the reason.
        /// </summary>
        public string CreateXmlZentraleSammelEinstellung(int gutachtenId)
        {
            ErrorText = string.Empty;

            GutachtenData gutachten;
            if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
            {
                return string.Empty;
            }

            Zugangsdaten zugangsdaten = GetZugangsdaten();

            CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertGkzDaten = new RestwertDataFactory(_dbName, _userId).GetAuftragRestwertboerse(gutachtenId, false, RestwertBoersenEnum.CarTv);
            Direkteinstellung direkteinstellung = CarTvCon2013Konverter.ConvertFrom(restwertGkzDaten);

            string zugangsdatenSerialize = XmlTransformation.TransformationToXmlText(zugangsdaten, true);
            SaveToLogFile(zugangsdatenSerialize);
            string xmlSerialize = XmlTransformation.TransformationToXmlText(direkteinstellung, true);
            SaveToLogFile(xmlSerialize);

            // Example: gutachtenId 42 gives "42_cartvAnfrageSammel.xml". GetFilenameWithDateTime
            // adds a time stamp to that name, and the file is placed in the central-service log
            // directory.
            string filename = _settings.VerzeichnisLogZentraleSammel + string.Format("{0}_{1}", gutachtenId, _filenameAnfrageSammel).GetFilenameWithDateTime();
            XmlFileManipulation.SaveAsXmlFile(direkteinstellung, filename, true);

            // Serializes with the same arguments as the logged text, so the caller receives the
            // same XML that was logged and saved.
            return XmlTransformation.TransformationToXmlText(direkteinstellung, true);
        }

        /// <summary>
        /// Handles the central service's answer to a placement built by
        /// CreateXmlZentraleSammelEinstellung. Codes: -79 for empty input, -78 when parsing throws,
        /// -77 when parsing yields null, -76 when the embedded confirmation can't be read, -70 when
        /// the service reports no success, -3 on a failed load; otherwise the code from
        /// WorkAntwortEinstellungBoerse.
        /// </summary>
        public int AntwortZentraleSammelEinstellung(int gutachtenId, string salvageExchangeResponseXml, int userRequestReference)
        {
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(salvageExchangeResponseXml))
            {
                ErrorText = @"salvageExchangeResponseXml ist leer, Antwort der Börse kann nicht bearbeitet werden.";
                return -79;
            }

            SalvageExchangeResponse response;
            try
            {
                string xml = salvageExchangeResponseXml;
                // Removes the default namespace declaration from the root element before
                // deserializing into SalvageExchangeResponse.
                xml = xml.Replace("xmlns=\"www.salvage-portal.example\"", string.Empty);

                response = XmlTransformation.TransformationToObject<SalvageExchangeResponse>(xml);
                if (response == null)
                {
                    AddToErrorText(@"Objekt ist leer nach der Umwandlung: " + Environment.NewLine + salvageExchangeResponseXml);
                    return -77;
                }
            }
            catch (Exception ex)
            {
                AddToErrorText(@"XML konnte nicht in Objekt umgewandelt werden: " + Environment.NewLine + salvageExchangeResponseXml + Environment.NewLine);
                AddToErrorText(ex.ToString());
                return -78;
            }


            // An empty inner XML leaves an empty confirmation rather than null. On a success code,
            // that empty confirmation then has no Nummer, so WorkAntwortEinstellungBoerse returns
            // -1.
            Auftragsbestaetigung auftragsbestaetigung = new Auftragsbestaetigung();
            if (!string.IsNullOrEmpty(response.Xml))
            {
                auftragsbestaetigung = XmlTransformation.TransformationToObject<Auftragsbestaetigung>(response.Xml);
            }

            if (auftragsbestaetigung == null)
            {
                if (!string.IsNullOrEmpty(response.Xml))
                {
                    AddToErrorText(response.Xml);
                }
                else
                {
                    AddToErrorText(@"Antwort: Inhalt der XML ist leer");
                }

                return -76;
            }

            // Only a success code leads to storing anything. Any other code returns -70 with the
            // exchange's message and information in ErrorText.
            if (response.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                GutachtenData gutachten;
                if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
                {
                    return -3;
                }

                // The appraisal is loaded again here because _settings and the database state are
                // rebuilt for each entry point. userRequestReference is stored with the answer.
                CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertGkzDaten = new RestwertDataFactory(_dbName, _userId).GetAuftragRestwertboerse(gutachtenId, true, RestwertBoersenEnum.CarTv);
                return WorkAntwortEinstellungBoerse(gutachtenId, restwertGkzDaten, auftragsbestaetigung, userRequestReference);

            }
            else
            {
                AddToErrorText(@"Antwort zentraler Sammeleinstellung.");
                AddToErrorText(@"Meldung: " + (auftragsbestaetigung.Meldung));
                AddToErrorText(@"Information: " + (auftragsbestaetigung.Informationen));
                return -70;
            }
        }

        /// <summary>
        /// Shared by the direct and central placement paths. It reloads the appraisal, stores the
        /// confirmation, and returns 0 on success, -1 when no order number was returned, -3 or -4
        /// when loading fails, or -2 on any exception.
        /// </summary>
        private int WorkAntwortEinstellungBoerse(int gutachtenId, CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertBoerse, Auftragsbestaetigung auftragsbestaetigung, int userRequestReference = -1)
        {
            try
            {
                GutachtenData gutachten;
                if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
                {
                    return -3;
                }

                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);
                RestwertboerseEinstelldatenData rwEinstellParameter = restwertboerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);
                // Without the placement parameters there is no Einstellfrist or radius to store,
                // so the method stops with the factory's error text.
                if (rwEinstellParameter == null)
                {
                    AddToErrorText(restwertboerseFactory.ErrorText);
                    return -4;
                }

                // One time stamp is shared by the chronicle, the history entry and the stored
                // answer, so all three carry the same time.
                DateTime now = DateTime.Now;
                // A missing confirmation or order number still goes through
                // SaveAntwortAuftragEingestellt. That call only adds the exchange's message to
                // ErrorText and stores nothing.
                if (auftragsbestaetigung == null || string.IsNullOrEmpty(auftragsbestaetigung.Nummer))
                {
                    SaveAntwortAuftragEingestellt(gutachtenId, auftragsbestaetigung, now, rwEinstellParameter, userRequestReference);
                    return -1;
                }

                SaveChronik(gutachtenId, auftragsbestaetigung, now, restwertBoerse, rwEinstellParameter);

                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 23, now);
                SaveAntwortAuftragEingestellt(gutachtenId, auftragsbestaetigung, now, rwEinstellParameter, userRequestReference);

                // Removes the documents stored under both bid tags, the same tags SaveDateien
                // writes, so bid PDFs from an earlier placement don't remain after a new
                // placement.
                GutachtenDokumenteFunktionen.DeleteByGutachtenIdOnlyDatatyp(_dbEngine, gutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, "car.tv");
                GutachtenDokumenteFunktionen.DeleteByGutachtenIdOnlyDatatyp(_dbEngine, gutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, "car2.tv");

                SaveToLogFile(@"BörseID=" + (auftragsbestaetigung.Nummer) + ": Einstellung erfolgreich");

                return 0;
            }
            catch (Exception ex)
            {
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }
        }

        #endregion


        #region Start Storno

        /// <summary>
        /// Cancels a placed offer. Returns -10 when no exchange ID is given, -3 on a failed load,
        /// -1 when no stored placement matches the appraisal and ID; otherwise it returns the
        /// result of the chosen route.
        /// </summary>
        public int StartStorno(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;
            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText("Bitte wählen Sie eine " + _boersenNameGkz + @"-Anfrage aus.");
                return -10;
            }

            GutachtenData gutachten;
            if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
            {
                return -3;
            }

            RestwertboerseData rwBoersenData = (new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv)).GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (rwBoersenData == null)
            {
                return -1;
            }

            // After a successful LadenAllgemeineDaten with central mode active,
            // UsernameZentraleSammel is never empty, because that method fails otherwise. So this
            // test chooses the central route exactly when central mode is active.
            if (_settings.IstAktivZentraleSammel && !string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
            {
                return StornoZentraleSammelEinstellung(gutachtenId, boerseId);
            }
            else
            {
                return StornoDirect(gutachtenId, boerseId);
            }
        }



        /// <summary>
        /// Returns -1 when the exchange gives no answer or does not confirm. Otherwise it returns
        /// the code from WorkStornoResponse.
        /// </summary>
        private int StornoDirect(int gutachtenId, string boerseId)
        {
            Con2013_DirektClient con2013_Direkt = new Con2013_DirektClient();
            Stornobestaetigung stornobestaetigung = con2013_Direkt.PutStorno(GetZugangsdaten(), boerseId);
            if (stornobestaetigung == null)
            {
                ErrorText = "boerseId=" + boerseId + ": Storno fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            SaveToLogFile(XmlTransformation.TransformationToXmlText(stornobestaetigung, true));

            // Success requires both Erfolg == true and a returned number equal to boerseId. For
            // example, if Erfolg is true but the number differs, the method returns -1 and adds
            // the exchange's Meldung to ErrorText.
            if ((stornobestaetigung.Erfolg.HasValue && stornobestaetigung.Erfolg.Value) && stornobestaetigung.Nummer == boerseId)
            {
                return WorkStornoResponse(gutachtenId, stornobestaetigung);
            }

            ErrorText = "boerseId=" + boerseId + ": Storno fehlgeschlagen.";
            AddToErrorText("Meldung: " + stornobestaetigung.Meldung);
            SaveToLogFile(ErrorText);
            return -1;
        }

        /// <summary>
        /// Wraps the exchange credentials and the order ID in a cancellation request for the
        /// central service. Returns -12 when the exchange refuses, -11 when the service fails or
        /// its answer has no Erfolg value; otherwise it returns the code from WorkStornoResponse.
        /// </summary>
        private int StornoZentraleSammelEinstellung(int gutachtenId, string boerseId)
        {
            Zugangsdaten zugangsdaten = GetZugangsdaten();
            SalvageExchangeCredentials cred = new SalvageExchangeCredentials()
            {
                SalvageExchange = SalvageExchange.CarTvConnect2013,
                Key = zugangsdaten.Key,
                Username = zugangsdaten.Kunde.ToString(),
                ProgramName = zugangsdaten.ProgramName,
                ProgramVersion = zugangsdaten.ProgramVersion
            };

            SalvageExchangeXml request = new SalvageExchangeXml()
            {
                SalvageExchange = SalvageExchange.CarTvConnect2013,
                Xml = boerseId
            };

            SalvageExchangeCancellationRequest salvageExchangeRequest = new SalvageExchangeCancellationRequest()
            {
                SalvageExchangeCredentialsList = new List<SalvageExchangeCredentials> { cred }.ToArray(),
                RequestXmls = new List<SalvageExchangeXml> { request }.ToArray(),
                Username = _settings.UsernameZentraleSammel,
                Password = _settings.PasswordZentraleSammel,
                Version = GetVersion.GetAssemblyVersion(),
                UserRequestReference = $"{DateTime.Now:O}"
            };

            string filenameStornoRequest = _settings.VerzeichnisLogZentraleSammel + _filenameZentraleSammelStornoRequest.GetFilenameWithDateTime();
            string filenameStornoResponse = _settings.VerzeichnisLogZentraleSammel + _filenameZentraleSammelStornoResponse.GetFilenameWithDateTime();

            SaveToLogFile(XmlTransformation.TransformationToXmlText(salvageExchangeRequest, true));

            SalvageExchangeService salvageExchangeService = new SalvageExchangeService(_settings.UrlZentraleSammel);
            SalvageExchangeResponse salvageExchangeResponse = salvageExchangeService.RunCancellation(salvageExchangeRequest);

            if (salvageExchangeResponse.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                // The raw answer is saved with a time-stamped name only when the service reports
                // success. Error cases write a separate file named after it with the suffix
                // _PROBLEM.LOG.
                XmlFileManipulation.SaveAsXmlFile(salvageExchangeResponse.Xml, filenameStornoResponse, true);
                Stornobestaetigung stornobestaetigung = new Stornobestaetigung();
                if (!string.IsNullOrEmpty(salvageExchangeResponse.Xml))
                {
                    stornobestaetigung = XmlTransformation.TransformationToObject<Stornobestaetigung>(salvageExchangeResponse.Xml);
                }

                // A confirmation that deserializes to null, or that has no Erfolg value, falls
                // through to the -11 path below.
                if (stornobestaetigung != null && stornobestaetigung.Erfolg.HasValue)
                {
                    if (stornobestaetigung.Erfolg.Value)
                    {
                        return WorkStornoResponse(gutachtenId, stornobestaetigung);
                    }

                    ErrorText = "boerseId=" + boerseId + ": Storno über die zentrale Sammeleinstellung fehlgeschlagen.";
                    AddToErrorText(stornobestaetigung.Meldung ?? "");
                    XmlFileManipulation.SaveAsXmlFile(ErrorText, filenameStornoResponse + @"_PROBLEM.LOG", true);
                    return -12;
                }
            }

            ErrorText = "boerseId=" + boerseId + ": Storno über die zentrale Sammeleinstellung fehlgeschlagen.";
            AddToErrorText($"ResponseCode={salvageExchangeResponse.ResponseCode}");
            AddToErrorText(salvageExchangeService.ErrorText);
            AddToErrorText(salvageExchangeResponse.Xml);
            XmlFileManipulation.SaveAsXmlFile(ErrorText, filenameStornoResponse + @"_PROBLEM.LOG", true);
            return -11;
        }

        /// <summary>
        /// Records a confirmed cancellation: a history entry with code 63, then the stored
        /// cancellation under the number the exchange returned. Returns -2 if either step throws;
        /// an entry already written stays.
        /// </summary>
        private int WorkStornoResponse(int gutachtenId, Stornobestaetigung stornobestaetigung)
        {
            try
            {
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 63);

                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);
                restwertboerseFactory.SaveAntwortStorno(gutachtenId, stornobestaetigung.Nummer);
                SaveToLogFile(@"BörseID=" + (stornobestaetigung.Nummer) + ": Storno erfolgreich");
            }
            catch (Exception ex)
            {
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }

        #endregion


        #region Gebote abholen

        /// <summary>
        /// Fetches the current bids for a placed offer. Returns -10, -3, -1 or -4 when the ID, the
        /// appraisal, the stored placement or its parameters are missing; otherwise it returns the
        /// result of the chosen route.
        /// </summary>
        public int StartGeboteAbholen(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText("Bitte wählen Sie eine " + _boersenNameGkz + @"-Anfrage aus.");
                return -10;
            }

            GutachtenData gutachten;
            if (!LadenAllgemeineDaten(gutachtenId, out gutachten))
            {
                return -3;
            }

            RestwertboerseFactory rwBoerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);

            RestwertboerseData rwBoersenData = rwBoerseFactory.GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (rwBoersenData == null)
            {
                AddToErrorText(rwBoerseFactory.ErrorText);
                return -1;
            }

            RestwertboerseEinstelldatenData rwEinstellParameter = rwBoerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);
            if (rwEinstellParameter == null)
            {
                AddToErrorText(rwBoerseFactory.ErrorText);
                return -4;
            }

            if (_settings.IstAktivZentraleSammel && !string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
            {
                // The regional radius saved with the placement decides whether bids are asked for
                // a region or for the whole area.
                return GeboteAbholenZentraleSammelEinstellung(boerseId, gutachten, rwEinstellParameter.Regionalradius);
            }
            else
            {
                return GeboteAbholenDirekt(boerseId, gutachten, rwEinstellParameter.Regionalradius);
            }
        }

        /// <summary>
        /// Asks the exchange directly. The regional call is used only when a radius is set, after
        /// converting it to the exchange's region enum. Returns -1 for an empty result; otherwise
        /// it returns the code from WorkGeboteAbholen.
        /// </summary>
        private int GeboteAbholenDirekt(string boerseId, GutachtenData gutachten, int? regionalRadius)
        {
            Con2013_DirektClient con2013_Direkt = new Con2013_DirektClient();

            Angebote gebote;
            if (regionalRadius.HasValue)
            {
                regional_enum wsRegionalRadius = CarTvCon2013Konverter.ConvertRegionalRadius(regionalRadius);
                gebote = con2013_Direkt.GetAngeboteRegional(GetZugangsdaten(), new Auftragsabruf() { Auftrag = boerseId, Region = wsRegionalRadius });
            }
            else
            {
                gebote = con2013_Direkt.GetAngebote(GetZugangsdaten(), boerseId);
            }

            if (gebote == null)
            {
                ErrorText = "boerseId=" + boerseId + ": Gebote abholen fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            SaveToLogFile(XmlTransformation.TransformationToXmlText(gebote, true));

            return WorkGeboteAbholen(boerseId, gutachten, gebote);
        }

        /// <summary>
        /// Asks the central service for bids. Returns -11 when the service reports failure;
        /// otherwise it returns the code from WorkGeboteAbholen.
        /// </summary>
        private int GeboteAbholenZentraleSammelEinstellung(string boerseId, GutachtenData gutachten, int? regionalRadius)
        {
            Zugangsdaten zugangsdaten = GetZugangsdaten();
            SalvageExchangeCredentials cred = new SalvageExchangeCredentials()
            {
                SalvageExchange = SalvageExchange.CarTvConnect2013,
                Key = zugangsdaten.Key,
                Username = zugangsdaten.Kunde.ToString(),
                ProgramName = zugangsdaten.ProgramName,
                ProgramVersion = zugangsdaten.ProgramVersion
            };

            // The region starts as bundesweit and is replaced only when a radius is set. This
            // matches the direct path's choice of the non-regional call.
            Auftragsabruf auftragsabruf = new Auftragsabruf()
            {
                Auftrag = boerseId,
                Region = regional_enum.bundesweit
            };

            if (regionalRadius.HasValue)
            {
                auftragsabruf.Region = CarTvCon2013Konverter.ConvertRegionalRadius(regionalRadius);
            }

            SalvageExchangeXml request = new SalvageExchangeXml()
            {
                SalvageExchange = SalvageExchange.CarTvConnect2013,
                Xml = XmlTransformation.TransformationToXmlText(auftragsabruf, true)
            };

            SalvageExchangeBidRequest salvageExchangeRequest = new SalvageExchangeBidRequest()
            {
                SalvageExchangeCredentialsList = new List<SalvageExchangeCredentials> { cred }.ToArray(),
                RequestXmls = new List<SalvageExchangeXml> { request }.ToArray(),
                Username = _settings.UsernameZentraleSammel,
                Password = _settings.PasswordZentraleSammel,
                Version = GetVersion.GetAssemblyVersion(),
                UserRequestReference = $"{DateTime.Now:O}"
            };

            string filenameGebotResponse = _settings.VerzeichnisLogZentraleSammel + _filenameZentraleSammelGetBidResponse.GetFilenameWithDateTime();

            SaveToLogFile(XmlTransformation.TransformationToXmlText(salvageExchangeRequest, true));

            SalvageExchangeService salvageExchangeService = new SalvageExchangeService(_settings.UrlZentraleSammel);
            SalvageExchangeResponse salvageExchangeResponse = salvageExchangeService.RunGetBid(salvageExchangeRequest);

            if (salvageExchangeResponse.ResponseCode == SalvageExchangeResponseCode.Success)
            {
                // An empty answer text passes an empty Angebote object on, so it is still stored
                // as a bid query, just without bids or PDFs.
                Angebote gebote = new Angebote();
                if (!string.IsNullOrEmpty(salvageExchangeResponse.Xml))
                {
                    gebote = XmlTransformation.TransformationToObject<Angebote>(salvageExchangeResponse.Xml);
                }

                XmlFileManipulation.SaveAsXmlFile(salvageExchangeResponse.Xml, filenameGebotResponse, true);
                return WorkGeboteAbholen(boerseId, gutachten, gebote);
            }

            ErrorText = "boerseId=" + boerseId + ": Gebote abholen über die zentrale Sammeleinstellung fehlgeschlagen.";
            AddToErrorText($"ResponseCode={salvageExchangeResponse.ResponseCode}");
            AddToErrorText(salvageExchangeResponse.Xml);
            XmlFileManipulation.SaveAsXmlFile(ErrorText, filenameGebotResponse + @"_PROBLEM.LOG", true);
            return -11;
        }

        /// <summary>
        /// Stores fetched bids in a fixed order: the raw bids as a time-stamped XML file in the log
        /// directory, a history entry with code 28, the query answer, the individual bids, and then
        /// the PDFs. An exception returns -2 and leaves the earlier steps in place.
        /// </summary>
        private int WorkGeboteAbholen(string boerseId, GutachtenData gutachten, Angebote gebote)
        {
            try
            {
                XmlFileManipulation.SaveAsXmlFile(gebote, _settings.VerzeichnisLog + string.Format("{0}_{1}", gutachten.GutachtenId, _filenameGebote).GetFilenameWithDateTime(), true);
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId, 28);
                SaveAntwortGeboteAbrufen(gutachten.GutachtenId, boerseId, gebote);
                SaveGebote(gutachten.GutachtenId, boerseId, gebote);
                SaveDateien(gutachten.GutachtenId, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, gebote);

            }
            catch (Exception ex)
            {
                ErrorText = ExceptionExtension.GetExceptionText(ex);
                return -2;
            }

            return 0;
        }

        #endregion


        #region private

        /// <summary>
        /// Loads the appraisal and rebuilds _settings with the credentials in effect: the branch's
        /// own exchange login if it has one, otherwise the global one; when central mode is active,
        /// also the partner login. It returns false with ErrorText set when the appraisal, the
        /// exchange credentials or the central credentials are missing.
        /// </summary>
        private bool LadenAllgemeineDaten(int gutachtenId, out GutachtenData gutachten)
        {
            // The connection is closed at the end only if this method opened it, so a caller that
            // was already connected stays connected on success.
            bool startConnect = !_dbEngine.IsConnected;
            if (startConnect)
            {
                _dbEngine.Connect();
            }

            gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            if (gutachten == null || gutachten.GutachtenId <= 0)
            {
                ErrorText = "Daten des Gutachtens konnten nicht geladen werden.";
                _dbEngine.Disconnect();
                return false;
            }

            // The settings are read again from the database on each call, so overrides made during
            // an earlier call are not carried over.
            _settings = new SettingsFactory(_dbEngine).GetCartvCon2013ettings();

            FilialeData filiale = new FilialeDataAccess(_dbEngine).Load(gutachten.Filiale_id);
            // A Cartv_id of 0 means the branch has no own login. The branch login replaces the
            // global one only when both username and password are filled.
            if (!filiale.Cartv_id.Equals(0))
            {
                RestwertEinstellungData restwertEinstellungData = new RestwertEinstellungDataAccess(_dbEngine).Load(filiale.Cartv_id);
                if (!string.IsNullOrEmpty(restwertEinstellungData.User_n) && !string.IsNullOrEmpty(restwertEinstellungData.Pw))
                {
                    _settings.Username = restwertEinstellungData.User_n;
                    _settings.Password = restwertEinstellungData.Pw;
                }
            }

            if (string.IsNullOrEmpty(_settings.Username) || string.IsNullOrEmpty(_settings.Password))
            {
                ErrorText = "Zugangsdaten sind nicht vorhanden.";
                _dbEngine.Disconnect();
                return false;
            }

            if (_settings.IstAktivZentraleSammel)
            {
                // letze Dsatenbankverbindung suchen
                if (filiale.Snetz_id > 0)
                {
                    List<SchadennetzVerbindungData> allSchadennetzVerbindung = new SchadennetzVerbindungDataAccess(_dbEngine).Load();
                    if (allSchadennetzVerbindung.Count > 0)
                    {
                        SchadennetzVerbindungData verbindungFiliale = allSchadennetzVerbindung.Find(match => match.Id == filiale.Snetz_id);
                        if (verbindungFiliale != null)
                        {
                            // Takes the connection whose Id matches the branch's Snetz_id, then
                            // the entry with the same Partnernr and an empty Filialnr. Example:
                            // Snetz_id 5 points to an entry with Partnernr P; the entry for P
                            // without a branch number supplies the username P and its password.
                            SchadennetzVerbindungData sv = allSchadennetzVerbindung.Find(match => match.Partnernr == verbindungFiliale.Partnernr && string.IsNullOrEmpty(match.Filialnr));
                            if (sv != null)
                            {
                                _settings.UsernameZentraleSammel = sv.Partnernr;
                                _settings.PasswordZentraleSammel = sv.Pw;
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(_settings.UsernameZentraleSammel))
                {
                    ErrorText = "Zentrale Sammel-Einstellung ist aktiv, Anmeldedaten sind nicht vorhanden.";
                    _dbEngine.Disconnect();
                    return false;
                }
            }

            if (startConnect)
            {
                _dbEngine.Disconnect();
            }

            return true;
        }


        /// <summary>
        /// The username has to be numeric: Convert.ToInt32 throws for other text and gives 0 for
        /// null. The password is sent as Key.
        /// </summary>
        private Zugangsdaten GetZugangsdaten()
        {
            return new Zugangsdaten()
            {
                Key = _settings.Password,
                Kunde = Convert.ToInt32(_settings.Username),
                ProgramName = @"LansaRen",
                ProgramVersion = GetVersion.GetAssemblyVersion()
            };
        }

        /// <summary>
        /// Writes the placement chronicle with the exchange's order number, then appends any error
        /// text from the factory.
        /// </summary>
        private void SaveChronik(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung, DateTime transferDateTime, CombiPlusRestwertBoerseBasis.AnBoerse.Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwEinstellParameter)
        {
            RestwertboerseChronikFactory factoryRestwertboerse = new RestwertboerseChronikFactory(_dbName, _userId, RestwertBoersenEnum.CarTv);
            factoryRestwertboerse.SaveChronik(gutachtenId, transferDateTime, restwertBoerse, rwEinstellParameter, auftragsbestaetigung.Nummer, string.Empty);
            AddToErrorText(factoryRestwertboerse.ErrorText);
        }

        /// <summary>
        /// Stores the order number, Einstellfrist, transfer time and request reference. A null
        /// confirmation or a missing number only adds the exchange's message to ErrorText, so the
        /// caller must report the failure itself.
        /// </summary>
        private void SaveAntwortAuftragEingestellt(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung, DateTime transferDateTime, RestwertboerseEinstelldatenData rwEinstellParameter, int userRequestReference)
        {
            if (auftragsbestaetigung == null)
            {
                AddToErrorText(_boersenNameGkz + ": Auftragsbestaetigung ist leer.");
                return;
            }

            if (string.IsNullOrEmpty(auftragsbestaetigung.Nummer))
            {
                AddToErrorText(_boersenNameGkz + ": Vorgang konnte nicht erstellt werden.");
                AddToErrorText("Meldung: " + auftragsbestaetigung.Meldung);
                AddToErrorText("Information: " + auftragsbestaetigung.Informationen);
                return;
            }

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);
            restwertboerseFactory.SaveAntwort(gutachtenId, auftragsbestaetigung.Nummer, string.Empty, transferDateTime, rwEinstellParameter.Einstellfrist, userRequestReference);
            AddToErrorText(restwertboerseFactory.ErrorText);
        }

        /// <summary>
        /// Converts the bids into the shared bid model and stores the query answer together with
        /// the name of the first bid PDF.
        /// </summary>
        private void SaveAntwortGeboteAbrufen(int gutachtenId, string boerseId, Angebote gebote)
        {
            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote gk = CarTvCon2013Konverter.ConvertFrom(gebote);
            if (gk == null)
            {
                AddToErrorText(_boersenNameGkz + ": Angebote ist leer.");
                return;
            }

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);
            restwertboerseFactory.SaveAntwortGeboteAbrufen(gutachtenId, boerseId, gk, _dateinameGebote1);
            AddToErrorText(restwertboerseFactory.ErrorText);
        }

        private void SaveGebote(int gutachtenId, string boerseId, Angebote gebote)
        {
            // Converts again for its own use. Unlike SaveAntwortGeboteAbrufen, a null conversion
            // is skipped here without any error text.
            CombiPlusRestwertBoerseBasis.VonBoerse.Angebote asm = CarTvCon2013Konverter.ConvertFrom(gebote);
            if (asm == null)
                return;

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CarTv);
            restwertboerseFactory.SaveGebote(gutachtenId, boerseId, asm);
        }

        /// <summary>
        /// Writes the base64 PDFs into the appraisal's PDF directory and records each one that
        /// exists afterwards. Example: with both the regional and the general PDF, the regional one
        /// becomes CarTV.pdf tagged car.tv and the general one CarTV2.pdf tagged car2.tv. With only
        /// the general PDF, it becomes CarTV.pdf tagged car.tv.
        /// </summary>
        private void SaveDateien(int gutachtenId, string pathToSave, Angebote gebote)
        {
            if (gebote == null)
                return;

            List<DokumenteData> dokumentenList = new List<DokumenteData>();
            string dateiname = _dateinameGebote1;
            string gkz = @"car.tv";
            if (!string.IsNullOrEmpty(gebote.Base64Regional))
            {
                string filepath = pathToSave + dateiname;
                FileManipulation.SaveToBinaryFile(gebote.Base64Regional, filepath);
                if (FileManipulation.FileExists(filepath))
                {
                    dokumentenList.Add(new DokumenteData
                    {
                        Gu_Id = gutachtenId,
                        Dateiname = dateiname,
                        Gkz = gkz,
                        Art_Id = 2
                    });
                }

                // Moves the general PDF to the second name and tag, so it doesn't overwrite the
                // regional file just written.
                dateiname = _dateinameGebote2;
                gkz = @"car2.tv";
            }

            if (!string.IsNullOrEmpty(gebote.Base64))
            {
                string filepath = pathToSave + dateiname;
                FileManipulation.SaveToBinaryFile(gebote.Base64, filepath);
                if (FileManipulation.FileExists(filepath))
                {
                    dokumentenList.Add(new DokumenteData
                    {
                        Gu_Id = gutachtenId,
                        Dateiname = dateiname,
                        Gkz = gkz,
                        Art_Id = 2
                    });
                }
            }

            // When no file was written, the database is not touched.
            if (dokumentenList.Count <= 0)
                return;

            bool startConnect = !_dbEngine.IsConnected;
            if (startConnect)
            {
                _dbEngine.Connect();
            }

            new DokumenteDataAccess(_dbEngine).Save(dokumentenList);
            if (startConnect)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Tools-Klasse zum Logging verwenden.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            // Replaces every occurrence of both passwords with asterisks before the text reaches
            // the log. This matters because the serialized credentials and central requests
            // include them.
            if(!string.IsNullOrEmpty(_settings?.Password)) toLog = toLog.Replace(_settings.Password, "*****");
            if (!string.IsNullOrEmpty(_settings?.PasswordZentraleSammel)) toLog = toLog.Replace(_settings.PasswordZentraleSammel, "*****");

            // The logger's return text is appended to ErrorText. The RequestLogging flag and the
            // day count for deleting old log files are passed through from the settings.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        #endregion
    }
}
