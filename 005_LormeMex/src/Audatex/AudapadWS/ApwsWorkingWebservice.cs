using System;
using System.Collections.Generic;
using System.Text;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusGui.Datenquellen;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using LormeMex.WebBrowser;
using ValtaRen;
using ValtaRen.SaxifData;
using ValtaRen.TaskProxy;
using RensaFenBasis;

namespace LormeMex.Audatex.AudapadWS
{
    /// <summary>
    /// Implements ICaseSearch against the remote task service. Most public methods reload _settings
    /// and the credentials into fields of this instance, so two calls running at the same time on
    /// one instance would overwrite each other's settings, credentials and log file name. ErrorText
    /// and AddToErrorText come from ErrorTextBasis and collect messages from this class, the
    /// service factory and the logger.
    /// </summary>
    public class ApwsWorkingWebservice : ErrorTextBasis, ICaseSearch
    {
        /// <summary>
        /// Start of the source label that SaveAnhaenge stores with each registered document; for
        /// PDF attachments the attachment's AttachmentContent is appended to it, for a VinReport
        /// the caption is used alone.
        /// </summary>
        public const string CaptionApws = "QapterClaims";

        /// <summary>
        /// Selects whose credentials LoadLoginData reads and is passed to the history entry that
        /// SaveDataFromTask writes.
        /// </summary>
        private readonly int _userId;

        /// <summary>
        /// Line prefix at which SavePrintOutputDatei and SaveKalkulationText stop reading
        /// EditedOutput: the first line starting with it and every line after it are left out.
        /// </summary>
        private const string KennzeichenSteurungFusszeile = "X9";
        /// <summary>
        /// Written into both source fields, MietAbrufQuelle and NaAbrufQuelle, by SaveRentalPrice
        /// to record where the values came from.
        /// </summary>
        private const string MietAbrufQuelle = "AUDA";

        /// <summary>
        /// Overwritten through the out parameter on every GetDataFromDatabase call; the
        /// default-constructed instance is only seen by methods that read _settings before any
        /// load, such as CanCaseMoreAssigned and CheckCasesExistInDatabase.
        /// </summary>
        private AudapadWebserviceSettings _settings = new AudapadWebserviceSettings();
        /// <summary>
        /// Single connection object for the whole instance. Most helpers call Connect and
        /// Disconnect around their own work; those that may run while a connection is already open
        /// check IsConnected first and close only what they opened themselves.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Filled by LoadLoginData from the stored credentials and handed to every URL and service
        /// factory; the password is also masked out of log text by ApwsFactory_ProcessLoggingEvent.
        /// </summary>
        private string _username = string.Empty;
        private string _password = string.Empty;

        /// <summary>
        /// Set as ErrorText when the stored record has a TaskId but Is_APWS is false.
        /// </summary>
        private static readonly string InfoKeinApwsVorgang = "Dieser Vorgang ist kein QapterClaims Vorgang.";

        /// <summary>
        /// Only stores the user and builds the engine for the named database; nothing is connected
        /// and no settings or credentials are loaded until the first method that calls
        /// GetDataFromDatabase.
        /// </summary>
        public ApwsWorkingWebservice(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        public bool OpenVorgangsueberblick()
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData gutachtenAudaPadData;
            // Id 0 loads settings and credentials without a particular case. The result is not
            // checked here, so the overview URL is built and the browser started even when
            // LoadLoginData returned false.
            GetDataFromDatabase(0, out _settings, out gutachtenData, out gutachtenAudaPadData);

            // With missing credentials ErrorText is cleared, which also drops the message
            // LoadLoginData added, and the URL is built with the empty values.
            if (string.IsNullOrEmpty(_username) || string.IsNullOrEmpty(_password))
            {
                ErrorText = string.Empty;
            }

            var url = ApwsUrlFactory.Ueberblick(_settings.UrlWebService, _username, _password);
            StartBrowser(url);
            return true;
        }

        public bool OpenTaskSchadendaten(int gutachtenId)
        {
            GutachtenAudaPadData apwsData;
            GutachtenData gutachtenData;
            // A false result means the credentials could not be loaded, because
            // GetDataFromDatabase returns LoadLoginData's result; whether the case row exists is
            // not checked.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;
            // Rejects only a record that carries a TaskId while Is_APWS is false. A record with no
            // TaskId passes, for example Is_APWS false and TaskId empty, and the page is then
            // opened with that empty TaskId.
            if (!apwsData.Is_APWS && !string.IsNullOrEmpty(apwsData.TaskId))
            {
                ErrorText = InfoKeinApwsVorgang;
                return false;
            }

            // Credentials and TaskId are handed to ApwsUrlFactory, which builds the address of the
            // Schadendaten page.
            var url = ApwsUrlFactory.Schadendaten(_settings.UrlWebService, _username, _password, apwsData.TaskId);
            StartBrowser(url);
            return true;
        }

        public bool OpenTaskFahrzeugauswahl(int gutachtenId)
        {
            GutachtenAudaPadData apwsData;
            GutachtenData gutachtenData;
            // Same load and guard as OpenTaskSchadendaten; only the page built by ApwsUrlFactory
            // differs.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;
            if (!apwsData.Is_APWS && !string.IsNullOrEmpty(apwsData.TaskId))
            {
                ErrorText = InfoKeinApwsVorgang;
                return false;
            }

            var url = ApwsUrlFactory.Fahrzeugauswahl(_settings.UrlWebService, _username, _password, apwsData.TaskId);
            StartBrowser(url);
            return true;
        }

        public bool OpenTaskSchadenkalkulation(int gutachtenId)
        {
            GutachtenAudaPadData apwsData;
            GutachtenData gutachtenData;
            // Same load and guard as OpenTaskSchadendaten; only the page built by ApwsUrlFactory
            // differs.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;
            if (!apwsData.Is_APWS && !string.IsNullOrEmpty(apwsData.TaskId))
            {
                ErrorText = InfoKeinApwsVorgang;
                return false;
            }

            var url = ApwsUrlFactory.Schadenkalkulation(_settings.UrlWebService, _username, _password, apwsData.TaskId);
            StartBrowser(url);
            return true;
        }

        public TaskProxyList GetTaskList(DateTime? fromDate, DateTime? toDate)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData gutachtenAudaPadData;
            // Only settings and credentials are needed, so id 0 is used; a failed load gives an
            // empty TaskProxyList rather than null.
            if (!GetDataFromDatabase(0, out _settings, out gutachtenData, out gutachtenAudaPadData)) return new TaskProxyList();
            // The log file name must be set before the service is created and called, because
            // ApwsFactory_ProcessLoggingEvent reads _settings.LogFilename whenever the factory
            // reports log text.
            _settings.LogFilename = CombiPlusBasis.Common.FileManipulation.CreateFileName(string.Empty, "apws_getTaskList.log");

            var apwsWebservice = new ApwsServiceFactory(_username, _password, _settings.Endpunktkonfigurationsabschnitt);
            apwsWebservice.ProcessLoggingEvent += ApwsFactory_ProcessLoggingEvent;
            var result = apwsWebservice.GetTaskList(fromDate, toDate);
            // Service errors are appended whether or not a list came back, so the caller can get
            // both a result and messages.
            AddToErrorText(apwsWebservice.ErrorText);
            return result;
        }

        public bool CreateTask(int gutachtenId)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData apwsData;
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;
            // A case already linked to the service is not created a second time; the method
            // returns false without an error text.
            if (apwsData.Is_APWS) return false;
            _settings.LogFilename = CombiPlusBasis.Common.FileManipulation.CreateFileName(string.Empty, "apws_createTask.log");

