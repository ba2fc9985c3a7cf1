/*
 * Links appraisals in the local database with cases on the gt motive web service. It searches for
 * cases; creates, updates, copies and reads them; fetches reports as PDF, RTF or HTML; and imports
 * the returned estimate into vehicle, result, equipment and tire data. Most public methods first
 * call GetDataFromDatabase, which loads settings, appraisal, vehicle, the gt motive case record
 * and login data once and caches them in fields until the flag is cleared. Each call then builds a
 * fresh GtmotiveWebService with its own log file, builds the request through
 * GtmotiveWebRequestsFactory with the cached credentials, and writes the returned URL and status
 * back into the case record. ReadVorgang writes gtmotiveEstimate.xml, which ReadReportAsHtmlAlt
 * and SaveDataToVorgang read later, so it must run before them. Most failures come back as a false
 * or null result with a message in ErrorText.
 */
using CombiPlusBasis.Common;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusCore;
using CombiPlusGui.Datenquellen;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using LormeMex.Kalkulation;
using LormeMex.WebBrowser;
using RensaFenBasis;
using RensaFenGtmotive;
using System;
using System.Collections.Generic;
using System.IO;
using RensaFenGtmotive.Objects.Request;
using RensaFenGtmotive.Objects.Response;
using RensaFenGtmotive.Objects.Report;

namespace LormeMex.Gtmotive
{
    /// <summary>
    /// Keeps one appraisal's loaded data in fields between calls, so a single instance works on the
    /// appraisal it loaded first until the load flag is cleared.
    /// </summary>
    public class GtmotiveWorkingWebservice : ErrorTextBasis, ICaseSearch
    {
        /// <summary>
        /// Name of the service as it is put into user messages, for example the flag error in
        /// SaveDataToVorgang.
        /// </summary>
        public const string CaptionGtmotive = "gt motive";

        private readonly int _userId;
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// True once GetDataFromDatabase has loaded everything successfully; while true, later
        /// loads return at once without reading the database, whatever appraisal id they are given.
        /// </summary>
        private bool _isCommonDataLoaded;
        /// <summary>
        /// Starts as default settings so the field is never null before the first load; each full
        /// load replaces it with the stored settings.
        /// </summary>
        private GtmotiveWebserviceSettings _settings = new GtmotiveWebserviceSettings();
        /// <summary>
        /// Credentials put into every request; set by LoadLoginData and left null when the login
        /// data are missing or incomplete.
        /// </summary>
        private requestAutenticationData _autenticationData = null;
        private GutachtenData _gutachten = null;
        private FahrzeugData _fahrzeug = null;
        /// <summary>
        /// Case record linking an appraisal to its gt motive estimate id (CalculationId), URL and
        /// last status; null when the appraisal has none yet.
        /// </summary>
        private FahrzeugGtmotiveData _fahrzeugGtmotive = null;

        /// <summary>
        /// Only stores the user and builds the engine; no connection is opened and nothing is
        /// loaded until a method calls GetDataFromDatabase.
        /// </summary>
        public GtmotiveWorkingWebservice(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));

