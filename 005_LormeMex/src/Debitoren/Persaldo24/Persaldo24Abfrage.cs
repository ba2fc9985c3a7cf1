/*
 * Sends an invoice as a factoring case to a JSON web service, uploads its attachments and sets the
 * case state, keeping a database record of each reply. StartExport runs the whole chain.
 * LoadCommonData reads the invoice, report, insurer, vehicle and addresses and fills the shared
 * _settings, and CheckParameter validates them. The case object is then built, validated, written
 * as an XML file and posted, after which the attachments are uploaded and the state is set to New.
 * SetStatus repeats only the state step for an existing record. Failures are reported through the
 * inherited ErrorText rather than thrown, and every database step opens and closes its own
 * connection.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.DataAccess;
using RensaFenBasis;
using System;
using System.Collections.Generic;

namespace LormeMex.Debitoren.Persaldo24
{
    /// <summary>
    /// An instance reuses one database engine across calls. _settings has no value until
    /// LoadCommonData runs and is replaced on each call, and the request and check methods read it.
    /// </summary>
    public class Persaldo24Abfrage : ErrorTextBasis
    {
        /// <summary>
        /// Datenbankzugriff
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Benutzer-Id
        /// </summary>
        private readonly int _userId;

        /// <summary>
        /// Zugangssettings
        /// </summary>
        private Persaldo24Settings _settings;

        /// <summary>
        /// A null or empty name throws before any engine is created.
        /// </summary>
        public Persaldo24Abfrage(string dbName, int userId)
        {
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            _userId = userId;
        }

        #region Export an Goya Mobility

        /// <summary>
        /// Rechnung an Factoringdienstleister Goya Mobility senden
        /// </summary>
        /// <param name="rechnungId">Rechnungs ID</param>
        /// <param name="listAttachments">Ids - Dateinamenliste</param>
        /// <returns>Erfolg der Übertragung</returns>
        public bool StartExport(int rechnungId, Dictionary<string, string> listAttachments)
        {
            // Lade die benötigten Daten
            LoadCommonData(rechnungId
                          , out GutachtenData gutachten, out RechnungData rechnung, out GutachtenAdresseData rechnungsAdresse
                          , out VersicherungData versicherung, out FahrzeugData fahrzeug, out GutachtenAdresseData versicherungsnehmer);
            // LoadCommonData clears ErrorText first, so a non-empty text here means loading failed
            // and the out values are only empty placeholders.
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }

            // ist für alle Funktionen zu prüfen
            if (!CheckParameter(rechnung, gutachten))
            {
                return false;
            }

            //  VU-Nr.
            if (string.IsNullOrEmpty(versicherung?.Name))
            {
                // A missing insurer record and an empty Name both end here, because the Name is
                // used as the numeric insurer code.
                ErrorText = "VU-Nr. fehlt.";
                return false;
            }

            // test if insurance is integer
            if (!int.TryParse(versicherung.Name, out int _))
            {
                // TryParse guards the later Convert.ToInt32, which would throw on text such as
                // "12a". A Name of "4711" passes and becomes 4711.
                ErrorText = "VU-Nr. " + versicherung.Name + " ist nicht nummerisch.";
                return false;
            }

            if (rechnungsAdresse == null)
            {
                ErrorText = "Rechnungsadresse fehlt.";
                return false;
            }

            // IsPrivate uses a case-insensitive comparison, so an Art of "PERSON" or "person" also
            // counts as private. Names and plates are filled by the branches below, and Validate
            // later decides whether the set is complete.
            Persaldo24 persaldo24Structur = new Persaldo24
            {
                // payments
                DamageNumber = gutachten.SchadenNr,
                ExpertiseNumber = gutachten.GuNummer,
                InsuranceNumber = gutachten.VersicherungsNr,
                InsuranceCompany = Convert.ToInt32(versicherung.Name),

                // request data
                ProjectNumber = rechnung.ReNr,
                InvoiceDate = rechnung.ReDatum,
                InvoiceValueGross = rechnung.ReBetrB,

                // claimant
                ClientCity = rechnungsAdresse.Ort,
                ClientStreet = rechnungsAdresse.Strasse,
                ClientCountryCode = rechnungsAdresse.Akz,
                ClientZip = rechnungsAdresse.Plz,
                IsPrivate = rechnungsAdresse.Art.Equals("Person", StringComparison.InvariantCultureIgnoreCase),

                // Persaldo Status
                State = Persaldo24Status.InCreation
            };

            // A private recipient has Name1 and Name2 split into first and last name. Otherwise
            // both are joined with a space, so "A" and "B" become company name "A B".
            if (persaldo24Structur.IsPrivate)
            {
                persaldo24Structur.ClientFirstName = rechnungsAdresse.Name1;
                persaldo24Structur.ClientName = rechnungsAdresse.Name2;
            }
            else
            {
                persaldo24Structur.ClientCompanyName = rechnungsAdresse.Name1 + " " + rechnungsAdresse.Name2;
            }

            // The plate of the report's first vehicle is copied only when it is non-empty;
            // otherwise the field stays unset.
            if (!string.IsNullOrEmpty(fahrzeug?.Fkz))
            {
                persaldo24Structur.ClientLicensePlate = fahrzeug.Fkz;
            }

            // This is null when LoadCommonData found a claimant address but no policyholder
            // address. Otherwise it is an address object, possibly empty, whose plate and names
            // are copied as the damaging party.
            if (versicherungsnehmer != null)
            {
                persaldo24Structur.DamagerLicensePlate = versicherungsnehmer.Fkz;
                persaldo24Structur.DamagerFirstName = versicherungsnehmer.Name1;
                persaldo24Structur.DamagerName = versicherungsnehmer.Name2;
            }

            //test if request is complete
            if (!persaldo24Structur.Validate(out string errors))
            {
                // Validate's messages replace ErrorText and stop the export before any folder,
                // file or request is created.
                ErrorText = errors;
                return false;
            }

            // The folder is created first so the XML copy of the request can be written into it.
            // Both calls use the configured PDF folder joined directly with the report's factoring
            // subfolder.
            FileManipulation.CheckExistAndCreatePath(_settings.VerzeichnisPdf + gutachten.VerzeichnisFactoringDienstleister);
            SaveStructurToFiles(rechnungId, persaldo24Structur, _settings.VerzeichnisPdf + gutachten.VerzeichnisFactoringDienstleister);

            //send structure to Persaldo24
            bool success = SendToPersaldo24(persaldo24Structur, out RechnungPersaldo24Data rechnungPersaldo24);
            // The reply record is filled and saved whatever the post returned, so the stored
            // status code and message also record a failed post. IstStorno turns the boolean into
            // 1 or 0.
            rechnungPersaldo24.RgId = rechnungId;
            rechnungPersaldo24.Transferdatum = DateTime.Now;
            rechnungPersaldo24.IstStorno = Convert.ToInt32(rechnung.Status == RechnungsStatus.Storniert);
            SaveRechnungPersaldo24Data(rechnungPersaldo24);

            //Upload Files to Persaldo24
            success = success && UploadFiles(rechnungId, listAttachments);

            // change status directly to new
            success = success && SetStatusPersaldo24(rechnungPersaldo24, Persaldo24Status.New);
            // Upload and state change run only while success is still true: a failed post skips
            // both, and a failed upload skips the state change. The in-memory record, updated by
            // the state change, is saved again so its latest status code and message are stored.
            SaveRechnungPersaldo24Data(rechnungPersaldo24);

            // The invoice's factoring status is set from the combined outcome and stored. A save
            // error there only goes into ErrorText and does not change the returned value.
            RechnungsFunktionen.SetStatusFactoringDienstleister(rechnung, success);
            SaveRechnungStatusFactoringDienstleister(rechnung);

            return success;
        }

        #endregion Export an Goya Mobility

        #region Set Status on Persaldo24

        /// <summary>
        /// Rechnung auf Status im Factoringdienstleister setzen
        /// </summary>
        /// <param name="rechnungId">Rechnungs ID</param>
        /// <returns>Erfolg der Rückmeldung</returns>
        public bool SetStatus(int rechnungId)
        {
            // Lade die benötigten Daten
            LoadCommonData(rechnungId
                          , out GutachtenData gutachten, out RechnungData rechnung, out GutachtenAdresseData rechnungsAdresse
                          , out VersicherungData versicherung, out FahrzeugData fahrzeug, out GutachtenAdresseData versicherungsnehmer);
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }

            // ist für alle Funktionen zu prüfen
            if (!CheckParameter(rechnung, gutachten))
            {
                return false;
            }

            // No case is posted here. The stored reply record is loaded, and its case id is used
            // to set the state to New again.
            _dbEngine.Connect();
            RechnungPersaldo24Data rechnungPersaldo24 = new RechnungPersaldo24DataAccess(_dbEngine).Load(rechnungId);
            _dbEngine.Disconnect();

            return SetStatusPersaldo24(rechnungPersaldo24, Persaldo24Status.New);
        }


        #endregion Set Status on Persaldo24

        #region Private Functions

        /// <summary>
        /// Alle Dateien hochladen
        /// </summary>
        /// <param name="rechnungId">Id der zugehörigen Rechnung</param>
        /// <param name="listAttachments">Dateinamenliste</param>
        /// <returns></returns>
        private bool UploadFiles(int rechnungId, Dictionary<string, string> listAttachments)
        {
            // loading RechnungPersaldo24 to get id of persaldo
            _dbEngine.Connect();
            // The record is reloaded from the database to get the case id saved after the post.
            RechnungPersaldo24Data rechnungPersaldo24 = new RechnungPersaldo24DataAccess(_dbEngine).Load(rechnungId);
            _dbEngine.Disconnect();

            bool success = true;
            // Each key is the attachment category and each value the file name. Once an upload
            // fails, && skips the remaining files, and an empty dictionary yields true.
            foreach (KeyValuePair<string, string> attachment in listAttachments)
            {
                success = success && SendFileToPersaldo24(rechnungPersaldo24, attachment.Value, attachment.Key);
            }

            // Saved after the loop so the last request's status code and message are kept.
            SaveRechnungPersaldo24Data(rechnungPersaldo24);

            return success;
        }

        /// <summary>
        /// Lade die benötigten Daten
        /// </summary>
        /// <param name="rechnungId">Rechnungs-ID</param>
        /// <param name="gutachten">Daten des Gutachtens</param>
        /// <param name="rechnung">Daten der Rechnung</param>
        /// <param name="rechnungsAdresse">Adressdatenn des Rechnungsempfängers</param>
        /// <param name="versicherung">Daten der Versicherung</param>
        /// <param name="fahrzeug">Daten des Fahrzeugs</param>
        /// <param name="versicherungsnehmer">Daten des Versicherungsnehmer</param>
        private void LoadCommonData(int rechnungId, out GutachtenData gutachten, out RechnungData rechnung, out GutachtenAdresseData rechnungsAdresse, out VersicherungData versicherung, out FahrzeugData fahrzeug, out GutachtenAdresseData versicherungsnehmer)
        {
            // Cleared first so callers can test ErrorText to tell whether this load failed.
            ErrorText = string.Empty;
            try
            {
                _dbEngine.Connect();

                // Replaces _settings on every call. CheckParameter and every request method read
                // it, so this method must run before them.
                _settings = new SettingsFactory(_dbEngine).GetGoyaMobilitySettings();
                rechnung = new RechnungDataAccess(_dbEngine).Load(rechnungId);
                gutachten = new GutachtenDataAccess(_dbEngine).Load(rechnung.Gu_Id);
                versicherung = new VersicherungDataAccess(_dbEngine).Load(gutachten.Vunr_id);
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachten.GutachtenId);

                // Branch-specific login data override the general settings only when a row comes
                // back with a non-zero branch id and this service's factoring id.
                FilialeFactoringData filialeFactoring = new FilialeFactoringDataAccess(_dbEngine).Load(gutachten.Filiale_id, (int)CpFactoring.FactoringDienstleister.ID_GoyaMobility);
                if (filialeFactoring.Filiale_id != 0 && filialeFactoring.Factoring_id == (int)CpFactoring.FactoringDienstleister.ID_GoyaMobility)
                {
                    // Login-Daten der Filiale
                    _settings.LoginUsername = filialeFactoring.Kundennr;
                    _settings.LoginPassword = filialeFactoring.Passwort;
                    _settings.EmailAdresseStorno = filialeFactoring.Emailadresse;
                }

                List<GutachtenAdresseData> listGutachtenAdressen = new GutachtenAdresseDataAccess(_dbEngine).Load(rechnung.Gu_Id);
                // The invoice address is the first address with Rechadr equal to 1. If none
                // matches it stays null, which StartExport rejects.
                rechnungsAdresse = listGutachtenAdressen.Find(match => match.Rechadr.Equals(1));
                if (rechnungsAdresse != null)
                {
                    // The stored country code is swapped for its ISO form when the lookup returns
                    // one; otherwise the original code stays.
                    string isoLandeskennzeichen = new CommonDataAccess(_dbEngine).GetIsoLandesKennzeichen(rechnungsAdresse.Akz);
                    if (!string.IsNullOrEmpty(isoLandeskennzeichen))
                    {
                        rechnungsAdresse.Akz = isoLandeskennzeichen;
                    }
                }

                // Defaults to an empty address. It is replaced only when a claimant address with
                // Fguta > 0 exists, and then it becomes the policyholder address, which is null if
                // none is found.
                versicherungsnehmer = new GutachtenAdresseData();
                if (listGutachtenAdressen.Count > 0)
                {
                    GutachtenAdresseData auftragsadresse = listGutachtenAdressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Anspruchsteller && match.Fguta > 0);
                    if (auftragsadresse != null)
                    {
                        versicherungsnehmer = listGutachtenAdressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Versicherungsnehmer);
                    }
                }
            }
            catch (Exception e)
            {
                // The full exception text goes into ErrorText, and every out value becomes a fresh
                // empty object. Callers detect the failure through ErrorText.
                ErrorText = e.ToString();
                rechnung = new RechnungData();
                gutachten = new GutachtenData();
                rechnungsAdresse = new GutachtenAdresseData();
                versicherung = new VersicherungData();
                fahrzeug = new FahrzeugData();
                versicherungsnehmer = new GutachtenAdresseData();
            }
            finally
            {
                // The connection is closed on both the success path and the error path.
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Prüft, ob alle mußgeforderten Parameter gesetzt sind.
        /// </summary>
        /// <param name="rechnung">Rechnungsdaten</param>
        /// <param name="gutachten">Gutachtendaten</param>
        /// <returns></returns>
        private bool CheckParameter(RechnungData rechnung, GutachtenData gutachten)
        {
            //rechnungsdaten loaded?
            if (rechnung == null || rechnung.Id.Equals(0))
            {
                // A null record and an Id of 0 are treated alike as a failed load.
                ErrorText = "Rechnungsdaten konnten nicht geladen werden.";
                return false;
            }

            //gutachtendaten loaded?
            if (gutachten == null || gutachten.GutachtenId.Equals(0))
            {
                ErrorText = "Gutachten-Daten konnten nicht geladen werden.";
                return false;
            }

            //storno?
            if (rechnung.Status.Equals(RechnungsStatus.Storniert))
            {
                // A cancelled invoice is refused with a multi-line message. The date in dd.MM.yyyy
                // form is added only when ReDatum has a value.
                ErrorText = "Gutachten \"" + gutachten.GuNummer + "\"" + Environment.NewLine;
                ErrorText += "Rechnung \"" + rechnung.ReNr + "\" ";
                if (rechnung.ReDatum.HasValue)
                    ErrorText += "vom " + rechnung.ReDatum.Value.ToString("dd.MM.yyyy") + " ";
                ErrorText += "wurde storniert." + Environment.NewLine;
                ErrorText += "Eine Übergabe des Storno an Goya Mobility ist nicht vorgesehen." + Environment.NewLine;
                ErrorText += "Bitte melden Sie das Storno telefonisch oder per Email an Goya Mobility." + Environment.NewLine;

                return false;
            }

            // Both remaining checks read _settings, and the storno email address may have come
            // from the branch data.
            if (string.IsNullOrEmpty(_settings.Authentication))
            {
                ErrorText = "Zugangsdaten sind leer.";
                return false;
            }

            if (string.IsNullOrEmpty(_settings.EmailAdresseStorno))
            {
                ErrorText = "Email Adresse für das Versenden des Storno ist leer.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Baut Verbindung zu Persaldo24 auf und überträgt die Datenstruktur
        /// </summary>
        /// <param name="persaldo24Structur">Zu versendende ValueObejct</param>
        /// <param name="rechnungPersaldo24">Datenbankentesprechung nach Erfolg</param>
        /// <returns>Rückgabe Erfolg der Übertragung</returns>
        private bool SendToPersaldo24(Persaldo24 persaldo24Structur, out RechnungPersaldo24Data rechnungPersaldo24)
        {
            // A fresh record is handed back even on failure, so the caller can always fill and
            // save it.
            rechnungPersaldo24 = new RechnungPersaldo24Data();

            // The endpoint is the configured base URL with "api/case" appended by plain
            // concatenation.
            string urlPersaldo24 = _settings.UrlWebService + "api/case";
            JsonWebServiceBasis jsonAbfrage = new JsonWebServiceBasis();
            // The web client's logging callbacks are routed into SaveToLogFile.
            jsonAbfrage.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;


            string jsonRequestString = JsonTransformation.Serialize(persaldo24Structur);
            string jsonReturnString = jsonAbfrage.CreatePostRequest(jsonRequestString, urlPersaldo24, _settings.Authentication);

            if (!string.IsNullOrEmpty(jsonReturnString))
            {
                // A purely numeric reply body is taken as the case id, so "812" sets PersaldoId to
                // 812. Any other body leaves it unset.
                if (int.TryParse(jsonReturnString, out int persaldoId))
                {
                    rechnungPersaldo24.PersaldoId = persaldoId;
                }
            }

            // The status code and description are stored whatever the outcome. Success is decided
            // only by the client's ErrorText, not by the status code.
            rechnungPersaldo24.Statuscode = Convert.ToInt32(jsonAbfrage.StatusCode);
            rechnungPersaldo24.Statusmessage = jsonAbfrage.StatusDescription;

            if (!string.IsNullOrEmpty(jsonAbfrage.ErrorText))
            {
                ErrorText = jsonAbfrage.ErrorText;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Statusänderung an Persaldo24 zerörtern
        /// </summary>
        /// <param name="rechnungPersaldo24"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private bool SetStatusPersaldo24(RechnungPersaldo24Data rechnungPersaldo24, Persaldo24Status status)
        {
            // Without a stored case id no request is made, and false is returned without setting
            // ErrorText.
            if (rechnungPersaldo24?.PersaldoId == null)
                return false;

            // The placeholders are filled by text replacement, so id 812 and status New give
            // "api/case/812/state/New". Format "G" yields the enum member name.
            string urlPersaldo24 = _settings.UrlWebService + "api/case/{id}/state/{state}";
            urlPersaldo24 = urlPersaldo24.Replace("{id}", rechnungPersaldo24.PersaldoId.ToString());
            urlPersaldo24 = urlPersaldo24.Replace("{state}", status.ToString("G"));

            JsonWebServiceBasis jsonAbfrage = new JsonWebServiceBasis();
            jsonAbfrage.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;


            // The state change is a PUT with an empty body. A numeric reply again overwrites
            // PersaldoId.
            string jsonReturnString = jsonAbfrage.CreatePutRequest(string.Empty, urlPersaldo24, _settings.Authentication);

            if (!string.IsNullOrEmpty(jsonReturnString))
            {
                if (int.TryParse(jsonReturnString, out int persaldoId))
                {
                    rechnungPersaldo24.PersaldoId = persaldoId;
                }
            }

            rechnungPersaldo24.Statuscode = Convert.ToInt32(jsonAbfrage.StatusCode);
            rechnungPersaldo24.Statusmessage = jsonAbfrage.StatusDescription;

            if (!string.IsNullOrEmpty(jsonAbfrage.ErrorText))
            {
                ErrorText = jsonAbfrage.ErrorText;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Datei senden
        /// </summary>
        /// <param name="rechnungPersaldo24"></param>
        /// <param name="filename"></param>
        /// <param name="categoryAttachment"></param>
        /// <returns></returns>
        private bool SendFileToPersaldo24(RechnungPersaldo24Data rechnungPersaldo24, string filename, string categoryAttachment)
        {
            if (rechnungPersaldo24?.PersaldoId == null)
                return false;

            // The category is inserted into the query string exactly as given by the attachment
            // key.
            string urlPersaldo24 = _settings.UrlWebService + "api/case/{id}/Attachment?category={categoryAttachment}";
            urlPersaldo24 = urlPersaldo24.Replace("{id}", rechnungPersaldo24.PersaldoId.ToString());
            urlPersaldo24 = urlPersaldo24.Replace("{categoryAttachment}", categoryAttachment);

            JsonWebServiceBasis jsonAbfrage = new JsonWebServiceBasis();
            jsonAbfrage.ProcessLoggingEvent += JsonAbfrage_ProcessLoggingEvent;

            // The file is sent under the form field name "file". Each upload overwrites the
            // record's status code and message, just as the other requests do.
            string jsonReturnString = jsonAbfrage.UploadFile(filename, urlPersaldo24, _settings.Authentication, false, "file");

            if (!string.IsNullOrEmpty(jsonReturnString))
            {
                if (int.TryParse(jsonReturnString, out int persaldoId))
                {
                    rechnungPersaldo24.PersaldoId = persaldoId;
                }
            }

            rechnungPersaldo24.Statuscode = Convert.ToInt32(jsonAbfrage.StatusCode);
            rechnungPersaldo24.Statusmessage = jsonAbfrage.StatusDescription;

            if (!string.IsNullOrEmpty(jsonAbfrage.ErrorText))
            {
                ErrorText = jsonAbfrage.ErrorText;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Speichere Persaldo24Data in der Datenbank
        /// </summary>
        /// <param name="rechnungPersaldo24">Zu übernehmendes Datensatz</param>
        private void SaveRechnungPersaldo24Data(RechnungPersaldo24Data rechnungPersaldo24)
        {
            // Save errors are caught and stored in ErrorText instead of being thrown, and the
            // connection is closed either way.
            try
            {
                _dbEngine.Connect();
                new RechnungPersaldo24DataAccess(_dbEngine).Save(rechnungPersaldo24);
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Speichern des Factoringdienstleister-Status
        /// </summary>
        /// <param name="rechnung">Zu übernehmende Datensatz</param>
        private void SaveRechnungStatusFactoringDienstleister(RechnungData rechnung)
        {
            // Follows the same pattern: errors end up in ErrorText and the connection is always
            // closed.
            try
            {
                _dbEngine.Connect();
                new RechnungDataAccess(_dbEngine).SaveStatusFactoringDienstleister(rechnung);
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Speichern der Daten an Persaldo24 in Datei
        /// </summary>
        /// <param name="rechnungId">Id der Rechnung</param>
        /// <param name="persaldo24">Zu speichernde Datensatz</param>
        /// <param name="verzeichnis">Verzeichnisses</param>
        private void SaveStructurToFiles(int rechnungId, Persaldo24 persaldo24, string verzeichnis)
        {
            // The file name comes from FileExtension.GetFilenameWithDateTime for a fixed base name
            // and is appended directly to the directory string.
            string filenameString = verzeichnis + FileExtension.GetFilenameWithDateTime("GoyaMobility.xml");

            XmlFileManipulation.SaveAsXmlFile(persaldo24, filenameString, true);
        }

        /// <summary>
        /// Every logging callback of the web client lands here.
        /// </summary>
        private void JsonAbfrage_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Request-Logfile speichern anhand der Einstellungen
        /// </summary>
        /// <param name="toLog"></param>
        private void SaveToLogFile(string toLog)
        {
            // Logging.SaveToLog receives the logging flag, folder, file name and retention setting
            // from _settings. The text it returns is appended to the error text.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        #endregion Private Functions
    }
}
