/*
 * Sends assignment status messages to the tracking web service and records outcomes in the status
 * tracking table. Each public entry point opens its own database connection and must run
 * LoadSettings first. LoadSettings fills _einstellungen (service URL and activation flags) and
 * _settings (log folder and file), which SendStateOnly and the logging handler read. The first
 * SendState sends one prepared message. The second sends one message per GDV order of a report and
 * saves each result. SendStateFromTable resends stored rows and expands combined state codes.
 * Problems are collected in the inherited ErrorText.
 */
using System;

using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Settings;
using CombiPlusExternalServices;
using CombiPlusExternalServices.AssignmentTrackingSvc;

using LormeMex.Gutachten;


namespace LormeMex.Statusverfolgung
{
    public class Statusverfolgung : ErrorTextBasis
    {
        // ResponseErrorCodes
        private const int Response_ErrorCode_CommonError = -1;
        /// <summary>
        /// LoadSettings returns Ok (0) when tracking is active, and callers stop on any positive
        /// code it returns.
        /// </summary>
        private const int Response_ErrorCode_Ok = 0;

        /// <summary>
        /// Codes 100 to 800 come from ResponseToErrorCode; only SendSuccesful (100) means the
        /// service answered ok.
        /// </summary>
        private const int Response_ErrorCode_SendSuccesful = 100;
        private const int Response_ErrorCode_Forbidden = 200;
        private const int Response_ErrorCode_ServiceUnavailable = 300;
        private const int Response_ErrorCode_ActionNotSupported = 400;
        private const int Response_ErrorCode_InternalService = 500;
        private const int Response_ErrorCode_FaultException = 700;
        private const int Response_ErrorCode_OtherError = 800;
        /// <summary>
        /// Returned by LoadSettings when both tracking flags are off, before anything is sent.
        /// </summary>
        private const int Response_ErrorCode_TrackingNotActive = 900;

        // StatusverfolgungNummern
        private const int STATUSVERFOLGUNG_Verzoegerungsmeldung = 140;
        /// <summary>
        /// 141 is also sent as the second message for the combined codes 7002 and 7003.
        /// </summary>
        private const int STATUSVERFOLGUNG_Verarbeitungsstopp = 141;
        private const int STATUSVERFOLGUNG_Verarbeitung_Fortsetzen = 142;
        private const int STATUSVERFOLGUNG_Stoerungsmeldung_an_Sachbearbeiter = 150;

        /// <summary>
        /// The 700x codes are only stored in the table. SendStateFromTable translates them into the
        /// sent states 140, 141 and 150 and saves the row again under the 700x code.
        /// </summary>
        private const int STATUSVERFOLGUNG_Zwischenmeldung_ohne_Verarbeitungsstopp = 7001;
        private const int STATUSVERFOLGUNG_Verzoegerungsmeldung_mit_Verarbeitungsstopp = 7002;
        private const int STATUSVERFOLGUNG_Stoerungsmeldung_mit_Verarbeitungsstopp = 7003;

        private readonly string _dbName;
        private readonly int _userId;

        /// <summary>
        /// Both fields are null until LoadSettings runs, and each call to it replaces them. The log
        /// file name in _settings is also changed per report while sending.
        /// </summary>
        private BasisSettings _settings;
        private EinstellungData _einstellungen;


        public Statusverfolgung(string dbName, int userId)
        {
            _dbName = dbName;
            _userId = userId;
        }