            ErrorText = string.Empty;
            _isCommonDataLoaded = false;
        }

        public bool CanCaseMoreAssigned()
        {
            return false;
        }

        public string GetErrorText()
        {
            return ErrorText;
        }

        /// <summary>
        /// Loads with id 0 in search mode, so only settings and login data must be present; if that
        /// load fails the fallback is 10 days.
        /// </summary>
        public int GetNumberDaysInPast()
        {
            if (!GetDataFromDatabase(0, true))
                return 10;

            return _settings.Vorgangssuche_AnzahlTagenVergangenheit;
        }

        /// <summary>
        /// Returns null when loading fails or the service returns no list, and also when the list
        /// is empty and the service reported no error. Otherwise it returns one item per estimate
        /// left after filtering, which can be an empty list.
        /// </summary>
        public List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(0, true))
                return null;

            // SaveToLogFile reads LogFilename from the settings, so it must be set before the
            // service can raise logging events; each operation uses its own file name.
            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_getCaseList.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            // A search range given as null or DateTime.MinValue means "not set": it defaults to today
            // minus the configured number of days, up to and including today (end is tomorrow
            // 00:00). Example: 10 days on the 20th gives the 10th to the 21st.
            if (createFrom == null || createFrom == DateTime.MinValue)
            {
                // GetNumberDaysInPast reads nothing new here, because the load above has already
                // cached the settings.
                createFrom = DateTime.Now.Date.AddDays(GetNumberDaysInPast() * -1);
            }
            if (createTo == null || createTo == DateTime.MinValue)
            {
                createTo = DateTime.Now.Date.AddDays(1);
            }
            // The request carries only the date range and the credentials; VIN and registration
            // filtering happens afterwards on the returned list.
            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequestSearchCases(createFrom.Value, createTo.Value);

            List<estimateType> estimates = webservice.GetCaseListFromSearche(request);
            // With a service error the list is still filtered if it came back; without a list the
            // search returns null.
            if (!string.IsNullOrEmpty(webservice.ErrorText))
            {
                AddToErrorText(webservice.ErrorText);
                if (estimates == null)
                    return null;
            }
            else
            {
                if (estimates == null || estimates.Count == 0)
                    return null;

                AddToErrorText(webservice.ErrorText);
            }

            // Both filters use exact, case-sensitive equality and run one after the other, so
            // giving both keeps only estimates that match both.
            if (!string.IsNullOrEmpty(vin))
                estimates = estimates.FindAll(match => match.vin == vin);

            if (!string.IsNullOrEmpty(registrationNumber))
                estimates = estimates.FindAll(match => match.registrationNumber == registrationNumber);

            var resultList = new List<CaseSearchDataGridItem>();
            foreach (estimateType estimate in estimates)
            {
                // The service's estimate id fills TaskId, CaseId and Description;
                // CheckCasesExistInDatabase later looks up Description as the calculation id.
                resultList.Add(new CaseSearchDataGridItem
                {
                    TaskId = estimate.estimateId,
                    CaseId = estimate.estimateId,
                    CreateDate = estimate.dateAdded,
                    Description = estimate.estimateId,
                    Vin = estimate.vin,
                    LicenseNumber = estimate.registrationNumber,
                    ManufacturerName = estimate.make,
                    BaseModelName = estimate.model
                });
            }

            return resultList;
        }

        /// <summary>
        /// Keeps only the items whose Description is not yet stored as a calculation id. For null
        /// or empty input it returns an empty list without touching the database.
        /// </summary>
        public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck)
        {
            var returnList = new List<CaseSearchDataGridItem>();
            if (listToCheck == null || listToCheck.Count == 0) return returnList;

            // The connection is opened only if it was closed, and closed again only in that case,
            // so a connection the caller already had open stays open.
            bool isConnected = _dbEngine.IsConnected;
            if (!isConnected) _dbEngine.Connect();

            var fahrzeugGtmotiveDA = new FahrzeugGtmotiveDataAccess(_dbEngine);
            foreach (CaseSearchDataGridItem item in listToCheck)
            {
                if (fahrzeugGtmotiveDA.CheckExistCalculationId(item.Description))
                    continue;

                returnList.Add(item);
            }

            if (!isConnected) _dbEngine.Disconnect();

            return returnList;
        }

        /// <summary>
        /// Creates the case on the service for an appraisal without a calculation id, or hands over
        /// to UpdateVorgang without labor rates when it already has one. Returns true only when the
        /// service returned a URL; the case record is saved either way.
        /// </summary>
        public bool CreateVorgang(int gutachtenId)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            // With no stored case record, a new one for this appraisal is made without a
            // calculation id, so the create path below is taken.
            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                _fahrzeugGtmotive = new FahrzeugGtmotiveData { GuId = gutachtenId, Gkz = 0 };
            }
            // Vorgang bereits vorhanden - aktualisieren
            if (!string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                // UpdateVorgang calls GetDataFromDatabase again, which returns the data already
                // cached by the load above.
                return UpdateVorgang(gutachtenId, false);
            }
            // die erste ID erstellen
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                // The id is built only from the current clock and is sent as the case id in the
                // create request.
                _fahrzeugGtmotive.CalculationId = CreateNewEstimateId(gutachtenId);
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_createCase.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            // Vehicle info carries mileage, registration and VIN when present; user data carries
            // the labor rates from GtmotiveLohnfaktoren and empty date attributes.
            var vehicleInfo = ConvertToVehicleInfo(_fahrzeug);
            var userData = ConvertToUserData(_gutachten, _fahrzeug);
            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("create", _fahrzeugGtmotive.CalculationId, vehicleInfo, userData);

            // Request senden
            codeurl url = webservice.CreateCase(request);
            // On failure the URL is cleared and the service's status code and description are kept
            // in the record; on success both are cleared and the trimmed URL is stored.
            if (url == null)
            {
                ErrorText = webservice.ErrorText;
                _fahrzeugGtmotive.Browserurl = string.Empty;
                _fahrzeugGtmotive.Statuscode = (int)webservice.StatusCode;
                _fahrzeugGtmotive.Statusmessage = webservice.StatusDescription;
            }
            else
            {
                _fahrzeugGtmotive.Browserurl = url.url.Trim();
                _fahrzeugGtmotive.Statuscode = null;
                _fahrzeugGtmotive.Statusmessage = string.Empty;
            }

            // Daten in der Datenbank speichern
            _dbEngine.Connect();

            // The record is saved on success and on failure alike, so it always holds the outcome
            // of the last call.
            new FahrzeugGtmotiveDataAccess(_dbEngine).Save(_fahrzeugGtmotive);

            _dbEngine.Disconnect();

            // StartWebbrowser does nothing for an empty URL, so no browser opens after a failure.
            StartWebbrowser(_fahrzeugGtmotive.Browserurl);

            return url != null;
        }

        /// <summary>
        /// Sends an update for the stored calculation id, optionally with the appraisal's labor
        /// rates, then saves the returned URL or the error status and opens the URL. Unlike
        /// CreateVorgang, it fails with a message when there is no case record or no calculation
        /// id.
        /// </summary>
        public bool UpdateVorgang(int gutachtenId, bool mitLohnfaktoren)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_updateCase.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            // With mitLohnfaktoren false, the update request carries no user data at all.
            requestRequestInfoEstimateEstimateInfoUserData laborRates = null;
            if (mitLohnfaktoren)
            {
                laborRates = new GtmotiveLohnfaktoren(_dbEngine).GetLohnfaktoren(_gutachten.GutachtenId, false);
            }

            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("update", _fahrzeugGtmotive.CalculationId, null, laborRates);
            // Request senden
            codeurl url = webservice.UpdateCase(request);
            if (url == null)
            {
                ErrorText = webservice.ErrorText;
                _fahrzeugGtmotive.Browserurl = string.Empty;
                _fahrzeugGtmotive.Statuscode = (int)webservice.StatusCode;
                _fahrzeugGtmotive.Statusmessage = webservice.StatusDescription;
            }
            else
            {
                _fahrzeugGtmotive.Browserurl = url.url.Trim();
                _fahrzeugGtmotive.Statuscode = null;
                _fahrzeugGtmotive.Statusmessage = string.Empty;
            }

            // Daten in der Datenbank speichern
            _dbEngine.Connect();

            new FahrzeugGtmotiveDataAccess(_dbEngine).Save(_fahrzeugGtmotive);

            _dbEngine.Disconnect();

            StartWebbrowser(_fahrzeugGtmotive.Browserurl);

            return url != null;
        }

        /// <summary>
        /// Fetches the estimate for the stored calculation id, saves the status in the case record
        /// and writes the estimate as gtmotiveEstimate.xml to the appraisal's gt motive folder.
        /// Returns false only when loading, the checks or the fetch fail; an estimate that is not
        /// yet calculated still returns true, with its status in ErrorText.
        /// </summary>
        public bool ReadVorgang(int gutachtenId, bool importCalculation, bool calculationTextWithoutEdit)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_readCase.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            // The read request carries only the calculation id and the credentials.
            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("read", _fahrzeugGtmotive.CalculationId, null, null);
            // Request senden
            RensaFenGtmotive.Objects.Response.estimate estimate = webservice.ReadCase(request);
            if (estimate == null)
            {
                ErrorText = "Kalkulation abholen." + Environment.NewLine +
                    "Fehlermeldung: " + webservice.ErrorText;
                _fahrzeugGtmotive.Statuscode = (int)webservice.StatusCode;
                _fahrzeugGtmotive.Statusmessage = webservice.StatusDescription;
            }
            else
            {
                // Unlike create and update, this method also keeps the status code on success.
                _fahrzeugGtmotive.Statuscode = (int)webservice.StatusCode;
                _fahrzeugGtmotive.Statusmessage = string.Empty;
            }

            // Daten in der Datenbank speichern
            _dbEngine.Connect();

            new FahrzeugGtmotiveDataAccess(_dbEngine).Save(_fahrzeugGtmotive);

            _dbEngine.Disconnect();

            // The status is saved before this return, so a failed fetch is still recorded in the
            // case record.
            if (estimate == null) return false;

            string xmlEstimateFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveEstimate.xml");
            XmlFileManipulation.SaveAsXmlFile(estimate, xmlEstimateFilename, true);

            // A calculated id of "1" is the only case in which SaveKennzeichenKalkulation updates
            // the appraisal and registers the XML as its gt motive source; any other id adds the
            // service's status text to ErrorText.
            if (estimate.calculated.id == "1")
            {
                SaveKennzeichenKalkulation(_gutachten);
                return true;
            }

            AddToErrorText("Status des Vorganges: " + estimate.calculated.value);
            return true;
        }

        /// <summary>
        /// Fetches the report in PDF format, registers it as a document of the appraisal, and
        /// writes the raw report as XML and the PDF bytes to disk.
        /// </summary>
        public bool ReadReportAsPdf(int gutachtenId)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_readReportAsPdf.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("report", _fahrzeugGtmotive.CalculationId, null, null, null, false, GtmotiveReportTypeFormats.Pdf);
            // Request senden
            report report = webservice.ReadReports(request);
            if (report == null)
            {
                ErrorText = "Kalkulation als PDF abholen." + Environment.NewLine +
                    "Fehlermeldung: " + webservice.ErrorText;
                return false;
            }
             
            // Daten in der Datenbank speichern
            _dbEngine.Connect();

            // The row only names the file; the PDF itself is written below, under the same name,
            // into the appraisal's PDF folder.
            new DokumenteDataAccess(_dbEngine).Save(new DokumenteData()
                {
                    Gu_Id = _gutachten.GutachtenId,
                    Dateiname = "gtmotiveEstimate.pdf",
                    Gkz = "DATONLINE_KALKULATIONSPROTOKOLL",
                    Art_Id = 10
                });

            _dbEngine.Disconnect();

            // The XML copy goes to the gt motive folder and the PDF to the appraisal's PDF folder,
            // both below VerzeichnisPdf.
            string xmlReportFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveReport.xml");
            XmlFileManipulation.SaveAsXmlFile(report, xmlReportFilename, true);

            string tempReportFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisPdf, "gtmotiveEstimate.pdf");
            FileManipulation.SaveToBinaryFile(report.estimate, tempReportFilename);

            return true;
        }

        /// <summary>
        /// Fetches the report in RTF format and stores it as XML. Only when importCalculation is
        /// set and the report holds RTF text is that text written to gtmotiveEstimate.rtf and
        /// imported as calculation text.
        /// </summary>
        public bool ReadReportAsRtf(int gutachtenId, bool importCalculation, bool calculationTextWithoutEdit)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_readReportAsRtf.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("report", _fahrzeugGtmotive.CalculationId, null, null, null, false, GtmotiveReportTypeFormats.Rtf);
            // Request senden
            report report = webservice.ReadReports(request);
            if (report == null)
            {
                ErrorText = "Kalkulation als RTF abholen." + Environment.NewLine +
                    "Fehlermeldung: " + webservice.ErrorText;
                return false;
            }

            string xmlReportFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveReportRtf.xml");
            XmlFileManipulation.SaveAsXmlFile(report, xmlReportFilename, true);

            if (importCalculation && !string.IsNullOrEmpty(report.estimateRTF))
            {
                string rtfFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveEstimate.rtf");
                FileManipulation.SaveToBinaryFile(report.estimateRTF, rtfFilename);
                // The font is fixed to Arial, while size and bold come from the settings;
                // calculationTextWithoutEdit is passed through unchanged.
                new KalkulationFunktionen(_settings.DbName).KalkulationRtfImportieren(
                    gutachtenId,
                    rtfFilename,
                    "Arial",
                    _settings.Schriftgroesse,
                    _settings.KalkulationstextFett,
                    calculationTextWithoutEdit);
            }

            // report is non-null at this point, so a successful fetch returns true even when no
            // import took place.
            return report != null;
        }

        /// <summary>
        /// Works like ReadReportAsRtf but for HTML, which is written to gtmotiveEstimate.html
        /// before the import.
        /// </summary>
        public bool ReadReportAsHtmlNew(int gutachtenId, bool importCalculation, bool calculationTextWithoutEdit)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            // Uses the same log file name as ReadVorgang.
            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_readCase.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("report", _fahrzeugGtmotive.CalculationId, null, null, null, false, GtmotiveReportTypeFormats.Html);
            // Request senden
            report report = webservice.ReadReports(request);
            if (report == null)
            {
                ErrorText = "Kalkulation als HTML abholen." + Environment.NewLine +
                    "Fehlermeldung: " + webservice.ErrorText;
                return false;
            }

            string xmlReportFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveReportHtml.xml");
            XmlFileManipulation.SaveAsXmlFile(report, xmlReportFilename, true);

            if (importCalculation && !string.IsNullOrEmpty(report.estimateHTML))
            {
                string htmlFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveEstimate.html");

                FileManipulation.SaveToBinaryFile(report.estimateHTML, htmlFilename);

                new KalkulationFunktionen(_settings.DbName).KalkulationHtmlImportieren(
                    gutachtenId,
                    htmlFilename,
                    "Arial",
                    _settings.Schriftgroesse,
                    _settings.KalkulationstextFett,
                    calculationTextWithoutEdit);
            }

            return report != null;
        }

        /// <summary>
        /// Builds the calculation text locally instead of calling the service: it converts the
        /// gtmotiveEstimate.xml written by ReadVorgang to HTML, stores it in the appraisal's PDF
        /// folder and optionally imports it.
        /// </summary>
        public bool ReadReportAsHtmlAlt(int gutachtenId, bool importCalculation, bool calculationTextWithoutEdit)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            if (_fahrzeugGtmotive == null || _fahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "_fahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(_fahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            string xmlCalculationTextFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveEstimate.xml");
            string htmlCalculationTextFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisPdf, "gtmotiveEstimate.html");

            // The XML must already exist: File.ReadAllText throws when it does not, and this
            // method does not catch that.
            string htmlCalculationText = GtmotiveConverter.GetCalculationTextHtml(File.ReadAllText(xmlCalculationTextFilename));

            FileManipulation.SaveToTextFile(htmlCalculationText, htmlCalculationTextFilename);

            if (importCalculation)
            {
                new KalkulationFunktionen(_settings.DbName).KalkulationHtmlImportieren(
                    gutachtenId,
                    htmlCalculationTextFilename,
                    "Arial",
                    _settings.Schriftgroesse,
                    _settings.KalkulationstextFett,
                    calculationTextWithoutEdit);
            }

            return true;
        }

        /// <summary>
        /// Copies the source appraisal's case on the service to the destination appraisal, creating
        /// a destination case record and calculation id when they are missing, and saves that
        /// record.
        /// </summary>
        public bool CopyVorgang(int sourceGutachtenId, int destinGutachtenId)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(sourceGutachtenId))
                return false;

            // Clones are taken because the next GetDataFromDatabase overwrites the shared fields
            // with the destination's data.
            var sourceGutachten = _gutachten.Clone();
            // If the source appraisal has no case record, the clone is null and the check further
            // down reports it.
            var sourceFahrzeugGtmotive = _fahrzeugGtmotive?.Clone();

            // Clearing the flag forces the next load to read the destination appraisal; without it
            // the cached source data would be returned again.
            _isCommonDataLoaded = false;

            if (!GetDataFromDatabase(destinGutachtenId))
                return false;

            var destinGutachten = _gutachten.Clone();
            var destinFahrzeugGtmotive = _fahrzeugGtmotive?.Clone();

            // The source checks run only after both loads, on the clones taken earlier.
            if (sourceGutachten == null || sourceGutachten.GutachtenId <= 0)
            {
                ErrorText = "sourceGutachten ist leer";
                return false;
            }
            if (sourceFahrzeugGtmotive == null || sourceFahrzeugGtmotive.GuId <= 0)
            {
                ErrorText = "sourceFahrzeugGtmotive ist leer";
                return false;
            }
            if (string.IsNullOrEmpty(sourceFahrzeugGtmotive.CalculationId))
            {
                ErrorText = "CalculationId ist leer";
                return false;
            }

            if (destinFahrzeugGtmotive == null || destinFahrzeugGtmotive.GuId <= 0)
            {
                destinFahrzeugGtmotive = new FahrzeugGtmotiveData { GuId = destinGutachtenId, Gkz = 0 };
            }
            if (string.IsNullOrEmpty(destinFahrzeugGtmotive.CalculationId))
            {
                // As in CreateVorgang, a new destination id is built from the clock and sent as
                // the copy target.
                destinFahrzeugGtmotive.CalculationId = CreateNewEstimateId(destinGutachtenId);
            }

            _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "gtmotive_copyCase.log", true);
            var webservice = new GtmotiveWebService(_settings.UrlWebService, _settings.NamespaceWebservice);
            webservice.ProcessLoggingEvent += GtmotiveWebService_ProcessLoggingEvent;

            var request = new GtmotiveWebRequestsFactory(_autenticationData).CreateRequest("copy", sourceFahrzeugGtmotive.CalculationId, null, null, destinFahrzeugGtmotive.CalculationId);
            // Request senden
            string rslt = webservice.CopyDossier(request);
            // A non-empty result means the copy failed; ErrorText and the status text then come
            // from the service.
            if (!string.IsNullOrEmpty(rslt))
            {
                ErrorText = webservice.ErrorText;
                destinFahrzeugGtmotive.Statusmessage = webservice.StatusDescription;
            }
            else
            {
                destinFahrzeugGtmotive.Statusmessage = string.Empty;
            }
            // The URL is always cleared and the status code always kept, whether the copy worked
            // or not.
            destinFahrzeugGtmotive.Browserurl = string.Empty;
            destinFahrzeugGtmotive.Statuscode = (int)webservice.StatusCode;

            // Daten in der Datenbank speichern
            _dbEngine.Connect();

            new FahrzeugGtmotiveDataAccess(_dbEngine).Save(destinFahrzeugGtmotive);

            _dbEngine.Disconnect();

            // Afterwards the cached fields hold the destination appraisal as it was loaded, not
            // the clone saved above, and the flag stays set.
            return string.IsNullOrEmpty(rslt);
        }

        /// <summary>
        /// Imports the estimate from gtmotiveEstimate.xml into the appraisal: result values, the
        /// calculation flag when calculated, a history entry, vehicle data and, as the options
        /// choose, equipment and tires.
        /// </summary>
        public bool SaveDataToVorgang(int gutachtenId, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            ErrorText = string.Empty;

            if (!GetDataFromDatabase(gutachtenId))
                return false;

            ErgebnisData ergebnis;
            ReparaturRechnungspruefungData reparaturRechnungspruefung;
            ErgebnisSettings ergebnisSettings;
            // Also fills a missing Mwstproz and Diffstproz in the result from the result settings
            // before the converter sees them.
            if (!GetDataToSaveFromDatabase(gutachtenId, out ergebnis, out reparaturRechnungspruefung, out ergebnisSettings))
                return false;

            try
            {
                string xmlEstimateFilename = Path.Combine(_settings.VerzeichnisPdf, _gutachten.VerzeichnisGtmotive, "gtmotiveEstimate.xml");
                string xmlEstimate = XmlFileManipulation.LoadFromFile(xmlEstimateFilename);

                // SaveKalkulationDate always returns true, so the calculated check always runs.
                if (SaveKalkulationDate(xmlEstimate, ergebnis))
                {
                    if (GtmotiveConverter.IsCalculated(xmlEstimate))
                    {
                        if (!SaveKennzeichenKalkulation(_gutachten))
                        {
                            ErrorText = "Merkmal \"Kalkulation " + CaptionGtmotive + "\" konnten nicht gespeichert werden.";
                            return false;
                        }
                    }
                }

                // The history entry is written whether or not the estimate was calculated.
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 213);

                if (!SaveFahrzeugData(xmlEstimate, _fahrzeug, datenquelleUebernahmeOptionen))
                {
                    ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
                    return false;
                }

                // The return values of the equipment and tire saves are ignored; SaveReifenData
                // can set ErrorText while this method still returns true.
                if (datenquelleUebernahmeOptionen.Ausstattung)
                {
                    SaveAusstattungen(xmlEstimate, gutachtenId);
                }

                if (datenquelleUebernahmeOptionen.Reifen)
                {
                    SaveReifenData(xmlEstimate, gutachtenId);
                }
            }
            catch (Exception ex)
            {
                // Any exception from file reading, conversion or saving ends up here; its full
                // text is logged and returned through ErrorText.
                ErrorText = ex.ToString();

                SaveToLogFile(ErrorText);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads settings, appraisal, first vehicle, first case record and login data over one
        /// connection, but only once; later calls return the cached flag without reading. In search
        /// mode a missing appraisal or vehicle is accepted, which is how GetCaseList and
        /// GetNumberDaysInPast can load with id 0.
        /// </summary>
        private bool GetDataFromDatabase(int gutachtenId, bool vorgangSuche = false)
        {
            _dbEngine.Connect();
            try
            {
                if (!_isCommonDataLoaded)
                {
                    _settings = new SettingsFactory(_dbEngine).GetGtmotiveWebserviceSettings();

                    _gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                    _fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                    _fahrzeugGtmotive = new FahrzeugGtmotiveDataAccess(_dbEngine).GetErster(gutachtenId);

                    // The flag is set before the checks so that any failed check or login can
                    // clear it again; a failed load is then retried on the next call.
                    _isCommonDataLoaded = true;

                    if (!vorgangSuche)
                    {
                        if (_gutachten == null || _gutachten.GutachtenId <= 0)
                        {
                            ErrorText = "_gutachten ist leer";
                            _isCommonDataLoaded = false;
                        }
                        // If both the appraisal and the vehicle are missing, the vehicle message
                        // overwrites the appraisal message.
                        if (_fahrzeug == null || _fahrzeug.Id <= 0)
                        {
                            ErrorText = "_fahrzeug ist leer";
                            _isCommonDataLoaded = false;
                        }
                    }
                    // Login data are checked in search mode too. LoadLoginData finds the
                    // connection already open here, so it leaves closing to the finally below.
                    if (!LoadLoginData())
                        _isCommonDataLoaded = false;
                    return _isCommonDataLoaded;
                }

                return _isCommonDataLoaded;
            }
            finally
            {
                // The connection is closed on every path, including exceptions thrown by the
                // loads.
                _dbEngine.Disconnect();
            }
        }

        private bool GetDataToSaveFromDatabase(int gutachtenId, out ErgebnisData ergebnis, out ReparaturRechnungspruefungData reparaturRechnungspruefung,
            out ErgebnisSettings ergebnisSettings)
        {
            _dbEngine.Connect();
            try
            {
                ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
                reparaturRechnungspruefung = new ReparaturRechnungspruefungDataAccess(_dbEngine).Load(gutachtenId);
                ergebnisSettings = new SettingsFactory(_dbEngine).GetErgebnisSettings();

                // A null percent falls back to the configured default, while a stored value, even
                // zero, is kept.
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
        /// Builds the request credentials: user and customer ids come from the user's stored gt
        /// motive login (Pw1, Pw2), the service id and password from the settings. Any missing part
        /// leaves the credentials null, adds a message and returns false.
        /// </summary>
        private bool LoadLoginData()
        {
            _autenticationData = null;

            bool isDbConnected = _dbEngine.IsConnected;
            if (!isDbConnected) _dbEngine.Connect();
            try
            {
                UserPasswordData userButtonData = new UserPasswordDataAccess(_dbEngine).Load(_userId, UserPasswordSchnittstellen.Gtmotive);

                // A loaded record for another interface counts as no login data.
                if (userButtonData.SchnittstelleText != UserPasswordSchnittstellen.Gtmotive)
                {
                    AddToErrorText(string.Format("{0:G}: Anmeldedaten sind nicht vorhanden.", UserPasswordSchnittstellen.Gtmotive));
                    return false;
                }
                if (string.IsNullOrEmpty(userButtonData.Pw1) || string.IsNullOrEmpty(userButtonData.Pw2) ||
                    string.IsNullOrEmpty(_settings.AnmeldungGsId) || string.IsNullOrEmpty(_settings.AnmeldungGsPwd))
                {
                    AddToErrorText(string.Format("{0:G}: Anmeldedaten sind nicht vollständig.", UserPasswordSchnittstellen.Gtmotive));
                    return false;
                }

                _autenticationData = new requestAutenticationData {
                    userId = new requestAutenticationDataUserId{value = userButtonData.Pw1}, 
                    customerId = new requestAutenticationDataCustomerId { value = userButtonData.Pw2 }, 
                    gsPwd = new requestAutenticationDataGsPwd{value = _settings.AnmeldungGsPwd}, 
                    gsId = new requestAutenticationDataGsId{value = _settings.AnmeldungGsId}
                };
                return true;
            }
            finally
            {
                if (!isDbConnected) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// DateTime.ToFileTime gives the current time as the count of 100-nanosecond intervals
        /// since 1601 UTC; that count, written as a decimal string, is the id.
        /// </summary>
        private static string CreateNewEstimateId(int gutachtenId)
        {
            return string.Format("{0}", DateTime.Now.ToFileTime());
        }

        /// <summary>
        /// Opens the case URL through WebBrowserHelper; a null or empty URL does nothing.
        /// </summary>
        private void StartWebbrowser(string urlToCase)
        {
            if (!string.IsNullOrEmpty(urlToCase))
            {
                new WebBrowserHelper(_settings.DbName).StartBrowser(urlToCase);
            }
        }

        /// <summary>
        /// Updates the appraisal's status flag and saves it. If exactly one row changed, the
        /// appraisal is marked as having its gt motive calculation in gtmotiveEstimate.xml. Returns
        /// false for null input or when no row changed.
        /// </summary>
        private bool SaveKennzeichenKalkulation(GutachtenData gutachten)
        {
            if (gutachten == null)
                return false;

            GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);

            _dbEngine.Connect();

            new GutachtenDataAccess(_dbEngine).Save(gutachten);

            int result = _dbEngine.RecordsAffectedNonQuery;

            if (result == 1)
            {
                new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationGtmotive(gutachten.GutachtenId, "gtmotiveEstimate.xml");
            }

            _dbEngine.Disconnect();

            return result > 0;
        }

        private requestRequestInfoEstimateEstimateInfoVehicleInfo ConvertToVehicleInfo(FahrzeugData fahrzeug)
        {
            var result = new requestRequestInfoEstimateEstimateInfoVehicleInfo();

            // Kilometerstand ist Pflichteingabe
            string kilometers = string.Empty;
            // Mileage is taken in this order: read, then stated, then estimated, and the first
            // positive value wins. Example: read 0, stated 85000, estimated 90000 gives "85000".
            // With none positive, the kilometers field is left unset.
            if (fahrzeug.Km_gelesen_wert.HasValue && fahrzeug.Km_gelesen_wert.GetValueOrDefault() > 0)
                kilometers = fahrzeug.Km_gelesen_wert.ToString();
            else
            if (fahrzeug.Km_angegeben_wert.HasValue && fahrzeug.Km_angegeben_wert.GetValueOrDefault() > 0)
                kilometers = fahrzeug.Km_angegeben_wert.ToString();
            else
            if (fahrzeug.Km_geschaetzt_wert.HasValue && fahrzeug.Km_geschaetzt_wert.GetValueOrDefault() > 0)
                kilometers = fahrzeug.Km_geschaetzt_wert.ToString();

            if (!string.IsNullOrEmpty(kilometers))
            {
                result.kilometers = new requestRequestInfoEstimateEstimateInfoVehicleInfoKilometers { value = kilometers };
            }

            // Kennzeichen ist Pflichteingabe
            if (!string.IsNullOrEmpty(fahrzeug.Fkz))
            {
                result.registrationNumber = new requestRequestInfoEstimateEstimateInfoVehicleInfoRegistrationNumber { value = fahrzeug.Fkz };
            }

            // Fahrgestellnummer ist Pflichteingabe
            if (!string.IsNullOrEmpty(fahrzeug.Fnr))
            {
                result.vin = new requestRequestInfoEstimateEstimateInfoVehicleInfoVin { value = fahrzeug.Fnr };
            }

            return result;
        }

        private requestRequestInfoEstimateEstimateInfoUserData ConvertToUserData(GutachtenData gutachten, FahrzeugData fahrzeug)
        {
            // Starts from the appraisal's labor rates, or from empty user data when there are
            // none, and then replaces the vehicle attributes.
            var result = new GtmotiveLohnfaktoren(_dbEngine).GetLohnfaktoren(gutachten.GutachtenId, true) ?? new requestRequestInfoEstimateEstimateInfoUserData();

            // Both dates stay null, so the attributes object is sent without a registration or
            // accident date.
            requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesRegistrationDate registrationDate = null;
            requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesAccidentDate accidentDate = null;
            result.vehicleAttributes = new requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributes
            {
                accidentDate = accidentDate,
                registrationDate = registrationDate
            };

            return result;
        }

        private bool SaveFahrzeugData(string xmlEstimate, FahrzeugData fahrzeug, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            if (fahrzeug == null)
                return false;

            // The converter returns the vehicle with values from the XML merged in as the options
            // allow; the save counts as done when at least one row was affected.
            fahrzeug = GtmotiveConverter.GetFahrzeug(xmlEstimate, fahrzeug, datenquelleUebernahmeOptionen);

            _dbEngine.Connect();

            new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);

            int result = _dbEngine.RecordsAffectedNonQuery;

            _dbEngine.Disconnect();

            return result > 0;
        }

        private bool SaveKalkulationDate(string xmlEstimate, ErgebnisData ergebnis)
        {
            // The reassignment is local: the converter's result is what gets saved, and the
            // caller's variable is not replaced.
            ergebnis = GtmotiveConverter.GetErgebnis(xmlEstimate, ergebnis);

            _dbEngine.Connect();

            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);

            _dbEngine.Disconnect();

            return true;
        }

        private bool SaveAusstattungen(string xmlEstimate, int gutachtenId)
        {
            List<string> equipments = GtmotiveConverter.GetAusstattungen(xmlEstimate);
            // No equipment in the XML counts as success, and nothing is written.
            if (equipments == null || equipments.Count == 0) return true;

            // The first two long-text values get the same comma-separated list, for example
            // ["ABS", "Klima"] gives "ABS, Klima"; the third and fourth values are empty.
            string value1 = string.Join(", ", equipments);
            string value2 = string.Join(", ", equipments);
            string value3 = string.Empty;
            string value4 = string.Empty;

            _dbEngine.Connect();

            new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, value1, value2, value3, value4);

            _dbEngine.Disconnect();

            return true;
        }

        private bool SaveReifenData(string xmlEstimate, int gutachtenId)
        {
            List<ReifenData> reifenDaten = GtmotiveConverter.GetReifen(xmlEstimate);
            if (reifenDaten != null && reifenDaten.Count > 0)
            {
                ReifenFunktionen reifenFunktionen = new ReifenFunktionen(_dbEngine);
                // SaveReifen reports success as 0; any other value sets ErrorText to its own
                // message or, if it has none, to a fallback.
                int reifenResult = reifenFunktionen.SaveReifen(gutachtenId, reifenDaten);
                if (reifenResult != 0)
                {
                    ErrorText = !string.IsNullOrEmpty(reifenFunktionen.ErrorText) ? reifenFunktionen.ErrorText
                        : "Reifen wurden eingelesen, konnten aber nicht gespeichert werden.";
                }
                return reifenResult == 0;
            }
            // A null or empty tire list from the XML is treated as failure.
            ErrorText = "Reifen konnten nicht ausgelesen werden.";
            return false;
        }

        /// <summary>
        /// Every logging event of the web service goes through SaveToLogFile, so the password
        /// masking applies to all of them.
        /// </summary>
        private void GtmotiveWebService_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        private void SaveToLogFile(string toLog)
        {
            // The service password is replaced by asterisks before anything is written, so it does
            // not appear in request logs.
            if (!string.IsNullOrEmpty(_settings?.AnmeldungGsPwd))
                toLog = toLog.Replace(_settings.AnmeldungGsPwd, "*****");

            // The file is chosen by the LogFilename that the calling operation set, and whatever
            // Logging.SaveToLog returns is appended to ErrorText.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

    }
}