            // The task XML lies in the folder VerzeichnisQapter below VerzeichnisPdf;
            // SaveDataFromTask reads the same file after a later download.
            var filePath = System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachtenData.VerzeichnisQapter, "qapter.xml");
            var xml = XmlFileManipulation.LoadFromFile(filePath);
            // Removes the midnight time part from date-time text before deserializing, so those
            // values become plain dates. The longer pattern with milliseconds is replaced first;
            // replacing the shorter one first would leave the .000 behind.
            xml = xml.Replace("T00:00:00.000", string.Empty);
            xml = xml.Replace("T00:00:00", string.Empty);
            var apwsTask = XmlTransformation.TransformationToObject<Task>(xml);
            // The private overload fills the deserialized task with ids, vehicle, mileage and
            // calculation input from the database.
            apwsTask = CreateTask(gutachtenId, apwsTask);

            // The filled task is written back to the same file before sending, so the file matches
            // the request.
            XmlFileManipulation.SaveAsXmlFile(apwsTask, filePath, true);

            var apwsWebservice = new ApwsServiceFactory(_username, _password, _settings.Endpunktkonfigurationsabschnitt);
            apwsWebservice.ProcessLoggingEvent += ApwsFactory_ProcessLoggingEvent;
            var result = apwsWebservice.CreateTask(apwsTask);
            // Counts as success only when the response has both a taskId and a caseId;
            // SaveApwsData then links the case with Is_APWS true. Otherwise the factory's errors
            // are appended and false is returned.
            if (result != null && !string.IsNullOrEmpty(result.taskId) && !string.IsNullOrEmpty(result.caseId))
            {
                return SaveApwsData(gutachtenId, result.taskId, result.caseId);
            }

            AddToErrorText(apwsWebservice.ErrorText);
            return false;
        }

        public bool UpdateTask(int gutachtenId)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData gutachtenAudaPadData;
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out gutachtenAudaPadData)) return false;
            // Same guard as the Open methods: only a record with a TaskId and Is_APWS false is
            // rejected.
            if (!gutachtenAudaPadData.Is_APWS && !string.IsNullOrEmpty(gutachtenAudaPadData.TaskId))
            {
                ErrorText = InfoKeinApwsVorgang;
                return false;
            }
            _settings.LogFilename = CombiPlusBasis.Common.FileManipulation.CreateFileName(string.Empty, "apws_updateTask.log");

            // GetTask repeats the load and guard and fetches the current server state. On a failed
            // load it returns an empty Task, which is not null and so is processed and sent below.
            // A null result from the service skips the update and the method returns true.
            var apwsTask = GetTask(gutachtenId);
            if (apwsTask != null)
            {
                // The containers are created when missing so the input can be written;
                // CLASSCalculation is also dereferenced without a check further down.
                if (apwsTask.CalculationList == null) apwsTask.CalculationList = new CalculationList();
                if (apwsTask.CalculationList.CLASSCalculation == null) apwsTask.CalculationList.CLASSCalculation = new CLASSCalculation();
                // Order matters: the labour factors from the database replace the input first,
                // then SetCalculationOptions applies the option settings to that result, and only
                // then are the X2 and X5 records blanked.
                apwsTask.CalculationList.CLASSCalculation.CLASSInput = new ApwsLohnfaktoren(_dbEngine).GetLohnfaktoren(gutachtenId, apwsTask.CalculationList.CLASSCalculation.CLASSInput);
                apwsTask.CalculationList.CLASSCalculation.CLASSInput = ApwsCalculationOptions.SetCalculationOptions(_settings, apwsTask.CalculationList.CLASSCalculation.CLASSInput);
                if(!string.IsNullOrEmpty(apwsTask.CalculationList?.CLASSCalculation?.CLASSInput?.XRecords))
                {
                    var xrecord = RemoveLohnRfCodesFromXRecors(apwsTask.CalculationList.CLASSCalculation.CLASSInput.XRecords);
                    apwsTask.CalculationList.CLASSCalculation.CLASSInput.XRecords = xrecord;
                }

                // Everything except the calculation input is removed or reset, so the update
                // carries no claim data, valuations, attachments or previous result back to the
                // service, and the calculation is flagged as not checked, not selected and not in
                // progress.
                apwsTask.BasicClaimData = null;
                apwsTask.CarValuations = null;
                apwsTask.HasAttachment = BooleanTypes.Undefined;
                apwsTask.ListAttachment = null;
                apwsTask.NumberOfAttachments = null;
                apwsTask.CalculationList.CLASSCalculation.CLASSResult = null;
                apwsTask.CalculationList.CLASSCalculation.ListAttachment = null;
                apwsTask.CalculationList.CLASSCalculation.Checked = TristateTypes.No;
                apwsTask.CalculationList.CLASSCalculation.Selected = TristateTypes.No;
                apwsTask.CalculationList.CLASSCalculation.InProgress = BooleanTypes.False;
                // Same version stamp as the private CreateTask overload writes.
                apwsTask.Versions = new Versions { Generator = "GENCODE000274", GeneratorVersion = GetVersion.GetAssemblyVersionForApws(), SAXIFVersion = "5.0" };

                var apwsWebservice = new ApwsServiceFactory(_username, _password, _settings.Endpunktkonfigurationsabschnitt);
                apwsWebservice.ProcessLoggingEvent += ApwsFactory_ProcessLoggingEvent;
                var result = apwsWebservice.UpdateTask(apwsTask);
                // Same success test as CreateTask, but the returned ids are not stored.
                if (result == null || string.IsNullOrEmpty(result.taskId) || string.IsNullOrEmpty(result.caseId))
                {
                    AddToErrorText(apwsWebservice.ErrorText);
                    return false;
                }
            }

            return true;
        }

        public bool GetTaskAndSaveToFile(int gutachtenId)
        {
            // The task is fetched before the case is loaded; an empty ItemId covers both a null
            // result and the empty Task that GetTask returns on failure.
            var apwsTask = GetTask(gutachtenId);
            if (string.IsNullOrEmpty(apwsTask?.ItemId)) return false;

            GutachtenData gutachtenData;
            GutachtenAudaPadData apwsData;
            // The load is repeated only to get the folder path; the fetched task replaces the
            // content of qapter.xml.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;

            var filePath = System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachtenData.VerzeichnisQapter, "qapter.xml");
            XmlFileManipulation.SaveAsXmlFile(apwsTask, filePath, true);
            return true;
        }

        public Task GetTask(int gutachtenId, bool withCloseTask = false)
        {
            GutachtenAudaPadData apwsData;
            GutachtenData gutachtenData;
            // Returns an empty Task rather than null on a failed load or a rejected record;
            // callers test ItemId to tell the difference.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return new Task();
            if (!apwsData.Is_APWS && !string.IsNullOrEmpty(apwsData.TaskId))
            {
                ErrorText = InfoKeinApwsVorgang;
                return new Task();
            }
            _settings.LogFilename = CombiPlusBasis.Common.FileManipulation.CreateFileName(string.Empty, "apws_getTask.log");

            var apwsWebservice = new ApwsServiceFactory(_username, _password, _settings.Endpunktkonfigurationsabschnitt);
            apwsWebservice.ProcessLoggingEvent += ApwsFactory_ProcessLoggingEvent;
            // The service result may be null; errors are appended either way.
            var result = apwsWebservice.GetTask(apwsData.TaskId);
            AddToErrorText(apwsWebservice.ErrorText);

            return result;
        }

        public bool ResetApwsData(int gutachtenId)
        {
            // Writes a record with no ids and Is_APWS false for the case, through the same
            // SaveApwsData path that links a case after CreateTask or SaveTaskIdFromSolleren.
            var audaPadData = new GutachtenAudaPadData
            {
                Gu_Id = gutachtenId,
                CaseId = null,
                TaskId = null,
                Is_APWS = false
            };
            return SaveApwsData(audaPadData);
        }

        public bool SaveDataFromTask(int gutachtenId, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, bool ausstattungAvCode, bool bewertung, bool ersteSeiteEntfernen, bool kontrollblattEntfernen, bool ausstattungKurzText, bool bilder, bool mietwagenNutzungsausfall)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData apwsData;
            if (!GetDataFromDatabase(gutachtenId, out _settings, out gutachtenData, out apwsData)) return false;

            FahrzeugData fahrzeug;
            ErgebnisData ergebnis;
            ReparaturRechnungspruefungData reparaturRechnungspruefung;
            ErgebnisSettings ergebnisSettings;
            // Both loads must succeed. The first gives settings, credentials and folders; the
            // second gives the vehicle, result and invoice check rows that the steps below change
            // in memory and save one by one.
            if (!GetDataToSaveFromDatabase(gutachtenId, out fahrzeug, out ergebnis, out reparaturRechnungspruefung, out ergebnisSettings)) return false;

            try
            {
                // The path is built by concatenation, so VerzeichnisPdf and VerzeichnisQapter must
                // themselves end with a separator; CreateTask builds the same path with
                // Path.Combine.
                var apwsTaskXml = XmlFileManipulation.LoadFromFile(_settings.VerzeichnisPdf + gutachtenData.VerzeichnisQapter + "qapter.xml");
                var apwsTask = XmlTransformation.TransformationToObject<Task>(apwsTaskXml);
                if (apwsTask == null)
                {
                    ErrorText = "apwsTask: Task Objekt ist leer";
                    return false;
                }

                // Everything in this block depends on SaveKalkulationDate, which returns false
                // without saving when the task has no X9Values or no FcRepTot. In that case no
                // history entry, reduced value, invoice check, print files, calculation text or
                // DV90 file is written.
                if (SaveKalkulationDate(apwsTask, ergebnis))
                {
                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, GutachtenHistorieAktionPk.Werte_von_Datenquelle_uebernommen);
                    SaveWertminderungAusKalkulation(apwsTask, ergebnis);
                    // SaveReparaturRechnungspruefungWuW checks VersionCalriFen again itself.
                    if (_settings.VersionCalriFen)
                    {
                        SaveReparaturRechnungspruefungWuW(apwsTask, reparaturRechnungspruefung);
                    }

                    string quelleDateiname;
                    // The chain continues only while each step succeeds: print files written, then
                    // calculation text saved, then the flag stored with the dated source name.
                    if (SavePrintOutputDatei(apwsTask, gutachtenData, out quelleDateiname))
                    {
                        if (SaveKalkulationText(apwsTask, gutachtenId, ersteSeiteEntfernen, kontrollblattEntfernen))
                        {
                            // Prefixes the current date in yyyy.MM.dd form and a hyphen, so
                            // AU00000042.PR becomes that date, a hyphen and AU00000042.PR.
                            quelleDateiname = DateTime.Now.ToString("yyyy.MM.dd") + "-" + quelleDateiname;
                            if (!SaveKennzeichenKalkulation(gutachtenData, quelleDateiname))
                            {
                                ErrorText = "Merkmal \"Kalkulation AudaPadWeb\" konnten nicht gespeichert werden.";
                                return false;
                            }
                        }
                    }

                    // Runs whenever the calculation was saved, independent of the print-file
                    // chain; its result is ignored.
                    SaveDv90Datei(apwsTask, gutachtenData);
                }

                // SetFahrzeugData returns false and sets ErrorText when the task has no vehicle;
                // the vehicle save is then skipped but the import continues. Only a failed save
                // ends it here.
                if (SetFahrzeugData(apwsTask.BasicClaimData?.Vehicle, fahrzeug, datenquelleUebernahmeOptionen))
                {
                    if (!SaveFahrzeugData(fahrzeug))
                    {
                        ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
                        return false;
                    }
                }
                // Auction equipment is written first. AusstattungenSpeichern returns without
                // writing when the auction carries equipment text, so auction data takes
                // precedence over model options.
                if (datenquelleUebernahmeOptionen.Ausstattung)
                {
                    AusstattungenAusAuktionSpeichern(apwsTask, gutachtenId);
                    AusstattungenSpeichern(apwsTask, gutachtenId, ausstattungKurzText);
                }

                // Runs after the two equipment writers and writes the DV90 equipment list through
                // the same SaveAusstattungenFahrzeug call.
                if (ausstattungAvCode)
                {
                    SaveAusstatungAusDv90(apwsTask, gutachtenId);
                }

                if (datenquelleUebernahmeOptionen.Reifen)
                {
                    SaveReifenData(apwsTask, gutachtenId);
                }

                if (datenquelleUebernahmeOptionen.VorschaedenBemerkungen)
                {
                    SaveVorschaedenBemerkungen(apwsTask, gutachtenId);
                }

                if (bewertung)
                {
                    // The flag is saved only when SaveBewertungData found a valuation source; a
                    // task without one leaves the flag unchanged and is not treated as an error.
                    if (SaveBewertungData(apwsTask, ergebnis))
                    {
                        if (!SaveKennzeichenBewertung(gutachtenData, bewertung))
                        {
                            ErrorText = "Merkmal \"Bewertung AudaPadWeb\" konnten nicht gespeichert werden.";
                            return false;
                        }
                    }
                }

                if (mietwagenNutzungsausfall)
                {
                    SaveRentalPrice(apwsTask, ergebnis, ergebnisSettings);
                }

                // Attachments and address flags run on every import that gets this far;
                // SaveAnhaenge returns false for a task without attachments, and that result is
                // ignored.
                SaveAnhaenge(apwsTask, gutachtenData, bilder);
                AdressenBegutachtetesFahrzeugAktualisieren(gutachtenData);
            }
            catch (Exception ex)
            {
                // Any exception ends the import with its full text in ErrorText. Writes done by
                // earlier steps are not undone here, since each step saves and disconnects on its
                // own.
                ErrorText = ex.ToString();
                return false;
            }
            return true;
        }

        public bool SaveTaskIdFromSolleren(GutachtenData gutachten, string taskId)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData apwsData;
            // The case is reloaded only for settings and credentials; the folder comes from the
            // passed GutachtenData.
            if (!GetDataFromDatabase(gutachten.GutachtenId, out _settings, out gutachtenData, out apwsData)) return false;

            var apwsTaskXml = XmlFileManipulation.LoadFromFile(_settings.VerzeichnisPdf + gutachten.VerzeichnisQapter + "qapter.xml");
            var apwsTask = XmlTransformation.TransformationToObject<Task>(apwsTaskXml);
            if (apwsTask == null)
            {
                ErrorText = "apwsTask: Task Objekt ist leer";
                return false;
            }

            // A mismatch is recorded in ErrorText but does not stop the method. The ids saved are
            // the ones from the file, not the taskId parameter, and the return value reflects only
            // the save.
            if (apwsTask.ItemId != taskId)
            {
                ErrorText = "apwsTask: TASKID aus der Datei stimmt mit dem Parameter taskId nicht überein" + Environment.NewLine + "Datei: " + apwsTask.ItemId + Environment.NewLine + "Parameter: " + taskId;
            }
            return SaveApwsData(gutachten.GutachtenId, apwsTask.ItemId, apwsTask.CaseId);
        }

        public bool SaveCalcTextOnly(GutachtenData gutachten, bool ersteSeiteEntfernen, bool kontrollblattEntfernen)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData apwsData;
            // Only the calculation text is re-imported from the stored task file; vehicle, result
            // and other data are left alone.
            if (!GetDataFromDatabase(gutachten.GutachtenId, out _settings, out gutachtenData, out apwsData)) return false;
            var apwsTaskXml = XmlFileManipulation.LoadFromFile(_settings.VerzeichnisPdf + gutachten.VerzeichnisQapter + "qapter.xml");
            var apwsTask = XmlTransformation.TransformationToObject<Task>(apwsTaskXml);
            if (apwsTask == null)
            {
                ErrorText = "apwsTask: Task Objekt ist leer";
                return false;
            }
            return SaveKalkulationText(apwsTask, gutachten.GutachtenId, ersteSeiteEntfernen, kontrollblattEntfernen);
        }

        public bool CanCaseMoreAssigned()
        {
            // Reads whatever settings were loaded last; before any load it is the value of the
            // default-constructed settings.
            return _settings.GleicherVorgangBeimKopieren;
        }

        public string GetErrorText()
        {
            return base.ErrorText;
        }

        /// <summary>
        /// Wie viele Tage in die Vergangenheit soll nach Vorgängen gesucht werden. Wert aus den Einstellungen 
        /// </summary>
        public int GetNumberDaysInPast()
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData audaPadData;
            // Falls back to 10 days when the load fails. That includes missing or incomplete
            // credentials, because GetDataFromDatabase returns LoadLoginData's result.
            if (!GetDataFromDatabase(0, out _settings, out gutachtenData, out audaPadData)) return 10;
            return _settings.Vorgangssuche_AnzahlTagenVergangenheit;

        }

        public List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
        {
            GutachtenData gutachtenData;
            GutachtenAudaPadData audaPadData;
            // Returns null both when the load fails and, below, when the search finds nothing.
            if (!GetDataFromDatabase(0, out _settings, out gutachtenData, out audaPadData)) return null;
            _settings.LogFilename = CombiPlusBasis.Common.FileManipulation.CreateFileName(string.Empty, "apws_findTasks.log");

            var apwsWebservice = new ApwsServiceFactory(_username, _password, _settings.Endpunktkonfigurationsabschnitt);
            apwsWebservice.ProcessLoggingEvent += ApwsFactory_ProcessLoggingEvent;
            var result = apwsWebservice.FindTasks(createFrom, createTo, vin, registrationNumber);
            AddToErrorText(apwsWebservice.ErrorText);
            // A result of Size 0 is treated like no result.
            if (result == null || result.Size == 0) return null;

            var listResult = new List<CaseSearchDataGridItem>();
            foreach (var item in result.Items)
            {
                // Each service item is copied field by field into a grid row; filtering against
                // the database is left to CheckCasesExistInDatabase.
                listResult.Add(new CaseSearchDataGridItem
                {
                    TaskId = item.TaskId,
                    CaseId = item.CaseId,
                    CreateDate = item.CreationDate,
                    Description = item.DisplayName,
                    Vin = item.VIN,
                    LicenseNumber = item.PlateNumber,
                    ManufacturerName = item.ManufacturerName,
                    BaseModelName = item.ModelName,
                    SubModelName = item.SubModelName,
                    ClaimNumber = item.ClaimNumber
                });
            }

            return listResult;
        }

        /// <summary>
        /// Es werden alle Vorgänge zurückgegeben, welche noch nicht in der Datenbank vorhanden sind.
        /// </summary>
        /// <param name="listToCheck"></param>
        public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck)
        {
            // When the settings allow one task for several cases, nothing is filtered and the
            // input is returned as is, including null. This uses _settings from the last load,
            // since this method does not load settings itself.
            if (_settings.GleicherVorgangBeimKopieren) return listToCheck;
            var result = new List<CaseSearchDataGridItem>();
            // Null or empty input gives an empty list, not null.
            if (listToCheck == null || listToCheck.Count == 0) return result;
            // Keeps an already open connection open and closes only a connection opened here.
            var dbOpen = _dbEngine.IsConnected;
            if (!dbOpen) _dbEngine.Connect();
            var apwsAccess = new GutachtenAudaPadDataAccess(_dbEngine);
            foreach (var item in listToCheck)
            {
                // One lookup per item by TaskId; items whose TaskId is already stored are dropped,
                // so three found tasks with one already linked give a list of two.
                if (!apwsAccess.CheckExistTaskId(item.TaskId))
                {
                    result.Add(item);
                }
            }
            if (!dbOpen) _dbEngine.Disconnect();
            return result;
        }


        #region dbhelper

        private bool GetDataFromDatabase(int gutachtenId, out AudapadWebserviceSettings settings, out GutachtenData gutachten, out GutachtenAudaPadData audaPad)
        {
            // Always connects and always disconnects in finally, even when the caller had the
            // connection open. The return value is LoadLoginData's result, not whether the case
            // exists: the out values are set in either case, and callers that only need settings
            // and credentials pass id 0.
            _dbEngine.Connect();
            try
            {
                var factory = new SettingsFactory(_dbEngine);
                settings = factory.GetAudapadWebserviceSettings();
                gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                audaPad = new GutachtenAudaPadDataAccess(_dbEngine).Load(gutachtenId);
                // Called while connected, so LoadLoginData leaves closing the connection to this
                // method's finally block.
                var result = LoadLoginData();
                return result;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        private bool GetDataToSaveFromDatabase(int gutachtenId,out FahrzeugData fahrzeug, out ErgebnisData ergebnis, out ReparaturRechnungspruefungData reparaturRechnungspruefung, out ErgebnisSettings ergebnisSettings)
        {
            // Returns true unless an exception is thrown; missing rows are not detected here.
            _dbEngine.Connect();
            try
            {
                // GetErster takes the first vehicle row of the case, and the import updates that
                // row only.
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
                reparaturRechnungspruefung = new ReparaturRechnungspruefungDataAccess(_dbEngine).Load(gutachtenId);
                ergebnisSettings = new SettingsFactory(_dbEngine).GetErgebnisSettings();
                // Null tax percentages on the result row are filled from the settings defaults;
                // for example a missing Mwstproz takes ErgebnisMehrwertsteuerWert.
                ergebnis.Mwstproz = ergebnis.Mwstproz ?? ergebnisSettings.ErgebnisMehrwertsteuerWert;
                ergebnis.Diffstproz = ergebnis.Diffstproz ?? ergebnisSettings.ErgebnisDifferenzsteuerWert;
                return true;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Marks the case as linked: Is_APWS true plus the ids returned by the service or read from
        /// the task file.
        /// </summary>
        private bool SaveApwsData(int gutachtenId, string taskId, string caseId)
        {
            var audaPadData = new GutachtenAudaPadData
            {
                Gu_Id = gutachtenId,
                CaseId = caseId,
                TaskId = taskId,
                Is_APWS = true
            };
            return SaveApwsData(audaPadData);
        }

        private bool SaveApwsData(GutachtenAudaPadData audaPadData)
        {
            var dbOpen = _dbEngine.IsConnected;
            if (!dbOpen) _dbEngine.Connect();
            // The save's result is not inspected; the method reports true once Save returns.
            new GutachtenAudaPadDataAccess(_dbEngine).Save(audaPadData);
            if (!dbOpen) _dbEngine.Disconnect();
            return true;
            
        }

        #endregion

        #region hilf

        private bool LoadLoginData()
        {
            // Credentials are cleared first, so a failed lookup leaves empty values rather than
            // those of an earlier call.
            _username = string.Empty;
            _password = string.Empty;
            bool dbOpen = _dbEngine.IsConnected;
            if (!dbOpen) _dbEngine.Connect();
            try
            {
                var userPasswordData = new UserPasswordDataAccess(_dbEngine).Load(_userId, UserPasswordSchnittstellen.QapterClaims);
                // A record whose interface does not match QapterClaims is treated as no
                // credentials at all.
                if (userPasswordData.SchnittstelleText != UserPasswordSchnittstellen.QapterClaims)
                {
                    AddToErrorText("QapterClaims: Anmeldedaten sind nicht vorhanden.");
                    return false;
                }
                if (string.IsNullOrEmpty(userPasswordData.Pw1) || string.IsNullOrEmpty(userPasswordData.Pw2))
                {
                    AddToErrorText("QapterClaims: Anmeldedaten sind nicht vollständig.");
                    return false;
                }
                // Pw1 supplies the user name and Pw2 the password.
                _username = userPasswordData.Pw1;
                _password = userPasswordData.Pw2;
                return true;
            }
            finally
            {
                if (!dbOpen) _dbEngine.Disconnect();
            }
        }

        #endregion

        #region apwsTask erstellen

        private Task CreateTask(int gutachtenId, Task apwsTask)
        {
            // Loads the same rows as the public methods; null is returned if either load fails.
            if (!GetDataFromDatabase(gutachtenId, out _settings, out GutachtenData gutachten, out GutachtenAudaPadData gutachtenAudaPad)) return null;

            FahrzeugData fahrzeug;
            ErgebnisData ergebnis;
            ReparaturRechnungspruefungData reparaturRechnungspruefung;
            ErgebnisSettings ergebnisSettings;
            if (!GetDataToSaveFromDatabase(gutachtenId, out fahrzeug, out ergebnis, out reparaturRechnungspruefung, out ergebnisSettings)) return null;

            if (apwsTask == null) apwsTask = new Task();

            // An existing link is kept by reusing its TaskId; otherwise ItemId and CaseId are
            // emptied so that ids from an old task file are not sent. In the reuse branch the
            // CaseId from the file stays as it is.
            if (gutachtenAudaPad != null && gutachtenAudaPad.Is_APWS && !string.IsNullOrEmpty(gutachtenAudaPad.TaskId))
            {
                apwsTask.ItemId = gutachtenAudaPad.TaskId;
            }
            else
            {
                apwsTask.ItemId = string.Empty;
                apwsTask.CaseId = string.Empty;
            }

            apwsTask.Versions = new Versions { Generator = "GENCODE000274", GeneratorVersion = GetVersion.GetAssemblyVersionForApws(), SAXIFVersion = "5.0" };
            // GuNummer fills both the display name and the foreign case id; SchadenNr becomes the
            // claim number.
            apwsTask.DisplayName = gutachten.GuNummer;
            apwsTask.ForeignCaseId = gutachten.GuNummer;
            apwsTask.ClaimNumber = gutachten.SchadenNr;
            // Attachments of the calculation and of the task are removed, so the request carries
            // none of them.
            if (apwsTask.CalculationList?.CLASSCalculation?.ListAttachment != null)
            {
                apwsTask.CalculationList.CLASSCalculation.ListAttachment = null;
            }
            if (apwsTask.ListAttachment != null)
            {
                apwsTask.ListAttachment = null;
                apwsTask.HasAttachment = BooleanTypes.Undefined;
                apwsTask.NumberOfAttachments = null;
            }
            // Accident data is created when missing, and its date is always taken from Scdatum,
            // which also becomes the valuation date below.
            if (apwsTask.BasicClaimData == null) apwsTask.BasicClaimData = new BasicClaimData();
            if (apwsTask.BasicClaimData.AccidentData == null) apwsTask.BasicClaimData.AccidentData = new AccidentData();
            apwsTask.BasicClaimData.AccidentData.AccidentDateTime = gutachten.Scdatum;
            
            // A vehicle from the file is kept when present, so fields not set here survive; it is
            // attached to the task again after the mileage is set.
            var vehicle = apwsTask.BasicClaimData.Vehicle;
            if (vehicle == null) vehicle = new Vehicle();
            if (vehicle.VehicleIdentification == null) vehicle.VehicleIdentification = new VehicleIdentification();
            vehicle.VehicleIdentification.VehicleIdentNumber = fahrzeug.Fnr;

            // Only values longer than 7 characters are converted: the first four and the last
            // three characters are joined, so 8084/111 becomes 8084111. SetFahrzeugData reverses
            // this by inserting the slash after the fourth character.
            if (!string.IsNullOrEmpty(fahrzeug.Fkba) && fahrzeug.Fkba.Length > 7)
            {
                vehicle.VehicleIdentification.KbaNumber = fahrzeug.Fkba.Substring(0, 4) + fahrzeug.Fkba.Substring(fahrzeug.Fkba.Length - 3, 3); // Bsp: 8084/111
            }

            // VehicleAdmin is replaced as a whole, so admin fields from the file that are not
            // listed here are lost. A missing first registration is sent as DateTime.MinValue, and
            // the owner count as text, empty when unknown.
            vehicle.VehicleAdmin = new VehicleAdmin
            {
                FirstRegistrationDate = fahrzeug.Ezulass1 ?? DateTime.MinValue,
                PlateNumber = fahrzeug.Fkz,
                ValuationDate = gutachten.Scdatum,
                PreviousOwnerCount = fahrzeug.Vorbesitzer.HasValue ? fahrzeug.Vorbesitzer.ToString() : string.Empty,
                NextTechCheck = fahrzeug.Hu,
                RegistrationDate = fahrzeug.Lzulass1
            };

            if (vehicle.VehicleEngineering == null) vehicle.VehicleEngineering = new VehicleEngineering();
            // Only one mileage is sent, chosen in the order estimated, read, specified. Example:
            // Km_geschaetzt_wert null and Km_gelesen_wert 85000 give source Read, Mileage and
            // ReadMileage 85000, and the unit from Km_gelesen_eh in lower case or, when that is
            // empty, from EinheitTachoAbgelesen.
            if (fahrzeug.Km_geschaetzt_wert != null)
            {
                vehicle.VehicleEngineering.MileageSource = MileageSourceTypes.Estimated;
                vehicle.VehicleEngineering.Mileage = fahrzeug.Km_geschaetzt_wert;
                vehicle.VehicleEngineering.EstimatedMileage = fahrzeug.Km_geschaetzt_wert;
                vehicle.VehicleEngineering.MileageUnit = !string.IsNullOrEmpty(fahrzeug.Km_geschaetzt_eh) ? fahrzeug.Km_geschaetzt_eh.ToLower() : _settings.EinheitTachoGeschaetzt;
            }
            else if (fahrzeug.Km_gelesen_wert != null)
            {
                vehicle.VehicleEngineering.MileageSource = MileageSourceTypes.Read;
                vehicle.VehicleEngineering.Mileage = fahrzeug.Km_gelesen_wert;
                vehicle.VehicleEngineering.ReadMileage = fahrzeug.Km_gelesen_wert;
                vehicle.VehicleEngineering.MileageUnit = !string.IsNullOrEmpty(fahrzeug.Km_gelesen_eh) ? fahrzeug.Km_gelesen_eh.ToLower() : _settings.EinheitTachoAbgelesen;
            }
            else if (fahrzeug.Km_angegeben_wert != null)
            {
                vehicle.VehicleEngineering.MileageSource = MileageSourceTypes.Specified;
                vehicle.VehicleEngineering.Mileage = fahrzeug.Km_angegeben_wert;
                vehicle.VehicleEngineering.SpecifiedMileage = fahrzeug.Km_angegeben_wert;
                vehicle.VehicleEngineering.MileageUnit = !string.IsNullOrEmpty(fahrzeug.Km_angegeben_eh) ? fahrzeug.Km_angegeben_eh.ToLower() : _settings.EinheitTachoAngegeben;
            }
            apwsTask.BasicClaimData.Vehicle = vehicle;


            // Inspection is created and dated only when Bdatum has a value; otherwise an
            // inspection from the file is left unchanged.
            if (gutachten.Bdatum != null)
            {
                if (apwsTask.Inspection == null) apwsTask.Inspection = new Inspection();
                apwsTask.Inspection.Date = gutachten.Bdatum.Value;
            }

            // Same input preparation as UpdateTask: labour factors, then calculation options, then
            // blanking of the X2 and X5 records.
            if (apwsTask.CalculationList == null) apwsTask.CalculationList = new CalculationList();
            if (apwsTask.CalculationList.CLASSCalculation == null) apwsTask.CalculationList.CLASSCalculation = new CLASSCalculation();
            apwsTask.CalculationList.CLASSCalculation.CLASSInput = new ApwsLohnfaktoren(_dbEngine).GetLohnfaktoren(gutachtenId, apwsTask.CalculationList.CLASSCalculation.CLASSInput);
            apwsTask.CalculationList.CLASSCalculation.CLASSInput = ApwsCalculationOptions.SetCalculationOptions(_settings, apwsTask.CalculationList.CLASSCalculation.CLASSInput);
            if (!string.IsNullOrEmpty(apwsTask.CalculationList?.CLASSCalculation?.CLASSInput?.XRecords))
            {
                var xrecord = RemoveLohnRfCodesFromXRecors(apwsTask.CalculationList.CLASSCalculation.CLASSInput.XRecords);
                apwsTask.CalculationList.CLASSCalculation.CLASSInput.XRecords = xrecord;
            }

            // Valuation options depend on KonstantenWertFzbw; the existing CarValuations are
            // passed in and replaced by the result.
            apwsTask.CarValuations = ApwsCarValuation.SetCarValuationOption(_settings.KonstantenWertFzbw, apwsTask.CarValuations);

            return apwsTask;
        }

        #endregion

        #region gutachten speichern

        private bool SetFahrzeugData(Vehicle vehicle, FahrzeugData fahrzeug, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            // Null inputs are the only case returning false; with every option switched off the
            // method returns true without changing anything.
            if (vehicle == null)
            {
                ErrorText = "vehicle: Objekt ist leer";
                return false;
            }

            if (fahrzeug == null)
            {
                ErrorText = "fahrzeug: Objekt ist leer";
                return false;
            }

            // In this block each field is copied only when both the group option and the field
            // option are set and the task value is non-empty, so an empty task value does not
            // erase a stored one.
            if (datenquelleUebernahmeOptionen.Fahrzeugdaten)
            {
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_Identifikationsnummer)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.VehicleIdentNumber))
                    {
                        // A changed Fnr also clears Ec; an Fnr that was empty before does not
                        // clear it.
                        if (!string.IsNullOrEmpty(fahrzeug.Fnr) && !fahrzeug.Fnr.Equals(vehicle.VehicleIdentification.VehicleIdentNumber))
                        {
                            fahrzeug.Ec = string.Empty;
                        }
                        fahrzeug.Fnr = vehicle.VehicleIdentification.VehicleIdentNumber;
                    }
                }
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_AmtlichesKennzeichen)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleAdmin?.PlateNumber))
                    {
                        fahrzeug.Fkz = vehicle.VehicleAdmin.PlateNumber;
                        // Fkz_s stores the plate without special characters, as produced by
                        // FahrzeugFunktionen.
                        fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(vehicle.VehicleAdmin.PlateNumber);
                    }
                }
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_KbaNummer)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.KbaNumber))
                    {
                        // Assumes at least seven characters and inserts the slash, so 8084111
                        // becomes 8084/111. Ec is cleared when the result differs from a stored
                        // Fkba.
                        var kbaNummer = vehicle.VehicleIdentification.KbaNumber.Substring(0, 4) + "/" + vehicle.VehicleIdentification.KbaNumber.Substring(4, 3); // 8084/111 hsn/tsn
                        if (!string.IsNullOrEmpty(fahrzeug.Fkba) && !fahrzeug.Fkba.Equals(kbaNummer))
                        {
                            fahrzeug.Ec = string.Empty;
                        }
                        fahrzeug.Fkba = kbaNummer;
                    }
                }
            }

            if (datenquelleUebernahmeOptionen.Herstellerdaten)
            {
                // For manufacturer, model and sub-model the first non-empty source wins: Vic
                // identification values first, then Vic engineering values, then the plain
                // identification names. Sub-model also tries JTrimName before JVersionName.
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Hersteller)
                {
                    //Hersteller
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleIdentification?.JManufacturerName)) fahrzeug.Ffabrikat = vehicle.VicVehicleIdentification.JManufacturerName;
                    else if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JMakeName)) fahrzeug.Ffabrikat = vehicle.VicVehicleEngineering.JMakeName;
                    else if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.ManufacturerName)) fahrzeug.Ffabrikat = vehicle.VehicleIdentification.ManufacturerName;

                    //Modell
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleIdentification?.JModelName)) fahrzeug.Ftyp = vehicle.VicVehicleIdentification.JModelName;
                    else if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JModelName)) fahrzeug.Ftyp = vehicle.VicVehicleEngineering.JModelName;
                    else if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.BaseModelName)) fahrzeug.Ftyp = vehicle.VehicleIdentification.BaseModelName;

                    //UModell
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleIdentification?.JSubModelName)) fahrzeug.Funtertyp = vehicle.VicVehicleIdentification.JSubModelName;
                    else if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JTrimName)) fahrzeug.Funtertyp = vehicle.VicVehicleEngineering.JTrimName;
                    else if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JVersionName)) fahrzeug.Funtertyp = vehicle.VicVehicleEngineering.JVersionName;
                    else if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.SubModelName)) fahrzeug.Funtertyp = vehicle.VehicleIdentification.SubModelName;
                }

                // Body type is taken only from Vic engineering data, with no fallback.
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Aufbauart)
                {
                    //Aufbauart
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JBodyType)) fahrzeug.Faufbau = vehicle.VicVehicleEngineering.JBodyType;
                }

                // When the identification mode is anything but Normal, the trimmed phantom names
                // override manufacturer, model and sub-model. This runs inside the Herstellerdaten
                // group but regardless of Herstellerdaten_Hersteller.
                if (vehicle.VehicleIdentification?.VehicleIdentificationMode != null)
                {
                    if (vehicle.VehicleIdentification.VehicleIdentificationMode != VehicleIdentificationModeTypes.Normal)
                    {
                        if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.ManufacturerPhantom)) fahrzeug.Ffabrikat = vehicle.VehicleIdentification.ManufacturerPhantom.Trim();
                        if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.ModelPhantom)) fahrzeug.Ftyp = vehicle.VehicleIdentification.ModelPhantom.Trim();
                        if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.SubModelPhantom)) fahrzeug.Funtertyp = vehicle.VehicleIdentification.SubModelPhantom.Trim();
                    }
                }

                if (datenquelleUebernahmeOptionen.Herstellerdaten_Fahrzeugart)
                {
                    // JVehicleTypePKW wins; otherwise a VehicleKind other than Unknown is
                    // converted by EnumerationTypeFactory.
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JVehicleTypePKW))
                    {
                        fahrzeug.Fart_dat = vehicle.VicVehicleEngineering.JVehicleTypePKW;
                    }
                    else if (vehicle.VehicleEngineering?.VehicleKind != VehicleKindTypes.Unknown)
                    {
                        fahrzeug.Fart_dat = EnumerationTypeFactory.GetVehicleKindType(vehicle.VehicleEngineering.VehicleKind);
                    }
                    // Fart follows Fart_dat only when Wagniskz_id is not greater than zero; a null
                    // Wagniskz_id counts as not greater than zero, so Fart_dat is copied then too.
                    if (!(fahrzeug.Wagniskz_id > 0))
                    {
                        fahrzeug.Fart = fahrzeug.Fart_dat;
                    }
                }
            }

            if (datenquelleUebernahmeOptionen.WeitereFahrzeugdaten)
            {
                // The owner count is parsed from text and kept only when it is a positive integer;
                // 0, negative or non-numeric text leave Vorbesitzer unchanged. It has no field
                // option of its own.
                if (!string.IsNullOrEmpty(vehicle.VehicleAdmin?.PreviousOwnerCount))
                {
                    if (int.TryParse(vehicle.VehicleAdmin.PreviousOwnerCount, out var result))
                    {
                        if (result > 0)
                        {
                            fahrzeug.Vorbesitzer = result;
                        }
                    }
                }
                if (datenquelleUebernahmeOptionen.Weitere_Zulassungsdaten)
                {
                    if (vehicle.VehicleAdmin?.FirstRegistrationDate != null)
                    {
                        // Ezulass3 is reset to 0 whenever Ezulass1 is replaced.
                        fahrzeug.Ezulass1 = vehicle.VehicleAdmin.FirstRegistrationDate;
                        fahrzeug.Ezulass3 = 0;
                    }

                    if (vehicle.VehicleAdmin?.RegistrationDate != null)
                    {
                        fahrzeug.Lzulass1 = vehicle.VehicleAdmin.RegistrationDate;
                    }

                    if (vehicle.VehicleAdmin?.NextTechCheck != null)
                    {
                        fahrzeug.Hu = vehicle.VehicleAdmin.NextTechCheck;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Leistung)
                {
                    if (vehicle.VehicleEngineering?.EnginePower != null)
                    {
                        // Power is split: the integral part goes into Leistung1, the result of
                        // PositionsAfterDecimalPoint into Leistung2 and the unit into Leistung3.
                        // The cast truncates, so 85.6 stores 85 in Leistung1.
                        fahrzeug.Leistung1 = (int)vehicle.VehicleEngineering.EnginePower.Value;
                        fahrzeug.Leistung2 = vehicle.VehicleEngineering.EnginePower.PositionsAfterDecimalPoint();
                        fahrzeug.Leistung3 = vehicle.VehicleEngineering.EnginePowerUnit;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Hubraum)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleEngineering?.EngineSize))
                    {
                        // EngineSize arrives as text and is turned into a rounded integer by
                        // TryGetIntRound.
                        fahrzeug.Hubraum = vehicle.VehicleEngineering.EngineSize.TryGetIntRound();
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Motorart)
                {
                    if (vehicle.VehicleEngineering?.NumberOfCylinder != null)
                    {
                        fahrzeug.Zylinder = vehicle.VehicleEngineering.NumberOfCylinder.HasValue ? (int?)vehicle.VehicleEngineering.NumberOfCylinder.GetValueOrDefault() : null;
                    }
                    // Motor takes JFuelType when present, otherwise the converted EngineType, so
                    // it is written even without fuel type text.
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JFuelType))
                    {
                        fahrzeug.Motor = vehicle.VicVehicleEngineering.JFuelType;
                    }
                    else
                    {
                        fahrzeug.Motor = EnumerationTypeFactory.GetEngineTypeTypes(vehicle.VehicleEngineering.EngineType);
                    }
                    if (!string.IsNullOrEmpty(vehicle.VicVehicleEngineering?.JEngineType))
                    {
                        fahrzeug.Bform = vehicle.VicVehicleEngineering.JEngineType;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Getriebe)
                {
                    // Vic engineering transmission data wins over the plain engineering value,
                    // which is used only when not Unknown; gear count follows the same order.
                    if (vehicle.VicVehicleEngineering?.TransmissionType != null)
                    {
                        fahrzeug.Getriebe = EnumerationTypeFactory.GetTransmissionTypes(vehicle.VicVehicleEngineering.TransmissionType);
                    }
                    else if (vehicle.VehicleEngineering?.TransmissionType != TransmissionTypeTypes.Unknown)
                    {
                        fahrzeug.Getriebe = EnumerationTypeFactory.GetTransmissionTypes(vehicle.VehicleEngineering.TransmissionType);
                    }

                    if (vehicle.VicVehicleEngineering?.GearCount != null)
                    {
                        fahrzeug.Gaenge = vehicle.VicVehicleEngineering.GearCount.HasValue ? (int?)vehicle.VicVehicleEngineering.GearCount.GetValueOrDefault() : null;
                    }
                    else if (vehicle.VehicleEngineering?.GearCount != null)
                    {
                        fahrzeug.Gaenge = vehicle.VehicleEngineering.GearCount.HasValue ? (int?)vehicle.VehicleEngineering.GearCount.GetValueOrDefault() : null;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Farbe)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleIdentification?.PaintVariant))
                    {
                        fahrzeug.Farbe = vehicle.VehicleIdentification.PaintVariant;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Sitzplaetze)
                {
                    if (vehicle.VehicleEngineering?.SeatingCapacity != null)
                    {
                        fahrzeug.Plaetze = Convert.ToInt32(vehicle.VehicleEngineering.SeatingCapacity);
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Tueren)
                {
                    if (vehicle.VehicleEngineering?.DoorCount != null)
                    {
                        fahrzeug.Tueren = Convert.ToInt32(vehicle.VehicleEngineering.DoorCount);
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Leermasse)
                {
                    if (vehicle.VehicleEngineering?.CurbWeight != null)
                    {
                        fahrzeug.Lgewicht = vehicle.VehicleEngineering.CurbWeight.HasValue ? (int?)vehicle.VehicleEngineering.CurbWeight.GetValueOrDefault() : null;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_ZulGesamtGewicht)
                {
                    if (vehicle.VehicleEngineering?.GrossWeight != null)
                    {
                        fahrzeug.Ggewicht = vehicle.VehicleEngineering.GrossWeight.HasValue ? (int?)vehicle.VehicleEngineering.GrossWeight.GetValueOrDefault() : null;
                    }
                    if (vehicle.VehicleEngineering?.Payload != null)
                    {
                        fahrzeug.Nutzlast = (int)vehicle.VehicleEngineering.Payload.Value;
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Verbrauch)
                {
                    if (vehicle.VicVehicleEngineering?.JECEConsumptionInTown != null)
                    {
                        // Town consumption replaces Verbrauch and the other values are appended,
                        // so 7.5, 5.1, 6.0 and 140 give 7.5 ltr / 5.1 ltr / 6.0 ltr / 140 g/km.
                        // Without a town value, the appended parts follow whatever Verbrauch held
                        // before.
                        fahrzeug.Verbrauch = string.Format("{0} ltr", vehicle.VicVehicleEngineering.JECEConsumptionInTown);
                    }

                    if (vehicle.VicVehicleEngineering?.JECEConsumptionOutOfTown != null)
                    {
                        fahrzeug.Verbrauch += string.Format(" / {0} ltr", vehicle.VicVehicleEngineering.JECEConsumptionOutOfTown);
                    }
                    if (vehicle.VicVehicleEngineering?.JECEConsumptionCombined != null)
                    {
                        fahrzeug.Verbrauch += string.Format(" / {0} ltr", vehicle.VicVehicleEngineering.JECEConsumptionCombined);
                    }

                    if (vehicle.VicVehicleEngineering?.JECECO2Emission != null)
                    {
                        fahrzeug.Verbrauch += string.Format(" / {0} g/km", vehicle.VicVehicleEngineering.JECECO2Emission);
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Schadstoffklasse)
                {
                    if (!string.IsNullOrEmpty(vehicle.VehicleEngineering?.EuPollutionClassification))
                    {
                        // The EU pollution text is mapped to the stored Schadstoff value by
                        // FahrzeugFunktionen.
                        fahrzeug.Schadstoff = FahrzeugFunktionen.ConvertToSchadstoffKlasse(vehicle.VehicleEngineering.EuPollutionClassification);
                    }
                }

                // Mileage is copied whenever WeitereFahrzeugdaten is set, with no field option,
                // and VehicleEngineering is read without a null check. A known source fills only
                // its own slot with the task's unit; Unknown copies each of the three separate
                // values with the unit from the settings. ToString("D") writes the plain integer,
                // e.g. 85000, into the matching Tacho field.
                if (vehicle.VehicleEngineering.MileageSource != MileageSourceTypes.Unknown)
                {
                    switch (vehicle.VehicleEngineering.MileageSource)
                    {
                        case MileageSourceTypes.Read:
                            fahrzeug.Km_gelesen_wert = vehicle.VehicleEngineering.Mileage;
                            fahrzeug.Km_gelesen_eh = vehicle.VehicleEngineering.MileageUnit;
                            if (vehicle.VehicleEngineering.Mileage != null) fahrzeug.Tacho14 = vehicle.VehicleEngineering.Mileage.Value.ToString("D");
                            break;
                        case MileageSourceTypes.Estimated:
                            fahrzeug.Km_geschaetzt_wert = vehicle.VehicleEngineering.Mileage;
                            fahrzeug.Km_geschaetzt_eh = vehicle.VehicleEngineering.MileageUnit;
                            if (vehicle.VehicleEngineering.Mileage != null) fahrzeug.Tacho24 = vehicle.VehicleEngineering.Mileage.Value.ToString("D");
                            break;
                        case MileageSourceTypes.Specified:
                            fahrzeug.Km_angegeben_wert = vehicle.VehicleEngineering.Mileage;
                            fahrzeug.Km_angegeben_eh = vehicle.VehicleEngineering.MileageUnit;
                            if (vehicle.VehicleEngineering.Mileage != null) fahrzeug.Tacho34 = vehicle.VehicleEngineering.Mileage.Value.ToString("D");
                            break;
                    }
                }
                else
                {
                    if (vehicle.VehicleEngineering.ReadMileage != null)
                    {
                        fahrzeug.Km_gelesen_wert = vehicle.VehicleEngineering.ReadMileage;
                        fahrzeug.Km_gelesen_eh = _settings.EinheitTachoAbgelesen;
                        fahrzeug.Tacho14 = vehicle.VehicleEngineering.ReadMileage.Value.ToString("D");
                    }

                    if (vehicle.VehicleEngineering.EstimatedMileage != null)
                    {
                        fahrzeug.Km_geschaetzt_wert = vehicle.VehicleEngineering.EstimatedMileage;
                        fahrzeug.Km_geschaetzt_eh = _settings.EinheitTachoGeschaetzt;
                        fahrzeug.Tacho24 = vehicle.VehicleEngineering.EstimatedMileage.Value.ToString("D");
                    }

                    if (vehicle.VehicleEngineering.SpecifiedMileage != null)
                    {
                        fahrzeug.Km_angegeben_wert = vehicle.VehicleEngineering.SpecifiedMileage;
                        fahrzeug.Km_angegeben_eh = _settings.EinheitTachoAngegeben;
                        fahrzeug.Tacho34 = vehicle.VehicleEngineering.SpecifiedMileage.Value.ToString("D");
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_MasseUeberAlles)
                {
                    var masseUeberAlles = string.Empty;
                    // Length, width and height are joined with x, skipping missing ones: length
                    // 4500 and height 1450 without width give 4500 x 1450. Maalles is left
                    // unchanged when all three are missing.
                    if (vehicle.VicVehicleEngineering?.JLength != null)
                    {
                        masseUeberAlles += vehicle.VicVehicleEngineering.JLength;
                    }
                    if (vehicle.VicVehicleEngineering?.JWidth != null)
                    {
                        if (!string.IsNullOrEmpty(masseUeberAlles))
                        {
                            masseUeberAlles += " x ";
                        }
                        masseUeberAlles += vehicle.VicVehicleEngineering.JWidth;
                    }
                    if (vehicle.VicVehicleEngineering?.JHeight != null)
                    {
                        if (!string.IsNullOrEmpty(masseUeberAlles))
                        {
                            masseUeberAlles += " x ";
                        }
                        masseUeberAlles += vehicle.VicVehicleEngineering.JHeight;
                    }
                    if (!string.IsNullOrEmpty(masseUeberAlles))
                    {
                        fahrzeug.Maalles = masseUeberAlles;
                    }
                }

            }
            return true;
        }

        private bool SaveFahrzeugData(FahrzeugData fahrzeug)
        {
            // Success is judged by RecordsAffectedNonQuery after the save, so a save that changes
            // no row counts as failure.
            if (fahrzeug == null) return false;
            _dbEngine.Connect();
            new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);
            var anzahlGespeichert = _dbEngine.RecordsAffectedNonQuery;
            _dbEngine.Disconnect();
            return anzahlGespeichert > 0;
        }

        private bool AusstattungenSpeichern(Task apwsTask, int gutachtenId, bool ausstattungKurzText)
        {
            // When the auction carries equipment text, this method writes nothing and returns
            // true, leaving the values that AusstattungenAusAuktionSpeichern just stored.
            if (apwsTask.Auction != null)
            {
                if (!string.IsNullOrEmpty(apwsTask.Auction.StandardEquipment) || !string.IsNullOrEmpty(apwsTask.Auction.OptionalEquipment))
                {
                    return true;
                }
            }

            var equipments = apwsTask?.BasicClaimData?.Vehicle?.VehicleModelOptions?.Equipments;
            if (equipments == null || equipments.Count == 0) return false;

            // Three lists: selected standard items, all optional items, and selected optional
            // items. Example: standard A and B selected, optional C selected and D not give
            // combined A, B, C; Serie A, B; Ausstattung C; Sonder C, D.
            var serienAusstattung = equipments.FindAll(match => match.MoKind == IstModelOptionKindTypes.Standard && match.Selected == TristateTypes.Yes);
            var sonderausstattung = equipments.FindAll(match => match.MoKind == IstModelOptionKindTypes.Optional);
            var ausstattung = equipments.FindAll(match => match.MoKind == IstModelOptionKindTypes.Optional && match.Selected == TristateTypes.Yes);
            var ausstattungenSeriaSonder = string.Empty;
            var ausstattungenSerie = string.Empty;
            var ausstattungenSonder = string.Empty;
            var ausstattungenAusstattung = string.Empty;

            if (serienAusstattung != null && serienAusstattung.Count > 0)
            {
                ausstattungenSerie = GetAusstattungenAsString(serienAusstattung, ausstattungKurzText);
                ausstattungenSeriaSonder += ausstattungenSerie;
                // Without SerieSonderAusstattungSeparat the Serie and Ausstattung texts are
                // emptied, and only the combined text and the Sonder text with every optional item
                // are stored.
                if (!_settings.SerieSonderAusstattungSeparat)
                {
                    //alle zusammen
                    ausstattungenSerie = string.Empty;
                }
            }

            if (ausstattung != null && ausstattung.Count > 0)
            {
                ausstattungenAusstattung = GetAusstattungenAsString(ausstattung, ausstattungKurzText);
                if (!string.IsNullOrEmpty(ausstattungenSeriaSonder)) ausstattungenSeriaSonder += ", ";
                ausstattungenSeriaSonder += ausstattungenAusstattung;
                if (!_settings.SerieSonderAusstattungSeparat)
                {
                    //alle zusammen
                    ausstattungenAusstattung = string.Empty;
                }
            }

            if (sonderausstattung != null && sonderausstattung.Count > 0)
            {
                ausstattungenSonder = GetAusstattungenAsString(sonderausstattung, ausstattungKurzText);
            }

            // All four texts are written in one call, empty ones included.
            _dbEngine.Connect();
            new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, ausstattungenSeriaSonder, ausstattungenSerie, ausstattungenAusstattung, ausstattungenSonder);
            _dbEngine.Disconnect();
            return true;
        }

        private bool AusstattungenAusAuktionSpeichern(Task apwsTask, int gutachtenId)
        {
            if (apwsTask.Auction != null)
            {
                // Standard and optional equipment are joined with a comma, which is left out when
                // the standard text is empty. Here the optional text goes into the third argument
                // and the fourth is empty, unlike in AusstattungenSpeichern.
                var ausstattungenSerie = apwsTask.Auction.StandardEquipment;
                var ausstattungenSonder = apwsTask.Auction.OptionalEquipment;
                var ausstattungenSeriaSonder = ausstattungenSerie;
                if (!string.IsNullOrEmpty(ausstattungenSeriaSonder))
                {
                    ausstattungenSeriaSonder += ", ";
                }
                ausstattungenSeriaSonder += ausstattungenSonder;
                if (!_settings.SerieSonderAusstattungSeparat)
                {
                    ausstattungenSerie = string.Empty;
                    ausstattungenSonder = string.Empty;
                }

                _dbEngine.Connect();
                new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, ausstattungenSeriaSonder, ausstattungenSerie, ausstattungenSonder, string.Empty);
                _dbEngine.Disconnect();
            }
            
            // Returns true whether or not auction data existed.
            return true;
        }

        private string GetAusstattungenAsString(List<ModelOptionDetail> equipments, bool ausstattungKurzText)
        {
            if (equipments == null || equipments.Count == 0) return string.Empty;

            var result = new List<string>();
            foreach (var equipment in equipments)
            {
                // Short text falls back to long text and the other way round; an item with neither
                // adds an empty entry between the separators.
                if (ausstattungKurzText)
                {
                    result.Add(equipment.DescShort ?? equipment.DescLong);
                }
                else
                {
                    result.Add(equipment.DescLong ?? equipment.DescShort);
                }
            }

            return string.Join(", ", result);
        }
        
        private bool SaveKennzeichenKalkulation(GutachtenData gutachten, string quelleDateiname)
        {
            if (gutachten == null)  return false;

            // SetStatusKennzeichenZurueck changes the case in memory, and the case row is saved
            // with that change.
            GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);

            _dbEngine.Connect();
            new GutachtenDataAccess(_dbEngine).Save(gutachten);
            var anzahlGespeichert = _dbEngine.RecordsAffectedNonQuery;
            // The source entry with the dated file name is written only when exactly one case row
            // was saved, while any count above zero still returns true.
            if (anzahlGespeichert == 1)
            {
                new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationAudaPadWeb(gutachten.GutachtenId, quelleDateiname);
            }

            _dbEngine.Disconnect();
            return anzahlGespeichert > 0;
        }

        private bool SaveKennzeichenBewertung(GutachtenData gutachten, bool bewertung)
        {
            if (gutachten == null) return false;
            // A false flag saves nothing and is not an error.
            if (!bewertung) return true;

            GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);

            _dbEngine.Connect();
            new GutachtenDataAccess(_dbEngine).Save(gutachten);
            var anzahlGespeichert = _dbEngine.RecordsAffectedNonQuery;
            if (anzahlGespeichert == 1)
            {
                GutachtenDatenquelleFunktionen.SetFzbwTabelleAudaPadWeb(_dbEngine, gutachten.GutachtenId);
            }
            _dbEngine.Disconnect();
            return anzahlGespeichert > 0;
        }

        private bool SaveKalkulationDate(Task apwsTask, ErgebnisData ergebnis)
        {
            // The constant holds -1 and is used as a factor that flips signs.
            const int anzahlKommastellen = -1;

            if (apwsTask == null) return false;
            // Without X9Values there is no calculation result; the message is set and nothing is
            // saved.
            if (apwsTask.CalculationList?.CLASSCalculation?.CLASSResult?.X9Values == null)
            {
                ErrorText = "Kalkulation: X9Values Objekt ist leer";
                return false;
            }

            if (ergebnis == null)
            {
                ErrorText = "ergebnis: ErgebnisData Objekt ist leer";
                return false;
            }

            var kalkulation = apwsTask.CalculationList.CLASSCalculation.CLASSResult.X9Values;
            var kalkulation2 = apwsTask.CalculationList.CLASSCalculation.CLASSInput?.IdBlockCodes;
            // Without FcRepTot the method returns false with no message, which makes
            // SaveDataFromTask skip its whole calculation block.
            if (kalkulation.FcRepTot == null) return false;
            // Mwstproz is a percentage: 19 gives 0.19. A null rate gives 0, so gross equals net.
            Decimal mwstSatz = (ergebnis.Mwstproz ?? 0) / 100;

            // Throughout this method, a zero from the task is stored as null, the same as a
            // missing value.
            ergebnis.Altteilm = kalkulation.FcOldPartTax != null && kalkulation.FcOldPartTax != 0 ? kalkulation.FcOldPartTax.Value : (decimal?)null;
            ergebnis.Repkon = kalkulation.FcRepTot != null && kalkulation.FcRepTot != 0 ? kalkulation.FcRepTot.Value : (decimal?)null;
            if (ergebnis.Repkon != null)
            {
                // Gross is net times 1 + rate rounded to cents, the tax is gross minus net, and
                // Altteilm is added to gross only after the tax is taken. Example: Repkon 1000,
                // rate 19 and Altteilm 50 give Repkob 1190, then 1240, and Repkom 190.
                ergebnis.Repkob = Math.Round(ergebnis.Repkon.Value * (1 + mwstSatz), 2);
                ergebnis.Repkom = ergebnis.Repkob - ergebnis.Repkon;
                if (ergebnis.Altteilm != null)
                {
                    ergebnis.Repkob += ergebnis.Altteilm;
                }
            }
            else
            {
                ergebnis.Repkon = null;
                ergebnis.Repkom = null;
                ergebnis.Repkob = null;
            }

            ergebnis.Gesamtn = kalkulation.GrandTotal != null && kalkulation.GrandTotal != 0 ? kalkulation.GrandTotal.Value : (decimal?)null;
            // A grand total equal to the repair total, including both null, is not stored
            // separately: all three Gesamt values become null. So GrandTotal 1000 and FcRepTot
            // 1000 leave them empty.
            if (ergebnis.Gesamtn == ergebnis.Repkon)
            {
                ergebnis.Gesamtn = null;
                ergebnis.Gesamtm = null;
                ergebnis.Gesamtb = null;
            }
            else
            {
                // Otherwise the same gross, tax and Altteilm rule as for the repair total applies.
                ergebnis.Gesamtb = Math.Round(ergebnis.Gesamtn.Value * (1 + mwstSatz), 2);
                ergebnis.Gesamtm = ergebnis.Gesamtb - ergebnis.Gesamtn;
                if (ergebnis.Altteilm != null) ergebnis.Gesamtb += ergebnis.Altteilm;
            }

            // Each present code overwrites Etabschlag, so the last present one wins in the order
            // 20, 21, 22, 23. Codes 20 and 22 are negated, while 21 and 23 are stored as they are;
            // only code 20 with 10 gives -10.
            if (kalkulation2 != null)
            {
                if (kalkulation2.IdBlockCode20 != null)
                {
                    ergebnis.Etabschlag = kalkulation2.IdBlockCode20 * anzahlKommastellen ?? null;
                }

                if (kalkulation2.IdBlockCode21 != null)
                {
                    ergebnis.Etabschlag = kalkulation2.IdBlockCode21;
                }

                if (kalkulation2.IdBlockCode22 != null)
                {
                    ergebnis.Etabschlag = kalkulation2.IdBlockCode22 * anzahlKommastellen ?? null;
                }

                if (kalkulation2.IdBlockCode23 != null)
                {
                    ergebnis.Etabschlag = kalkulation2.IdBlockCode23;
                }
            }

            ergebnis.Ersatz = kalkulation.FcPartTot != null && kalkulation.FcPartTot != 0 ? kalkulation.FcPartTot.Value : (decimal?)null;
            ergebnis.Lohn = kalkulation.FcLaborTot != null && kalkulation.FcLaborTot != 0 ? kalkulation.FcLaborTot.Value : (decimal?)null;
            ergebnis.Lack = kalkulation.FcPaintTotOverAll != null && kalkulation.FcPaintTotOverAll != 0 ? kalkulation.FcPaintTotOverAll.Value : (decimal?)null;
            ergebnis.Lackmaterial = kalkulation.FcPaintTotMat != null && kalkulation.FcPaintTotMat != 0 ? kalkulation.FcPaintTotMat.Value : (decimal?)null;
            // Paint labour is total paint minus paint material; a null on either side gives null,
            // and a difference of 0 is also stored as null. Example: 500 and 200 give 300.
            ergebnis.Lacklohn = ergebnis.Lack - ergebnis.Lackmaterial;
            if(ergebnis.Lacklohn== 0)
            {
                ergebnis.Lacklohn = null;
            }

            ergebnis.Neben = kalkulation.FcAdditionalCostTot != null && kalkulation.FcAdditionalCostTot != 0 ? kalkulation.FcAdditionalCostTot.Value : (decimal?)null;
            // abzugHaftung starts from the excess amount, including 0, and collects the other
            // deductions below. If the excess is null the sum stays null, since adding to a null
            // decimal gives null.
            var abzugHaftung = kalkulation.FcDeduExcessAmnt != null ? kalkulation.FcDeduExcessAmnt.Value : (decimal?)null;
            ergebnis.Abzug2n = kalkulation.FcDeduPrevDamage != null && kalkulation.FcDeduPrevDamage != 0 ? kalkulation.FcDeduPrevDamage.Value : (decimal?)null;
            if (ergebnis.Abzug2n != null)
            {
                // Positive deductions are made negative and negative ones kept. Example: excess
                // 300 and FcDeduPrevDamage 100 give Abzug2n -100, gross and tax derived from it,
                // and abzugHaftung 200.
                if (ergebnis.Abzug2n > 0)
                    ergebnis.Abzug2n = ergebnis.Abzug2n * anzahlKommastellen;
                ergebnis.Abzug2b = Math.Round(ergebnis.Abzug2n.Value * (1 + mwstSatz), 2);
                ergebnis.Abzug2m = ergebnis.Abzug2b - ergebnis.Abzug2n;
                abzugHaftung = abzugHaftung + ergebnis.Abzug2n;
            }
            else
            {
                ergebnis.Abzug2n = null;
                ergebnis.Abzug2m = null;
                ergebnis.Abzug2b = null;
            }

            ergebnis.Abzugm1 = kalkulation.FcDeduNfoPart != null && kalkulation.FcDeduNfoPart != 0 ? kalkulation.FcDeduNfoPart.Value : (decimal?)null;
            if (ergebnis.Abzugm1 != null)
            {
                // Same sign rule; the part deduction is also added to the running sum, e.g. 50
                // becomes -50 and lowers it from 200 to 150.
                if (ergebnis.Abzugm1 > 0)
                    ergebnis.Abzugm1 = ergebnis.Abzugm1 * anzahlKommastellen;
                abzugHaftung = abzugHaftung + ergebnis.Abzugm1;
            }

            ergebnis.Abzugl1 = kalkulation.FcDeduNfoPnt != null && kalkulation.FcDeduNfoPnt != 0 ? kalkulation.FcDeduNfoPnt.Value : (decimal?)null;
            if (ergebnis.Abzugl1 != null)
            {
                if (ergebnis.Abzugl1 > 0)
                    ergebnis.Abzugl1 = ergebnis.Abzugl1 * anzahlKommastellen;
                abzugHaftung = abzugHaftung + ergebnis.Abzugl1;
            }

            ergebnis.Abzug1n = kalkulation.GrandTotalNfoDedu != null && kalkulation.GrandTotalNfoDedu != 0 ? kalkulation.GrandTotalNfoDedu.Value : (decimal?)null;
            // The grand total deduction gets the sign rule and its own gross and tax values, but
            // it is not added to abzugHaftung.
            if (ergebnis.Abzug1n != null)
            {
                if (ergebnis.Abzug1n > 0)
                    ergebnis.Abzug1n = ergebnis.Abzug1n * anzahlKommastellen;
                ergebnis.Abzug1b = Math.Round(ergebnis.Abzug1n.Value * (1 + mwstSatz), 2);
                ergebnis.Abzug1m = ergebnis.Abzug1b - ergebnis.Abzug1n;
            }
            else
            {
                ergebnis.Abzug1n = null;
                ergebnis.Abzug1m = null;
                ergebnis.Abzug1b = null;
            }

            ergebnis.Glaslohn = kalkulation.GlassLaborTot != null && kalkulation.GlassLaborTot != 0 ? kalkulation.GlassLaborTot.Value : (decimal?)null;
            ergebnis.Glasteile = kalkulation.GlassPartTot != null && kalkulation.GlassPartTot != 0 ? kalkulation.GlassPartTot.Value : (decimal?)null;

            // With VersionIxvavel set and a non-zero sum, Abzug2n and its gross and tax are
            // replaced by the summed deductions; in the example above that is 150 instead of -100.
            if (_settings.VersionIxvavel && (abzugHaftung != null && abzugHaftung != 0))
            {
                ergebnis.Abzug2n = abzugHaftung;
                ergebnis.Abzug2b = Math.Round(ergebnis.Abzug2n.Value * (1 + mwstSatz), 2);
                ergebnis.Abzug2m = ergebnis.Abzug2b - ergebnis.Abzug2n;
            }

            // These four deduction fields are cleared on every save from the task.
            ergebnis.Abzugm2 = null;
            ergebnis.Abzuglo1 = null;
            ergebnis.Abzuglo2 = null;
            ergebnis.Abzugl2 = null;
 
            // The whole result row is saved, including values this method left untouched.
            _dbEngine.Connect();
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
            return true;
        }

        private bool SaveBewertungData(Task apwsTask, ErgebnisData ergebnis)
        {
            if (apwsTask == null) return false;
            if (ergebnis == null) return false;

            var calculation = apwsTask.CalculationList?.CLASSCalculation?.CLASSResult?.X9Values;
            var admin = apwsTask.BasicClaimData?.Vehicle?.VehicleAdmin;
            var ueberschriebenesErgebnis = apwsTask.BasicClaimData?.OverwrittenValuationResult;
            var bewertungOk = false;
            // Replacement value sources are tried in order: ReplacementAmntOverallWTax from the
            // calculation, the admin replacement amount, the overwritten replacement value, then
            // the overwritten value with irregular tax. A gross value goes into Wwertb, and a net
            // value into Wwertn with valueIsNumber set. A task with only ValueWhenNewAmount still
            // counts as a valuation, without a replacement value.
            var valueIsNumber = false;

            //Wiederbeschaffung
            if (calculation != null && calculation.ReplacementAmntOverallWTax != null && calculation.ReplacementAmntOverallWTax != 0)
            {
                ergebnis.Wwertb = calculation.ReplacementAmntOverallWTax.Value;
                bewertungOk = true;
            }
            else if (admin?.ReplacementValueAmount != null)
            {
                if (admin.ReplacementValueAmount.WithVat != 0)
                {
                    ergebnis.Wwertb = admin.ReplacementValueAmount.WithVat;
                }
                else if (admin.ReplacementValueAmount.Value != 0)
                {
                    ergebnis.Wwertn = admin.ReplacementValueAmount.Value;
                    valueIsNumber = true;
                }
                // When both admin amounts are 0 the source still counts but nothing is set, and
                // values already on ergebnis stay.
                bewertungOk = true;
            }
            else if (ueberschriebenesErgebnis?.ReplacementValue != null)
            {
                if (ueberschriebenesErgebnis.ReplacementValue.WithVat != 0)
                {
                    ergebnis.Wwertb = ueberschriebenesErgebnis.ReplacementValue.WithVat;
                }
                else if (ueberschriebenesErgebnis.ReplacementValue.Value != 0)
                {
                    ergebnis.Wwertn = ueberschriebenesErgebnis.ReplacementValue.Value;
                    valueIsNumber = true;
                }
                bewertungOk = true;
            }
            else if (ueberschriebenesErgebnis?.ReplacementValueOfIrregularTax != null)
            {
                ergebnis.Wwertb = ueberschriebenesErgebnis.ReplacementValueOfIrregularTax;
                bewertungOk = true;
            }
            else if (admin?.ValueWhenNewAmount != null)
            {
                bewertungOk = true;
            }

            if (!bewertungOk) return false;

            // Only the chosen side survives: a net value clears gross, tax and Wtext, while a
            // gross value clears net, tax and Wtext.
            if (ergebnis.Wwertn != null && valueIsNumber)
            {
                ergebnis.Wwertb = null;
                ergebnis.Wwertm = null;
                ergebnis.Wtext = string.Empty;
            }
            else if (ergebnis.Wwertb != null)
            {
                ergebnis.Wwertm = null;
                ergebnis.Wwertn = null;
                ergebnis.Wtext = string.Empty;
            }

            if (admin != null ? admin.ValuationDate != null : false)
            {
                ergebnis.Bew_date = admin.ValuationDate;
            }

            // New value is stored as net, gross and the tax as their difference, so 30000 and
            // 35700 give 5700.
            if (admin.ValueWhenNewAmount != null)
            {
                ergebnis.Nwertn = admin.ValueWhenNewAmount.Value;
                ergebnis.Nwertb = admin.ValueWhenNewAmount.WithVat;
                ergebnis.Nwertm = ergebnis.Nwertb - ergebnis.Nwertn;
            }

            _dbEngine.Connect();
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
            return true;
        }

        private bool SaveWertminderungAusKalkulation(Task apwsTask, ErgebnisData ergebnis)
        {
            // Missing input returns true without saving.
            if (apwsTask == null) return true;
            if (apwsTask.BasicClaimData?.Vehicle?.ReducedMarketValue == null) return true;
            if (ergebnis == null) return true;

            var reducedMarketValue = apwsTask.BasicClaimData.Vehicle.ReducedMarketValue;

            // A manual value greater than zero overrides the depreciation value:
            // VehicleDeprecation 800 and ManualValue 1000 store 1000, while ManualValue 0 keeps
            // 800.
            if (reducedMarketValue.VehicleDeprecation != null && reducedMarketValue.VehicleDeprecation.Value != 0)
            {
                ergebnis.Mwert = reducedMarketValue.VehicleDeprecation.Value;
            }

            if (reducedMarketValue.ManualValue != null && reducedMarketValue.ManualValue.Value > 0)
            {
                ergebnis.Mwert = reducedMarketValue.ManualValue;
            }

            // The result row is saved even when neither value was set.
            _dbEngine.Connect();
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
            return true;
        }



        private bool SaveReparaturRechnungspruefungWuW(Task apwsTask, ReparaturRechnungspruefungData reparaturRechnungspruefung)
        {
            if (apwsTask == null) return true;
            if (apwsTask.CalculationList?.CLASSCalculation?.CLASSInput == null) return true;
            if (reparaturRechnungspruefung == null) return true;
            // Checks the same setting as its caller.
            if (!_settings.VersionCalriFen) return true;

            var cLASSInput = apwsTask.CalculationList?.CLASSCalculation?.CLASSInput;
            // The highest-numbered rate present fills Abzugn1: Rate3 before Rate2 before Rate1.
            if (cLASSInput.Rate3 != null)
            {
                reparaturRechnungspruefung.Abzugn1 = cLASSInput.Rate3.Value; //Kosten: Kalkulation > 3. Lohngruppenstundensatz > Geschäftsvorfall Reparatur > Nettobetrag
            }
            else if (cLASSInput.Rate2 != null)
            {
                reparaturRechnungspruefung.Abzugn1 = cLASSInput.Rate2.Value; //Kosten: Kalkulation > 2. Lohngruppenstundensatz > Geschäftsvorfall Reparatur > Nettobetrag
            }
            else if (cLASSInput.Rate1 != null)
            {
                reparaturRechnungspruefung.Abzugn1 = cLASSInput.Rate1.Value; //Kosten: Kalkulation > 1. Lohngruppenstundensatz > Geschäftsvorfall Reparatur > Nettobetrag
            }

            if (cLASSInput.RatePaint1 != null)
            {
                reparaturRechnungspruefung.Abzugl1 = cLASSInput.RatePaint1.Value;//Kosten: Kalkulation > 1. Lohngruppenstundensatz Lohnlackierung > Geschäftsvorfall Lackierung > Nettobetrag
            }

            _dbEngine.Connect();
            new ReparaturRechnungspruefungDataAccess(_dbEngine).Save(reparaturRechnungspruefung);
            _dbEngine.Disconnect();
            return true;
        }

        private bool SaveDv90Datei(Task apwsTask, GutachtenData gutachten)
        {
            // The name pads the case id to eight digits, so id 42 gives AU00000042.90.
            var quelleDateiname = "AU" + gutachten.GutachtenId.ToString("00000000") + ".90";

            if (apwsTask == null) return false;
            var dv90 = apwsTask?.CalculationList?.CLASSCalculation?.CLASSResult?.DV90Output;
            if (string.IsNullOrEmpty(dv90)) return false;
            var dv90text = new StringBuilder();
            // DV90Output is one string of 128-character records, and each record becomes a line.
            // The length must be a multiple of 128, since Substring throws on a shorter last
            // piece.
            for (int i = 0; i < dv90.Length; i += 128)
            {
                dv90text.AppendLine(dv90.Substring(i, 128));
            }
            var quelleDateiPfad = System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, quelleDateiname); 
            FileManipulation.SaveToTextFile(dv90text.ToString(), quelleDateiPfad, Encoding.UTF8);
            // Success is judged by the file existing afterwards.
            return FileManipulation.FileExists(quelleDateiPfad);
        }

        private bool SaveAusstatungAusDv90(Task apwsTask, int gutachtenId)
        {
            if (apwsTask == null) return false;
            var dv90 = apwsTask?.CalculationList?.CLASSCalculation?.CLASSResult?.DV90Output;
            if (string.IsNullOrEmpty(dv90)) return false;
            var lines = new List<string>();
            for (int i = 0; i < dv90.Length; i += 128)
            {
                lines.Add(dv90.Substring(i, 128));
            }

            var ausstattungen = new List<string>();
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line)) continue;
                // A record counts as an equipment record when characters 8 to 10 read 163 and
                // characters 14 and 15 read 01, 02 or 03; its text fields are then cut out.
                var schluessel1 = line.Substring(8, 3);
                var schluessel2 = line.Substring(14, 2);

                if ((schluessel1 == "163")
                    && (schluessel2 == "01" || schluessel2 == "02" || schluessel2 == "03"))
                {
                    var ausstattung = Dv90AusstattungAusschneiden(line);// "06576/166"

                    if (ausstattung.Count > 0)
                    {
                        foreach (var item in ausstattung)
                        {
                            ausstattungen.Add(item);
                        }
                    }
                }
            }

            // Found texts are joined with commas into the combined field. With none found, nothing
            // is written and the method still returns true.
            if (ausstattungen.Count > 0)
            {
                _dbEngine.Connect();
                new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, string.Join(", ", ausstattungen), string.Empty, string.Empty, string.Empty);
                _dbEngine.Disconnect();
            }

            return true;
        }

        private List<string> Dv90AusstattungAusschneiden(string zeileAusstattung)
        {
            // Each record holds up to three 20-character text fields starting at 20, 56 and 92;
            // the last one ends at 112, within a 128-character record.
            var possitions = new List<int> { 20, 56, 92 };
            if (string.IsNullOrEmpty(zeileAusstattung)) return new List<string>();
            var ausstattungen = new List<string>();

            foreach (var pos in possitions)
            {
                // A field is skipped when the line is too short for it, and kept only when it is
                // non-empty after trimming.
                if(zeileAusstattung.Length < pos + 20) continue;
                var text = zeileAusstattung.Substring(pos, 20).Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    ausstattungen.Add(text);
                }
            }

            return ausstattungen;
        }

        private bool SavePrintOutputDatei(Task apwsTask, GutachtenData gutachten, out string dateinamePR)
        {
            // The out name is set before any check, so callers get it even on false; id 42 gives
            // AU00000042.PR.
            dateinamePR = "AU" + gutachten.GutachtenId.ToString("00000000") + ".PR";
            // The full text goes to a file named from the converted GuNummer plus T.txt; the part
            // before the footer goes to the PR file.
            var dateiname = GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer) + "T.txt";

            if (apwsTask == null) return false;
            var data = apwsTask?.CalculationList?.CLASSCalculation?.CLASSResult?.EditedOutput;
            if (string.IsNullOrEmpty(data)) return false;
            
            var pfad = System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, dateiname);
            FileManipulation.SaveToTextFile(data, pfad, Encoding.UTF8);
            // Splitting on the single characters of Environment.NewLine means a CR LF pair gives
            // an empty element between two lines, and those elements are copied as empty lines.
            var lines = data.Split(Environment.NewLine.ToCharArray());
            var text = new StringBuilder();
            foreach (var line in lines)
            {
                if (line.StartsWith(KennzeichenSteurungFusszeile))
                {
                    break;
                }
                text.AppendLine(line);
            }
            var pfad2 = System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, dateinamePR);
            FileManipulation.SaveToTextFile(text.ToString(), pfad2, Encoding.UTF8);
            // True only when both files exist afterwards.
            return FileManipulation.FileExists(pfad) && FileManipulation.FileExists(pfad2);
        }

        /// <summary>
        /// mit trim
        /// </summary>
        private bool SaveKalkulationText(Task apwsTask, int gutachtenId, bool ersteSeiteEntfernen, bool kontrollblattEntfernen)
        {
            // Turns EditedOutput into numbered KalkulationData rows of kind P, replacing the rows
            // of kinds P and Werkstattdaten and two long-text rows of the case. Returns false only
            // for a missing task or empty text.
            if (apwsTask == null) return false;
            var text = apwsTask?.CalculationList?.CLASSCalculation?.CLASSResult?.EditedOutput;
            if (string.IsNullOrEmpty(text)) return false;
            
            var line = text.Split(Environment.NewLine.ToCharArray());
            // Width of the prefix cut from each stored line: 5, or 6 when any line starts with the
            // two-space form A  910. Every stored line, not only A lines, loses that many leading
            // characters before TrimEnd.
            var prozessSatzKennzeichenSpalten = "A 910".Length;
            foreach (var item in line)
            {
                if (item.StartsWith(@"A  910"))
                {
                    prozessSatzKennzeichenSpalten = "A  910".Length;
                    break;
                }
            }

            var anzahlKopfzeilen = 0;
            var anzahlNichtKopfzeilen = 0;
            var darfSchreiben = false;
            var listData = new List<KalkulationData>();

            // Lines starting with H are dropped, and the loop ends at the first footer line.
            foreach (var item in line)
            {
                //Kopfzeilen
                if (item.StartsWith("H")) continue;

                //Kalkulationsblatt
                if (kontrollblattEntfernen && (item.StartsWith(@"A 910") || item.StartsWith(@"A  910")))
                {
                    // With kontrollblattEntfernen, the A 910 line and everything after it up to
                    // the next A 110 line are skipped; the A 110 line itself is kept.
                    darfSchreiben = true;
                    continue;
                }
                if (kontrollblattEntfernen & darfSchreiben)
                {
                    if (item.StartsWith(@"A 110") || item.StartsWith(@"A  110"))
                    {
                        darfSchreiben = false;
                    }
                    else
                    {
                        continue;
                    }
                }

                //Fußzeilen
                if (item.StartsWith(KennzeichenSteurungFusszeile))
                {
                    break;
                }

                //Kalkulationsblatt
                if (!kontrollblattEntfernen && (item.StartsWith(@"A 910") || item.StartsWith(@"A  910")))
                {
                    // Without removal, lines from A 910 up to but not including the next A 110
                    // line are stored and marked with Seitkz o.
                    darfSchreiben = true;
                }
                if (darfSchreiben && (item.StartsWith(@"A 110") || item.StartsWith(@"A  110")))
                {
                    darfSchreiben = false;
                }

                //ErsteSeite
                if (ersteSeiteEntfernen && (!item.StartsWith(@"A 110") && !item.StartsWith(@"A  110")))
                {
                    // With ersteSeiteEntfernen, every line before the first A 110 line is skipped;
                    // from that line on the flag is off and later lines are handled normally.
                    continue;
                }
                else if (ersteSeiteEntfernen && (item.StartsWith(@"A 110") || item.StartsWith(@"A  110")))
                {
                    ersteSeiteEntfernen = false;
                }

                if (item.StartsWith("A"))
                {
                    // Every line starting with A restarts the header counter, so that line and the
                    // following ones, AnzahlKopfzeilen lines in all, are skipped. With
                    // AnzahlKopfzeilen 2 the A line and the next line are skipped and the third is
                    // stored. Empty elements from the split count as lines here too.
                    anzahlKopfzeilen = _settings.AnzahlKopfzeilen;
                }

                if (anzahlKopfzeilen > 0)
                {
                    anzahlKopfzeilen--;
                    continue;
                }

                // Zeile numbers the stored lines from 1 without gaps.
                anzahlNichtKopfzeilen++;
                var kalkulationData = new KalkulationData
                {
                    Gu_id = gutachtenId,
                    Gkz = KalkulationKennzeichen.P.ToString("G"),
                    Zeile = anzahlNichtKopfzeilen,
                    Druck = item.Length >= prozessSatzKennzeichenSpalten ? item.Substring(prozessSatzKennzeichenSpalten).TrimEnd() : item
                };
                if (darfSchreiben) kalkulationData.Seitkz = "o";
                // Lines starting with C get Seitkz l, overriding o.
                if (item.StartsWith("C")) kalkulationData.Seitkz = "l";
                kalkulationData.Unter = "System Audatex";
                listData.Add(kalkulationData);
            }

            _dbEngine.Connect();
            var accessData = new KalkulationDataAccess(_dbEngine);
            // Old rows are deleted before the new list is saved, even when the new list is empty,
            // all between one Connect and Disconnect.
            accessData.Delete(new KalkulationData { Gu_id = gutachtenId, Gkz = KalkulationKennzeichen.P.ToString("G") });
            accessData.Delete(new KalkulationData { Gu_id = gutachtenId, Gkz = KalkulationKennzeichen.Werkstattdaten.ToString("G") });
            
            var accessLongtext = new LongTextDataAccess(_dbEngine);
            accessLongtext.Delete(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.AnweisungUndStatus.ToString("G"), Zeile = 3 });
            accessLongtext.Delete(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.GeliefertVon.ToString("G"), Zeile = 3 });
            accessData.Save(listData);
            _dbEngine.Disconnect();
            return true;
        }

        private bool SaveReifenData(Task apwsTask, int gutachtenId)
        {
            if (apwsTask == null) return false;
            // Four tyre sources are tried in order, and only the first non-empty one is used;
            // lists from different sources are not merged.
            var liste1 = apwsTask.BasicClaimData?.Vehicle?.VehicleEngineering?.VehicleTireAxlePositions;
            var liste2 = apwsTask.CarValuations?.VehicleSpecAndValueList?.IcvPostValuation?.TiresMountedValuation;
            var liste3 = apwsTask.BasicClaimData?.Vehicle?.VicVehicleIdentification?.TiresSerial;
            var liste4 = apwsTask.BasicClaimData?.Vehicle?.VehicleIdentification?.TiresSerial;

            var dbReifen = new List<ReifenData>();
            if (liste1 != null && liste1.Count > 0)
            {
                dbReifen = GetReifen(liste1);
            }
            else if (liste2 != null && liste2.Count > 0)
            {
                dbReifen = GetReifen(liste2);
            }
            else if (liste3 != null && liste3.Count > 0)
            {
                dbReifen = GetReifen(liste3);
            }
            else if (liste4 != null && liste4.Count > 0)
            {
                dbReifen = GetReifen(liste4);
            }

            if (dbReifen.Count > 0)
            {
                var functions = new ReifenFunktionen(_dbEngine);
                // SaveReifen reports success with 0; otherwise its own error text is used, or a
                // general message when it has none.
                var errorResult = functions.SaveReifen(gutachtenId, dbReifen);
                if (errorResult != 0)
                {
                    base.ErrorText = !string.IsNullOrEmpty(functions.ErrorText) ? functions.ErrorText : "Reifen wurden eingelesen, konnten aber nicht gespeichert werden.";
                }
                return errorResult == 0;
            }

            // Reached when no source had tyres or none produced a dimension, and reported as an
            // error.
            base.ErrorText = "Reifen konnten nicht ausgelesen werden.";
            return false;
        }

        private List<ReifenData> GetReifen(List<VehicleTireAxlePosition> vehicleTireAxlePositions)
        {
            if (vehicleTireAxlePositions.Count == 0) return new List<ReifenData>();
            try
            {
                // Sorts the task's own axle list front to back by PositionNoFromFront. A missing
                // position number makes .Value throw inside the comparison, and the catch leaves
                // the list in whatever order the sort reached.
                vehicleTireAxlePositions.Sort(delegate (VehicleTireAxlePosition x, VehicleTireAxlePosition y)
                {
                    return x.PositionNoFromFront.Value.CompareTo(y.PositionNoFromFront.Value);
                });
            }
            catch
            {
                //solange es Audatex falsch lierfert, Fehler auffangen
            }
            var reifen = new List<ReifenData>();

            foreach (var axle in vehicleTireAxlePositions)
            {
                switch (axle.PositionName)
                {
                    case PositionNameRoleTypes.Front:
                    case PositionNameRoleTypes.SecondFront:
                        foreach (var tire in axle.VehicleTires)
                        {
                            var entry = new ReifenData();
                            // The dimension text is built from its parts: 205, 55, R, 16, 91 and V
                            // give 205 / 55 R 16 91V. When all parts are empty only the slash
                            // remains after trimming, and such tyres are skipped below.
                            entry.Rdim = (tire.TireWidth + " / " + tire.HeightWidthRatio + " " + tire.TiresConstruction + " " + tire.RimDiameter + " " + tire.LoadIndex + tire.SpeedClass).Trim();
                            entry.Rfabr = tire.Manufacturer;
                            entry.Rart = EnumerationTypeFactory.GetTireCategoryRoleTypes(tire.TireCategory);
                            entry.Rprof = tire.TreadDepth;
                            entry.Rzustand = EnumerationTypeFactory.GetTireConditionRoleTypes(tire.TireCondition);
                            // Front-axle labels start with v. and rear-axle labels with h.; a
                            // position with no matching case leaves Rpos empty.
                            switch (tire.TirePositionOnAxle)
                            {
                                case TirePositionOnAxleRoleTypes.Center:
                                    entry.Rpos = "v.";
                                    break;
                                case TirePositionOnAxleRoleTypes.Left:
                                    entry.Rpos = "v.l.";
                                    break;
                                case TirePositionOnAxleRoleTypes.LeftInner:
                                    entry.Rpos = "v.l.i.";
                                    break;
                                case TirePositionOnAxleRoleTypes.LeftOuter:
                                    entry.Rpos = "v.l.a.";
                                    break;
                                case TirePositionOnAxleRoleTypes.Right:
                                    entry.Rpos = "v.r.";
                                    break;
                                case TirePositionOnAxleRoleTypes.RightInner:
                                    entry.Rpos = "v.r.i.";
                                    break;
                                case TirePositionOnAxleRoleTypes.RightOuter:
                                    entry.Rpos = "v.r.a.";
                                    break;
                                case TirePositionOnAxleRoleTypes.Spare:
                                    entry.Rpos = "Res.";
                                    break;
                            }
                            // Second axles append 2 to a non-empty label, so v.l. becomes v.l.2.
                            if (axle.PositionName == PositionNameRoleTypes.SecondFront)
                            {
                                if (!string.IsNullOrEmpty(entry.Rpos))
                                {
                                    entry.Rpos = entry.Rpos + "2";
                                }
                            }

                            if (entry.Rdim.Trim() != "/")
                            {
                                reifen.Add(entry);
                            }
                        }
                        break;
                    case PositionNameRoleTypes.Rear:
                    case PositionNameRoleTypes.SecondRear:
                        foreach (var tire in axle.VehicleTires)
                        {
                            var entry = new ReifenData();
                            entry.Rdim = (tire.TireWidth + " / " + tire.HeightWidthRatio + " " + tire.TiresConstruction + " " + tire.RimDiameter + " " + tire.LoadIndex + tire.SpeedClass).Trim();
                            entry.Rfabr = tire.Manufacturer;
                            entry.Rart = EnumerationTypeFactory.GetTireCategoryRoleTypes(tire.TireCategory);
                            entry.Rprof = tire.TreadDepth;
                            entry.Rzustand = EnumerationTypeFactory.GetTireConditionRoleTypes(tire.TireCondition);
                            switch (tire.TirePositionOnAxle)
                            {
                                case TirePositionOnAxleRoleTypes.Center: entry.Rpos = "h."; break;
                                case TirePositionOnAxleRoleTypes.Left: entry.Rpos = "h.l."; break;
                                case TirePositionOnAxleRoleTypes.LeftInner: entry.Rpos = "h.l.i."; break;
                                case TirePositionOnAxleRoleTypes.LeftOuter: entry.Rpos = "h.l.a."; break;
                                case TirePositionOnAxleRoleTypes.Right: entry.Rpos = "h.r."; break;
                                case TirePositionOnAxleRoleTypes.RightInner: entry.Rpos = "h.r.i."; break;
                                case TirePositionOnAxleRoleTypes.RightOuter: entry.Rpos = "h.r.a."; break;
                                case TirePositionOnAxleRoleTypes.Spare: entry.Rpos = "Res."; break;
                            }
                            if (axle.PositionName == PositionNameRoleTypes.SecondRear)
                            {
                                if (!string.IsNullOrEmpty(entry.Rpos))
                                {
                                    entry.Rpos = entry.Rpos + "2";
                                }
                            }

                            if (entry.Rdim.Trim() != "/")
                            {
                                reifen.Add(entry);
                            }
                        }
                        break;
                    case PositionNameRoleTypes.Spare:
                        foreach (var tire in axle.VehicleTires)
                        {
                            var entry = new ReifenData();
                            entry.Rdim = (tire.TireWidth + " / " + tire.HeightWidthRatio + " " + tire.TiresConstruction + " " + tire.RimDiameter + " " + tire.LoadIndex + tire.SpeedClass).Trim();
                            entry.Rfabr = tire.Manufacturer;
                            entry.Rart = EnumerationTypeFactory.GetTireCategoryRoleTypes(tire.TireCategory);
                            entry.Rprof = tire.TreadDepth;
                            // Tyres on a spare axle are all labelled Res., and Rzustand is not set
                            // for them.
                            entry.Rpos = "Res.";
                            if (entry.Rdim.Trim() != "/")
                            {
                                reifen.Add(entry);
                            }
                        }
                        break;
                }
                
            }

            return reifen;
        }

        private bool SaveAnhaenge(Task apwsTask, GutachtenData gutachten, bool bilder)
        {
            if (apwsTask == null) return false;
            var anhaenge = apwsTask.ListAttachment;
            // Returns false when there are no attachments, and the import ignores that result.
            if (anhaenge == null || anhaenge.Count == 0) return false;
            var imageList = new Dictionary<string, string>();
            foreach (var datei in anhaenge)
            {
                var fileName = FileManipulation.CheckInvalidFileNameChars(datei.FileName);
                // JPEG attachments are only collected, and only when bilder is set; every other
                // attachment is written to the case PDF folder.
                if (datei.FileExtension.Equals("jpeg", StringComparison.OrdinalIgnoreCase) || datei.FileExtension.Equals("jpg", StringComparison.OrdinalIgnoreCase))
                {
                    if (bilder)
                    {
                        // Nameless images become bilddatei.jpg, and .jpeg is shortened to .jpg.
                        // Dictionary Add throws when two images end up with the same name; inside
                        // SaveDataFromTask that exception becomes the error text.
                        if (string.IsNullOrEmpty(fileName)) fileName = "bilddatei.jpg";
                        else
                        {
                            fileName = fileName.Replace(".jpeg", ".jpg");
                        }
                        // Only the first entry of ListContents is used for each attachment.
                        imageList.Add(fileName, datei.ListContents[0]);
                    }
                }
                else
                {
                    // The file name falls back to the bare extension when
                    // CheckInvalidFileNameChars gives null.
                    FileManipulation.SaveToBinaryFile(datei.ListContents[0], System.IO.Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, fileName ?? datei.FileExtension));
                    // A missing AttachmentContent is taken from the file name up to its first dot,
                    // so CalculationReport.pdf gives CalculationReport.
                    if (datei.AttachmentContent == null)
                    {
                        var dotIndex = datei.FileName.IndexOf('.');
                        if (dotIndex == -1) datei.AttachmentContent = datei.FileName;
                        else datei.AttachmentContent = datei.FileName.Substring(0, dotIndex);
                    }

                    var quelle = CaptionApws;
                    // A VinReport is registered for any file type, with the caption alone as
                    // source. Other attachments are registered only when they are PDFs, with the
                    // content appended to the source. Other non-PDF files are written to disk but
                    // not registered.
                    if (datei.AttachmentContent.Equals("VinReport", StringComparison.OrdinalIgnoreCase))
                    {
                        GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachten.GutachtenId, fileName, quelle, DokumentArtId.DataQuellenAuswahlFahrzeugidentifikation);
                    }
                    else if (!string.IsNullOrEmpty(datei.FileName) && datei.FileName.EndsWithIgnoreCase(".pdf"))
                    {
                        quelle += datei.AttachmentContent;
                        // ValuationReport and EstimateMarketReplacementReport become
                        // DataZweitgutachten, CalculationReport becomes
                        // DataQuellenAuswahlFahrzeugidentifikation like VinReport, and anything
                        // else becomes DataQuelle.
                        if (datei.AttachmentContent.Equals("ValuationReport", StringComparison.OrdinalIgnoreCase))
                        {
                            GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachten.GutachtenId, fileName, quelle, DokumentArtId.DataZweitgutachten);
                        }
                        else if (datei.AttachmentContent.Equals("CalculationReport", StringComparison.OrdinalIgnoreCase))
                        {
                            GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachten.GutachtenId, fileName, quelle, DokumentArtId.DataQuellenAuswahlFahrzeugidentifikation);
                        }
                        else if (datei.AttachmentContent.Equals("EstimateMarketReplacementReport", StringComparison.OrdinalIgnoreCase))
                        {
                            GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachten.GutachtenId, fileName, quelle, DokumentArtId.DataZweitgutachten);
                        }
                        else
                        {
                            GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachten.GutachtenId, fileName, quelle, DokumentArtId.DataQuelle);
                        }
                    }
                }

            }

            if (bilder && imageList.Count > 0)
            {
                // Images are saved together into the case picture folder below VerzeichnisBild.
                GutachtenFotoFunktionen.SaveBilderImVerzeichnis(System.IO.Path.Combine(_settings.VerzeichnisBild, gutachten.VerzeichnisBild), imageList);
            }
            return true;
        }

        /// <summary>
        /// mit trim
        /// </summary>
        private bool SaveVorschaedenBemerkungen(Task apwsTask, int gutachtenId)
        {
            // Builds up to three long-text rows of kind VorschaedenLackiert. Row 3 takes the
            // previous-damage comment and the repaired-within and repaired-outside comments, row 4
            // the two unrepaired comments, and row 5 the VehicleAdmin comment. Returns false when
            // there is neither a damage list nor a comment.
            if (apwsTask == null) return false;
            var list = apwsTask.BasicClaimData?.Vehicle?.ListVehicleDamage;
            var locationInfo = apwsTask.BasicClaimData?.Vehicle?.VehicleAdmin?.Comment;
            if (list == null && string.IsNullOrEmpty(locationInfo)) return false;

            var vorschaeden = string.Empty;
            var lackiert = string.Empty;
            var ausserhalb = string.Empty;
            var nichtLackiertInnen = string.Empty;
            var nichtLackiertAussen = string.Empty;

            if (apwsTask.BasicClaimData?.Vehicle?.PreviousDamage != null)
            {
                vorschaeden = apwsTask.BasicClaimData.Vehicle.PreviousDamage.Comment;
            }

            if (list != null)
            {
                // Later entries with the same description overwrite earlier ones; descriptions
                // matching none of the four are ignored.
                foreach (var item in list)
                {
                    if (item.DamageDescription.Equals("previousDamageRepairedWithin"))
                    {
                        //Lackierte Vorschäden
                        lackiert = item.Comment;
                    }
                    if (item.DamageDescription.Equals("previousDamageRepairedOutside"))
                    {
                        //Lackierte Vorschäden
                        ausserhalb = item.Comment;
                    }
                    else if (item.DamageDescription.Equals("previousDamageUnrepairedWithin"))
                    {
                        //Unlackierte Vorschäden
                        nichtLackiertInnen = item.Comment;
                    }
                    else if (item.DamageDescription.Equals("previousDamageUnrepairedOutside"))
                    {
                        //Unlackierte Vorschäden
                        nichtLackiertAussen = item.Comment;
                    }
                }
            }
            var dbOpen = _dbEngine.IsConnected;
            if (!dbOpen)
            {
                _dbEngine.Connect();
            }
            try
            {
                var longText = new LongTextDataAccess(_dbEngine);
                var longTextTexte = new StringBuilder();
                longTextTexte.AppendLine(vorschaeden);
                longTextTexte.AppendLine(lackiert);
                longTextTexte.AppendLine(ausserhalb);
                // Parts are written one per line and trimmed as a whole, so empty parts vanish at
                // the ends: empty, X and empty give just X. An empty part in the middle leaves a
                // blank line.
                var text = longTextTexte.ToString().Trim();
                // An empty text writes nothing, so an existing row for that line is not touched.
                if (!string.IsNullOrEmpty(text))
                {
                    longText.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.VorschaedenLackiert.ToString("G"), Zeile = 3, Ltext = text });
                }

                longTextTexte = new StringBuilder();
                longTextTexte.AppendLine(nichtLackiertInnen);
                longTextTexte.AppendLine(nichtLackiertAussen);
                text = longTextTexte.ToString().Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    longText.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.VorschaedenLackiert.ToString("G"), Zeile = 4, Ltext = text });
                }

                if (!string.IsNullOrEmpty(locationInfo))
                {
                    longText.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.VorschaedenLackiert.ToString("G"), Zeile = 5, Ltext = locationInfo });
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are appended to ErrorText and reported as false; the finally block
                // closes the connection only when it was opened here.
                base.AddToErrorText($"SaveVorschaedenBemerkungen:{Environment.NewLine}{ex}");
                return false;
            }
            finally
            {
                if (!dbOpen)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        private void AdressenBegutachtetesFahrzeugAktualisieren(GutachtenData gutachten)
        {
            // Both rows are loaded on one connection, the flags are decided in memory, and the
            // save uses a second connection.
            _dbEngine.Connect();
            var scartData = new SchadenartenDataAccess(_dbEngine).LoadSchadenartById(gutachten.Scart_id);
            var aquiseData = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            _dbEngine.Disconnect();

            // Nothing changes when the Schadenart row or the case addresses are missing.
            if (scartData == null || aquiseData == null || aquiseData.Count == 0) return;

            // The Schadenart id decides which address gets Fguta 1: for ids 1, 4, 5 and 6 the one
            // with Adr_id 2, for 3 none, and for any other id the one with Adr_id 1. All other
            // addresses get 0.
            switch (scartData.Id)
            {
                case 1:
                case 4:
                case 5:
                case 6:
                    foreach (var adresse in aquiseData)
                    {
                        adresse.Fguta = adresse.Adr_id == 2 ? 1 : 0;
                    }
                    break;
                case 3:
                    foreach (var adresse in aquiseData)
                    {
                        adresse.Fguta = 0;
                    }
                    break;
                default:
                    foreach (var adresse in aquiseData)
                    {
                        adresse.Fguta = adresse.Adr_id == 1 ? 1 : 0;
                    }
                    break;
            }
            _dbEngine.Connect();
            new GutachtenAdresseDataAccess(_dbEngine).Save(aquiseData);
            _dbEngine.Disconnect();
        }

        /// <summary>
        /// Da X2 und X5 mit Bruttosätzen immer wieder Probleme macht, wenn sich das calcSetup in Oberfläche geändert hat und dann Kalkulation beginnt, ohne das audaweb neu geöffnet wird
        /// aus diesem Grund die Reduktion auf X -> va + ha
        /// </summary>
        private string RemoveLohnRfCodesFromXRecors(string xRecord)
        {
            // Walks the string in 128-character records. X2 and X5 records keep only their
            // two-letter prefix, padded with spaces to 128; the rest are copied unchanged, so the
            // total length stays the same. The input length must be a multiple of 128 for
            // Substring, and empty input returns empty.
            if (string.IsNullOrEmpty(xRecord)) return string.Empty;
            var xRecordNeu = string.Empty;
            for (int i = 0; i < xRecord.Length; i += 128)
            {
                var x0257 = xRecord.Substring(i, 128);
                if (!x0257.StartsWith("X5") && !x0257.StartsWith("X2"))
                {
                    xRecordNeu += x0257;
                }
                else
                {
                    xRecordNeu += (x0257.Substring(0, 2) + new string(' ', 128)).Substring(0, 128);
                }
            }

            return xRecordNeu;
        }

        private void SaveRentalPrice(Task apwsTask, ErgebnisData ergebnis, ErgebnisSettings ergebnisSettings)
        {
            // Returns without saving when the task has neither Vic engineering data nor
            // overwritten results.
            if (apwsTask?.BasicClaimData?.Vehicle?.VicVehicleEngineering == null && apwsTask?.BasicClaimData?.OverwrittenUstResults == null)
            {
                return;
            }

            var speichern = false;
            var UstUeberschrieben = apwsTask?.BasicClaimData?.OverwrittenUstResults;
            var vehicleEngineering = apwsTask?.BasicClaimData?.Vehicle?.VicVehicleEngineering;

            // Overwritten results, when present, are the only source, even if they hold nothing
            // usable; engineering data is used only without them. Each part is copied when it has
            // a code or an amount, together with the default texts from ergebnisSettings and the
            // source marker.
            if (UstUeberschrieben != null)
            {
                if (!string.IsNullOrEmpty(UstUeberschrieben.CarRentalCostGroup) || UstUeberschrieben.CarRentalCostAmount != null)
                {
                    ergebnis.MietGruppe = UstUeberschrieben.CarRentalCostGroup;
                    ergebnis.MietAusfall = UstUeberschrieben.CarRentalCostAmount;
                    ergebnis.MietText = ergebnisSettings.VorgabetextMietwagenklasse;
                    ergebnis.MietAbrufQuelle = MietAbrufQuelle;
                    speichern = true;
                }
                if (!string.IsNullOrEmpty(UstUeberschrieben.BreakCompensationCode) || UstUeberschrieben.BreakCompensationAmount != null)
                {
                    ergebnis.Nagruppe = UstUeberschrieben.BreakCompensationCode;
                    ergebnis.Nausfall = UstUeberschrieben.BreakCompensationAmount;
                    ergebnis.Natext = ergebnisSettings.VorgabetextNutzungsausfall;
                    ergebnis.NaAbrufQuelle = MietAbrufQuelle;
                    speichern = true;
                }
            }
            else if (vehicleEngineering != null)
            {
                if (!string.IsNullOrEmpty(vehicleEngineering.JRentalCarClass))
                {
                    ergebnis.MietGruppe = vehicleEngineering.JRentalCarClass;
                    // Engineering data gives a rental class but no amount, so MietAusfall is
                    // cleared.
                    ergebnis.MietAusfall = null;
                    ergebnis.MietText = ergebnisSettings.VorgabetextMietwagenklasse;
                    ergebnis.MietAbrufQuelle = MietAbrufQuelle;
                    speichern = true;
                }

                if (!string.IsNullOrEmpty(vehicleEngineering.JBreakCompensationCode) || vehicleEngineering.JBreakCompensation != null)
                {
                    ergebnis.Nagruppe = vehicleEngineering.JBreakCompensationCode;
                    ergebnis.Nausfall = vehicleEngineering.JBreakCompensation.HasValue ? (decimal?)vehicleEngineering.JBreakCompensation.GetValueOrDefault() : null;
                    ergebnis.Natext = ergebnisSettings.VorgabetextNutzungsausfall;
                    ergebnis.NaAbrufQuelle = MietAbrufQuelle;
                    speichern = true;
                }
            }

            // Both group tables are updated with the current values on ergebnis, including ones
            // this call did not change, before the result row is saved.
            if (speichern)
            {
                _dbEngine.Connect();
                new NutzungsausfallDataAccess(_dbEngine).SaveNutzungsausfallGruppe(ergebnis.Nagruppe, ergebnis.Nausfall);
                new MietwagenklasseDataAccess(_dbEngine).SaveMietwagenklassenGruppe(ergebnis.MietGruppe, ergebnis.MietAusfall);
                new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
                _dbEngine.Disconnect();
            }
        }
        #endregion


        #region allgemein

        private void ApwsFactory_ProcessLoggingEvent(string toLog)
        {
            // The password is replaced by asterisks wherever it appears. The empty check is needed
            // because String.Replace throws on an empty search string.
            if (!string.IsNullOrEmpty(_password)) toLog = toLog.Replace(_password, "*****");
            // SaveToLog receives the logging switch, folder, file name and deletion setting from
            // _settings together with the masked text; whatever it returns is appended to
            // ErrorText.
            base.AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        private void StartBrowser(string url)
        {
            // A browser helper is created per call for this database.
            var browser = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
            browser.StartBrowser(url);
        }

        #endregion
    }
}