        /// <summary>
        /// Sends exactly one message with the given credentials and transaction number, and names
        /// the log file after that transaction number. Nothing is written to the status table.
        /// Returns 900 when tracking is off, otherwise the code from SendStateOnly.
        /// </summary>
        public int SendState(string username, string password, string assignmentNumber, int transactionNumber, string agencyNumber,
            DateTime eventTimeStamp, string caseName, string expertName, int stateNumber, DateTime stateDate, string comment)
        {
            ErrorText = string.Empty;

            using (DatabaseEngine dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
            {
                dbEngine.Connect();

                int errorCode = LoadSettings(dbEngine, transactionNumber);
                if (errorCode > 0) return errorCode;

                AssignmentTrackingData assignmentTrackingData = new AssignmentTrackingData
                {
                    AgencyNumber = agencyNumber,
                    AssignmentNumber = assignmentNumber,
                    CaseName = caseName,
                    Comment = comment,
                    EventTimeStamp = eventTimeStamp,
                    ExpertName = expertName,
                    StateDate = stateDate,
                    StateNumber = stateNumber,
                    TransactionNumber = transactionNumber
                };
                return SendStateOnly(username, password, assignmentTrackingData);
            }
        }

        /// <summary>
        /// Sends the state once per GDV order of the report, each time with a new transaction
        /// number, and returns the code of the last send. stateNumberToSave controls what is
        /// stored: below 0 nothing is saved, 0 saves stateNumber, and a positive value is stored
        /// instead of the sent number. For example, sending 140 with stateNumberToSave 7002 stores
        /// 7002.
        /// </summary>
        public int SendState(int gutachtenId, int stateNumber, DateTime stateDate, string stateMessage = null, int stateNumberToSave = 0)
        {
            ErrorText = string.Empty;

            using (DatabaseEngine dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
            {
                dbEngine.Connect();

                int errorCode = LoadSettings(dbEngine);
                if (errorCode > 0) return errorCode;

                GutachtenData gutachten = new GutachtenDataAccess(dbEngine).Load(gutachtenId);
                // A missing report is not treated as an error: the method ends with 0 and no
                // message.
                if (gutachten == null || gutachten.GutachtenId <= 0) return 0;
                // From here on, the log goes to a file named after the report number instead of
                // status.log.
                _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer) + "_status.log");

                if (gutachten.Filiale_id == 0)
                {
                    ErrorText = "Filiale nicht ausgewählt.";
                    return Response_ErrorCode_CommonError;
                }
                // A report with Ssh 0 is governed by the CP_VU flag and one with a positive Ssh by
                // the SSH flag. A disabled flag ends the call with 0 and no message.
                if (gutachten.Ssh == 0 && !_einstellungen.CP_VU_Statusverfolgung) return 0;
                if (gutachten.Ssh > 0 && !_einstellungen.SSH_Statusverfolgung) return 0;

                var gdvAuftraege = new GutachtenGdvAuftragDataAccess(dbEngine).Load(gutachtenId) as System.Collections.Generic.List<GutachtenGdvAuftragData>;
                // A report with no orders has nothing to send, so 0 is returned.
                if (gdvAuftraege?.Count == 0) return 0;

                SchadennetzVerbindungData schadennetzKoop = new GutachtenSchadennetz().GetSchadennetzKoop(dbEngine, gutachtenId);
                if (schadennetzKoop == null || string.IsNullOrEmpty(schadennetzKoop.Partnernr))
                {
                    ErrorText = "Zugangsdaten für das Schadennetz nicht vorhanden.";
                    return Response_ErrorCode_CommonError;
                }

                string sachverstaendigerName = string.Empty;
                if (gutachten.Sv_id != 0)
                {
                    SachverstaendigeData sachverstaendige = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Sv_id);
                    if (sachverstaendige != null) sachverstaendigerName = sachverstaendige.Name;
                }

                foreach (GutachtenGdvAuftragData gdvAuftrag in gdvAuftraege)
                {
                    // The counter is incremented and saved before sending, so a number is used up
                    // even if the send fails.
                    int transactionNumber = GetAndSaveNextTransactionNumber(dbEngine);
                    var assignmentTrackingData = new AssignmentTrackingData
                    {
                        AgencyNumber = schadennetzKoop.Filialnr,
                        AssignmentNumber = gdvAuftrag.Auftragsnr,
                        CaseName = gutachten.GuNummer,
                        Comment = stateMessage ?? string.Empty,
                        EventTimeStamp = DateTime.Now,
                        ExpertName = sachverstaendigerName,
                        StateDate = stateDate,
                        StateNumber = stateNumber,
                        TransactionNumber = transactionNumber
                    };
                    errorCode = SendStateOnly(schadennetzKoop.Partnernr, schadennetzKoop.Pw, assignmentTrackingData);

                    if (stateNumberToSave >= 0)
                    {
                        // The number is changed only after sending, so the service receives
                        // stateNumber and the table receives the substitute.
                        if (stateNumberToSave > 0) assignmentTrackingData.StateNumber = stateNumberToSave;
                        SaveToDatabase(dbEngine, gutachtenId, errorCode, assignmentTrackingData);
                    }
                }
                // Only the last order's code is returned; response texts of earlier failed sends
                // stay in ErrorText.
                return errorCode;
            }
        }

        /// <summary>
        /// Resends every row returned by LoadAllToRepeat. A problem with one row is appended to
        /// ErrorText together with the report number, and the loop moves on, so the remaining rows
        /// are still sent. The return value is the code of the last row actually sent, or 0 if
        /// every row was skipped.
        /// </summary>
        public int SendStateFromTable()
        {
            ErrorText = string.Empty;

            using (DatabaseEngine dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
            {
                dbEngine.Connect();

                int errorCode = LoadSettings(dbEngine);
                if (errorCode > 0) return errorCode;

                var statusData = new StatusverfolgungDataAccess(dbEngine).LoadAllToRepeat();
                if (statusData?.Count == 0) return 0;

                foreach (StatusverfolgungData status in statusData)
                {
                    GutachtenData gutachten = new GutachtenDataAccess(dbEngine).Load(status.Gu_id);
                    if (gutachten == null || gutachten.GutachtenId <= 0) continue;
                    _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer) + "_status.log");

                    if (gutachten.Filiale_id == 0)
                    {
                        AddToErrorText("Gutachten-Nr. " + gutachten.GuNummer + ": Filiale nicht ausgewählt.");
                        continue;
                    }
                    if (gutachten.Ssh == 0 && !_einstellungen.CP_VU_Statusverfolgung) continue;
                    if (gutachten.Ssh > 0 && !_einstellungen.SSH_Statusverfolgung) continue;

                    SchadennetzVerbindungData schadennetzKoop = new GutachtenSchadennetz().GetSchadennetzKoop(dbEngine, status.Gu_id);
                    if (schadennetzKoop == null || string.IsNullOrEmpty(schadennetzKoop.Partnernr))
                    {
                        AddToErrorText("Gutachten-Nr. " + gutachten.GuNummer + ": Zugangsdaten für das Schadennetz nicht vorhanden.");
                        continue;
                    }

                    string sachverstaendigerName = string.Empty;
                    if (gutachten.Sv_id != 0)
                    {
                        var sachverstaendige = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Sv_id);
                        if (sachverstaendige != null) sachverstaendigerName = sachverstaendige.Name;
                    }

                    // Rows without a state are skipped, after the lookups above have run.
                    if (status.StateNumber == 0) continue;
                    int state = status.StateNumber;
                    int secondaryState = -1;
                    // 7001 becomes 140 alone, 7002 becomes 140 followed by 141, and 7003 becomes
                    // 150 followed by 141. Any other number is sent unchanged with no second
                    // message.
                    switch (status.StateNumber)
                    {
                        case STATUSVERFOLGUNG_Zwischenmeldung_ohne_Verarbeitungsstopp:
                            state = STATUSVERFOLGUNG_Verzoegerungsmeldung;
                            break;
                        case STATUSVERFOLGUNG_Verzoegerungsmeldung_mit_Verarbeitungsstopp:
                            state = STATUSVERFOLGUNG_Verzoegerungsmeldung;
                            secondaryState = STATUSVERFOLGUNG_Verarbeitungsstopp;
                            break;
                        case STATUSVERFOLGUNG_Stoerungsmeldung_mit_Verarbeitungsstopp:
                            state = STATUSVERFOLGUNG_Stoerungsmeldung_an_Sachbearbeiter;
                            secondaryState = STATUSVERFOLGUNG_Verarbeitungsstopp;
                            break;
                    }
                    // A stored transaction number is reused, so a repeated row keeps its number;
                    // only a missing or zero value draws a new one from the counter.
                    if (!status.Transid.HasValue || status.Transid.Value == 0) status.Transid = GetAndSaveNextTransactionNumber(dbEngine);

                    var assignmentTrackingData = new AssignmentTrackingData
                    {
                        AgencyNumber = schadennetzKoop.Filialnr,
                        AssignmentNumber = status.Auftragsnr,
                        CaseName = gutachten.GuNummer,
                        Comment = status.StateMessage,
                        EventTimeStamp = status.Eventdatum,
                        ExpertName = sachverstaendigerName,
                        StateDate = status.StateDate ?? DateTime.Now,
                        StateNumber = state,
                        TransactionNumber = status.Transid.Value
                    };
                    errorCode = SendStateOnly(schadennetzKoop.Partnernr, schadennetzKoop.Pw, assignmentTrackingData);

                    // The second message is sent only after the first returned 100, and it reuses
                    // the same transaction number and fields. Its code then replaces the first
                    // one.
                    if (errorCode == Response_ErrorCode_SendSuccesful && secondaryState > 0)
                    {
                        assignmentTrackingData.StateNumber = secondaryState;
                        errorCode = SendStateOnly(schadennetzKoop.Partnernr, schadennetzKoop.Pw, assignmentTrackingData);
                    }
                    // The row is saved under its original state number, for example 7002 rather
                    // than 140 or 141, together with the code of the last send.
                    assignmentTrackingData.StateNumber = status.StateNumber;
                    SaveToDatabase(dbEngine, status.Gu_id, errorCode, assignmentTrackingData);
                }
                return errorCode;
            }
        }


        // Private

        private int SendStateOnly(string username, string password, AssignmentTrackingData assignmentTrackingData)
        {
            // Request; the text of this send is added after the problems already in ErrorText.
            string errorText = ErrorText;
            ErrorText = string.Empty;

            // A new service client is created for each send. Its logging event is wired before
            // SendState so that request and response logging reach the current log file.
            var assignmentTrackingService = new AssignmentTrackingService(new Uri(_einstellungen.URL_Webservice1));
            assignmentTrackingService.ProcessLoggingEvent += AssignmentTracking_ProcessLoggingEvent;
            string response = assignmentTrackingService.SendState(username, password, assignmentTrackingData);

            // Response
            int errorCode = ResponseToErrorCode(response);
            // At this point ErrorText holds only what ResponseToErrorCode left, which is empty
            // when the answer was ok, so a successful send adds no text.
            string sendText = ErrorText;
            ErrorText = errorText;
            AddToErrorText(sendText);

            return errorCode;
        }

        private void SaveToDatabase(DatabaseEngine dbEngine, int gutachtenId, int errorCode, AssignmentTrackingData assignmentTrackingData)
        {
            // The length of the MITTEIL1 column, read from the system columns, decides where a
            // long comment is split.
            var mitteil1Syscolumns = new SyscolumnsDataAccess(dbEngine).Load("T_STATUSVERFOLG", "MITTEIL1");

            // The round-trip format cut to 19 characters leaves yyyy-MM-ddTHH:mm:ss, without
            // fractions or offset. The state number is stored as text.
            var statusverfolgungData = new StatusverfolgungData
            {
                Auftragsnr = assignmentTrackingData.AssignmentNumber,
                Eventdatum = assignmentTrackingData.EventTimeStamp,
                Gu_id = gutachtenId,
                Returncode = errorCode,
                Statdatum = assignmentTrackingData.StateDate.ToString("o").Substring(0, 19),
                Status = assignmentTrackingData.StateNumber.ToString(),
                Transid = assignmentTrackingData.TransactionNumber
            };

            if (!string.IsNullOrEmpty(assignmentTrackingData.Comment))
            {
                // Longer comments are split at the column length. With a length of 80, a
                // 100-character comment puts 80 characters into Mitteil1 and the remaining 20 into
                // Mitteil2, whose length is not checked here. A null or empty comment leaves both
                // fields unset.
                if (assignmentTrackingData.Comment.Length > mitteil1Syscolumns.Length)
                {
                    statusverfolgungData.Mitteil1 = assignmentTrackingData.Comment.Substring(0, mitteil1Syscolumns.Length);
                    statusverfolgungData.Mitteil2 = assignmentTrackingData.Comment.Substring(mitteil1Syscolumns.Length,
                        assignmentTrackingData.Comment.Length - mitteil1Syscolumns.Length);
                }
                else
                {
                    statusverfolgungData.Mitteil1 = assignmentTrackingData.Comment;
                }
            }

            new StatusverfolgungDataAccess(dbEngine).Save(statusverfolgungData);
        }

        /// <summary>
        /// Sets _einstellungen first, even when it then returns 900, and builds _settings only when
        /// tracking is active. The log folder gets a Status subfolder, created if needed. The log
        /// file is named after the transaction number when one is given, otherwise status.log.
        /// </summary>
        private int LoadSettings(DatabaseEngine dbEngine, int? transactionNumber = null)
        {
            _einstellungen = new EinstellungenDataAccess(dbEngine).GetEinstellungData();
            if (!_einstellungen.CP_VU_Statusverfolgung && !_einstellungen.SSH_Statusverfolgung)
            {
                ErrorText = "Statusverfolgung ist nicht aktiv.";
                return Response_ErrorCode_TrackingNotActive;
            }

            _settings = new SettingsFactory(dbEngine).GetBasisSettings();
            _settings.VerzeichnisLog += @"Status\";
            _settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(_settings.VerzeichnisLog);
            if(transactionNumber.HasValue) _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, $"{transactionNumber.Value}_status.log", true, false);
            else _settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "status.log", true, false);

            return Response_ErrorCode_Ok;
        }

        private int ResponseToErrorCode(string response)
        {
            ErrorText = response;
            int errorCode;
            // Only a response that is exactly ok, in any case, counts as success and clears
            // ErrorText. Otherwise the first matching phrase in the order below decides; both
            // InternalService and internal error give 500, and anything else gives 800. For
            // example, a response containing Service Unavailable gives 300 and keeps the response
            // as ErrorText.
            if (response.ToLower().Equals("ok"))
            {
                errorCode = Response_ErrorCode_SendSuccesful;
                ErrorText = string.Empty;
            }
            else if (response.ContainsIgnoreCase("Forbidden")) errorCode = Response_ErrorCode_Forbidden;
            else if (response.ContainsIgnoreCase("Service Unavailable")) errorCode = Response_ErrorCode_ServiceUnavailable;
            else if (response.ContainsIgnoreCase("ActionNotSupported")) errorCode = Response_ErrorCode_ActionNotSupported;
            else if (response.ContainsIgnoreCase("InternalService")) errorCode = Response_ErrorCode_InternalService;
            else if (response.ContainsIgnoreCase("internal error")) errorCode = Response_ErrorCode_InternalService;
            else if (response.ContainsIgnoreCase("FaultException")) errorCode = Response_ErrorCode_FaultException;
            else errorCode = Response_ErrorCode_OtherError;
            return errorCode;
        }

        /// <summary>
        /// Reads the settings again, increments the Transfer_Statusverfolg counter and saves it
        /// before returning the new value. For example, a stored 41 becomes 42, and 42 is returned.
        /// </summary>
        private int GetAndSaveNextTransactionNumber(DatabaseEngine dbEngine)
        {
            var einstellungenDataAccess = new EinstellungenDataAccess(dbEngine);
            EinstellungData einstellungen = einstellungenDataAccess.GetEinstellungData();
            einstellungen.Transfer_Statusverfolg++;
            einstellungenDataAccess.SaveAllValues();
            return einstellungen.Transfer_Statusverfolg;
        }

        /// <summary>
        /// Handler for the service's logging event; each logged text goes to the current log file.
        /// </summary>
        private void AssignmentTracking_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Any text returned by the logger is added to ErrorText. The send's own result text then
        /// replaces it.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            // Uses the log folder and file name set by LoadSettings or by the per-report renaming,
            // so LoadSettings must have run before any send triggers logging.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog,
                _settings.LogfilesNachTageLoeschen));
        }
    }
}
