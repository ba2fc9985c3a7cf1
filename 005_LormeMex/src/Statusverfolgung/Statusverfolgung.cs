/*
 * Sends status reports for Gutachten orders to the Schadennetz assignment tracking web service and
 * records each result in the status tracking table. Each public method opens its own database
 * connection and calls LoadSettings first, which returns 900 when tracking is off. It then builds
 * AssignmentTrackingData and passes it to SendStateOnly, which turns the service's text reply into
 * a code via ResponseToErrorCode. The first SendState overload sends one given state; the second
 * sends a state for every GDV order of one Gutachten and stores it; SendStateFromTable resends
 * stored rows, turning internal codes into one or two service messages. Settings, the log file
 * name and ErrorText are instance state shared across these calls.
 */
using System;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Settings;
using CombiPlusExternalServices.AssignmentTrackingSvc;
using LormeMex.Gutachten;

namespace LormeMex.Statusverfolgung
{
	/// <summary>
	/// Elektronische Gutachtenbestellung, Information an Dienstleister, Clienterfassung eProzessmanager, GDV Fakultativ
	/// </summary>
	public class Statusverfolgung : ErrorTextBasis
	{
		/// <summary>
		/// Return codes: -1 for local failures, 0 when nothing had to be sent, 100 for an 'ok'
		/// reply, and 200 to 900 for classified service failures or disabled tracking.
		/// </summary>
		private const int Response_ErrorCode_CommonError = -1;
		private const int Response_ErrorCode_Ok = 0;
		private const int Response_ErrorCode_SendSuccesful = 100;
		private const int Response_ErrorCode_Forbidden = 200;
		private const int Response_ErrorCode_ServiceUnavailable = 300;
		private const int Response_ErrorCode_ActionNotSupported = 400;
		private const int Response_ErrorCode_InternalService = 500;
		private const int Response_ErrorCode_FaultException = 700;
		private const int Response_ErrorCode_OtherError = 800;
		private const int Response_ErrorCode_TrackingNotActive = 900;

		/// <summary>
		/// State numbers sent to the service; SendStateFromTable translates the internal numbers
		/// 7001 to 7003 into these.
		/// </summary>
		private const int STATUSVERFOLGUNG_Verzoegerungsmeldung = 140;
		private const int STATUSVERFOLGUNG_Verarbeitungsstopp = 141;
		private const int STATUSVERFOLGUNG_Verarbeitung_Fortsetzen = 142;
		private const int STATUSVERFOLGUNG_Stoerungsmeldung_an_Sachbearbeiter = 150;
		// die folgenden sind CombiPlus intern und im Aufruf der Methode nicht zulässig - binden beim Aufruf ohne/mit Verarbeitungsstopp an:
		private const int STATUSVERFOLGUNG_Zwischenmeldung_ohne_Verarbeitungsstopp = 7001;
		private const int STATUSVERFOLGUNG_Verzoegerungsmeldung_mit_Verarbeitungsstopp = 7002;
		private const int STATUSVERFOLGUNG_Stoerungsmeldung_mit_Verarbeitungsstopp = 7003;

		private readonly string _dbName;
		private readonly int _userId;
		/// <summary>
		/// Filled by LoadSettings and read by every later step, including logging and the service
		/// URL.
		/// </summary>
		private BasisSettings _settings;
		private EinstellungData _einstellungen;
		 
		public Statusverfolgung(string dbName, int userId)
		{
			_dbName = dbName;
			_userId = userId;
		}

		/// <summary>
		/// Rückmeldung an Auftraggeber
		/// </summary>
		/// <param name="username">Benutzername</param>
		/// <param name="password">Passwort</param>
		/// <param name="assignmentNumber">Vorgangsnummer aus der aktuellen Warteschlange, kann auch aus der transactionNumber ermittelt werden</param>
		/// <param name="transactionNumber">Transaktionsnummer aus der aktuellen Warteschlange</param>
		/// <param name="agencyNumber">Interne Büronummer des Dienstleisters which is created by the coordinator of the Schadennetz</param>
		/// <param name="eventTimeStamp">Eventdatum vom Status - Format "yyyy-MM-dd HH:mm:ss"</param>
		/// <param name="caseName">Schaden-Nr</param>
		/// <param name="expertName">Sachverständiger</param>
		/// <param name="stateNumber">Nummer vom Warteschlangenstatus</param>
		/// <param name="stateDate">Datum des Warteschlangenstatus - Format "yyyy-MM-dd HH:mm:ss"</param>
		/// <param name="comment">Min. Länge 3</param>
		/// <returns>0 = kein Fehler, negativ = Fehler, positiv = Rueckgabewerte der Schnittstelle - diese werden in der Tabelle STATUSVERFOLG abgelegt</returns>
		public int SendState(string username, string password, string assignmentNumber, int transactionNumber,
			 string agencyNumber, DateTime eventTimeStamp, string caseName, string expertName, int stateNumber,
			 DateTime stateDate, string comment)
		{
			// ErrorText collects messages for this whole call, so it is cleared first.
			ErrorText = string.Empty;

			using (var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
			{
				dbEngine.Connect();
				// The transaction number names the log file, e.g. 4711 gives a name built from
				// '4711_status.log'. Only a positive code ends the call early, which from
				// LoadSettings means 900.
				var errorCode = LoadSettings(dbEngine, transactionNumber);
				if (errorCode > 0)
				{
					return errorCode;
				}

				var data = new AssignmentTrackingData()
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

				// This overload writes no table row; the caller gets the service code directly.
				return SendStateOnly(username, password, data);
			}
		}

		/// <summary>Status senden, Löschen der Gutachtenauftragswarteschlange beim Dienstleister</summary>
		/// <param name="gutachtenId">Id der Tabelle Gutachten</param>
		/// <param name="stateNumber">Statusnummer des Schadennetzes die gesendet werden soll</param>
		/// <param name="stateDate">Datum des Status</param>
		/// <param name="stateMessage">optionale Mitteilung des Status (max. 70 Zeichen)</param>
		/// <param name="stateNumberToSave">optionale Statusnummer des Schadennetzes zur Speicherung im Gutachten, 0: StateNumber; -1: keine Speicherung</param>
		/// <returns>Rückgabecode des Schadennetz</returns>
		public int SendState(int gutachtenId, int stateNumber, DateTime stateDate, string stateMessage = null, int stateNumberToSave = 0)
		{
			ErrorText = string.Empty;
			using (var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
			{
				dbEngine.Connect();
				int errorCode = LoadSettings(dbEngine);
				if (errorCode > 0)
				{
					return errorCode;
				}

				// A missing Gutachten is not an error: nothing is sent and 0 is returned.
				var gutachten = new GutachtenDataAccess(dbEngine).Load(gutachtenId);
				if (gutachten == null || gutachten.GutachtenId <= 0)
				{
					return Response_ErrorCode_Ok;
				}

				// From here on, logging goes to a file named after the Gutachten number instead of
				// the general status.log.
				_settings.LogFilename = FileManipulation.CreateFileName(string.Empty,
					GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer) + "_status.log", true, true);

				if (gutachten.Filiale_id == 0)
				{
					ErrorText = "Filiale nicht ausgewählt.";
					return Response_ErrorCode_CommonError;
				}

				// Sends only when Ssh is non-zero or VU tracking is on, and never for Ssh > 0 with
				// SSH tracking off. Trace: Ssh 0 with VU off skips; Ssh 3 with SSH off skips; Ssh
				// 3 with SSH on sends.
				if (!(gutachten.Ssh != 0 || _einstellungen.CP_VU_Statusverfolgung)
					 || (gutachten.Ssh > 0 && !_einstellungen.SSH_Statusverfolgung))
				{
					return Response_ErrorCode_Ok;
				}

				var gdvAufträge = new GutachtenGdvAuftragDataAccess(dbEngine).Load(gutachtenId);
				// With an empty order list there is nothing to report, and 0 is returned.
				if (gdvAufträge?.Count == 0)
				{
					return Response_ErrorCode_Ok;
				}

				// Credentials come from the Schadennetz link of this Gutachten; without a partner
				// number nothing can be sent.
				var schadennetzVerbindung = new GutachtenSchadennetz().GetSchadennetzKoop(dbEngine, gutachtenId);
				if (schadennetzVerbindung == null || string.IsNullOrEmpty(schadennetzVerbindung.Partnernr))
				{
					ErrorText = "Zugangsdaten für das Schadennetz nicht vorhanden.";
					return Response_ErrorCode_CommonError;
				}

				var sachverstaendiger = string.Empty;
				// The expert name is optional; an unset id or a missing record leaves it empty.
				if (gutachten.Sv_id != 0)
				{
					var sv = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Sv_id);
					if (sv != null)
					{
						sachverstaendiger = sv.Name;
					}
				}

				// One message goes out per GDV order, each with a new transaction number drawn and
				// saved before sending. errorCode is overwritten for each order, so the return
				// value is that of the last order.
				foreach (GutachtenGdvAuftragData aut in gdvAufträge)
				{
					// Transaktionsnummer kommt aus der Abfrage und wird auch immer nur mit diesem Wert in der WS zurückgegeben
					int transNummer = GetAndSaveNextTransactionNumber(dbEngine);

					var data = new AssignmentTrackingData()
					{
						AgencyNumber = schadennetzVerbindung.Filialnr,
						AssignmentNumber = aut.Auftragsnr,
						CaseName = gutachten.GuNummer,
						Comment = stateMessage ?? string.Empty,
						EventTimeStamp = DateTime.Now,
						ExpertName =  sachverstaendiger,
						StateDate = stateDate,
						StateNumber = stateNumber,
						TransactionNumber = transNummer
					};

					errorCode = SendStateOnly(schadennetzVerbindung.Partnernr, schadennetzVerbindung.Pw, data);

					// StatusNumberToSave < 0: kein Speichern
					// StatusNumberToSave > 0: Speichern mit abweichender Nummer, z.B. weil ohne Verarbeitungsstopp
					if (stateNumberToSave >= 0)
					{
						// data is changed after sending, so the stored row can carry a different
						// number than the one sent.
						if (stateNumberToSave > 0)
						{
							data.StateNumber = stateNumberToSave;
						}
						SaveToDatabase(dbEngine, gutachtenId, errorCode, data);
					}
				}

				return errorCode;
			}
		}

		/// <summary>Status aus der Datenbank, Tabelle STATUSVERFOLG, senden, Kein Löschen der Gutachtenauftragswarteschlange beim Dienstleister</summary>
		/// <returns>Rückgabecode des Schadennetz</returns>
		public int SendStateFromTable()
		{
			ErrorText = string.Empty;
			using (var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName)))
			{
				dbEngine.Connect();
				int errorCode = LoadSettings(dbEngine);
				if (errorCode > 0)
				{
					return errorCode;
				}

				// Loads the stored rows marked for repeating; an empty list returns 0.
				var liste = new StatusverfolgungDataAccess(dbEngine).LoadAllToRepeat();
				if (liste?.Count == 0)
				{
					return Response_ErrorCode_Ok;
				}

				// Rows that cannot be sent are skipped, with a message added to ErrorText, rather
				// than ending the loop. The return value is the code of the last row actually
				// sent, or 0 if none was sent.
				foreach (StatusverfolgungData stat in liste)
				{
					var gutachten = new GutachtenDataAccess(dbEngine).Load(stat.Gu_id);
					if (gutachten == null || gutachten.GutachtenId <= 0)
					{
						continue;
					}

					_settings.LogFilename = FileManipulation.CreateFileName(string.Empty,
						GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer) + "_status.log", true, true);

					if (gutachten.Filiale_id == 0)
					{
						AddToErrorText("Gutachten-Nr. " + gutachten.GuNummer + ": Filiale nicht ausgewählt.");
						continue;
					}

					if (!(gutachten.Ssh != 0 || _einstellungen.CP_VU_Statusverfolgung)
						 || (gutachten.Ssh > 0 && !_einstellungen.SSH_Statusverfolgung))
					{
						continue;
					}

					var schadennetzVerbindung = new GutachtenSchadennetz().GetSchadennetzKoop(dbEngine, stat.Gu_id);
					if (schadennetzVerbindung == null || string.IsNullOrEmpty(schadennetzVerbindung.Partnernr))
					{
						AddToErrorText("Gutachten-Nr. " + gutachten.GuNummer + ": Zugangsdaten für das Schadennetz nicht vorhanden.");
						continue;
					}

					var sachverstaendiger = string.Empty;
					if (gutachten.Sv_id != 0)
					{
						var sv = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Sv_id);
						if (sv != null)
						{
							sachverstaendiger = sv.Name;
						}
					}

					// Rows without a state are skipped; this check comes after the lookups above,
					// so those still run for such rows.
					if (stat.StateNumber == 0)
					{
						continue;
					}

					int statNummer = stat.StateNumber;
					int stateNumberToSave = -1;
					// Internal codes map to service states: 7001 sends 140 alone, 7002 sends 140
					// then 141, and 7003 sends 150 then 141. Any other number is sent as stored,
					// with no second message.
					switch (stat.StateNumber)
					{
						case STATUSVERFOLGUNG_Zwischenmeldung_ohne_Verarbeitungsstopp:
							statNummer = STATUSVERFOLGUNG_Verzoegerungsmeldung;
							break;
						case STATUSVERFOLGUNG_Verzoegerungsmeldung_mit_Verarbeitungsstopp:
							statNummer = STATUSVERFOLGUNG_Verzoegerungsmeldung;
							stateNumberToSave = STATUSVERFOLGUNG_Verarbeitungsstopp;
							break;
						case STATUSVERFOLGUNG_Stoerungsmeldung_mit_Verarbeitungsstopp:
							statNummer = STATUSVERFOLGUNG_Stoerungsmeldung_an_Sachbearbeiter;
							stateNumberToSave = STATUSVERFOLGUNG_Verarbeitungsstopp;
							break;
					}

					// A repeated row keeps its stored transaction number; only a missing or zero
					// one draws a new number.
					if (!stat.Transid.HasValue || stat.Transid.Value == 0)
					{
						// Transaktionsnummer
						stat.Transid = GetAndSaveNextTransactionNumber(dbEngine);
					}

					// A row without a state date is sent with the current time.
					var data = new AssignmentTrackingData()
					{
						AgencyNumber = schadennetzVerbindung.Filialnr,
						AssignmentNumber = stat.Auftragsnr,
						CaseName = gutachten.GuNummer,
						Comment = stat.StateMessage,
						EventTimeStamp = stat.Eventdatum,
						ExpertName = sachverstaendiger,
						StateDate = stat.StateDate ?? DateTime.Now,
						StateNumber = statNummer,
						TransactionNumber = stat.Transid.Value
					};

					errorCode = SendStateOnly(schadennetzVerbindung.Partnernr, schadennetzVerbindung.Pw, data);

					// Ergaenzungsmeldung erzeugen
					// 		erfolgt eine Verzoegerungsmeldung oder eine Stoerungsmeldung, so muss in einer weiteren
					//		Meldung der Verarbeitungsstopp aufgehoben werden
					if (errorCode == Response_ErrorCode_SendSuccesful && stateNumberToSave > 0)
					{
						data.StateNumber = stateNumberToSave;
						errorCode = SendStateOnly(schadennetzVerbindung.Partnernr, schadennetzVerbindung.Pw, data);
					}

					// The stored row keeps the original number, e.g. 7002, not the 140 or 141
					// actually sent.
					data.StateNumber = stat.StateNumber;
					// Datensatz ist bereits vorhanden, wird nicht neu erzeugt
					SaveToDatabase(dbEngine, stat.Gu_id, errorCode, data);
				}

				return errorCode;
			}
		}

		/// <summary>
		/// Each send uses a fresh service instance, so the logging handler is attached to that
		/// instance only. The text of this send is added after the problems already in ErrorText.
		/// </summary>
		private int SendStateOnly(string username, string password, AssignmentTrackingData assignmentTrackingData)
		{
			// Clears ErrorText so that afterwards it holds only this send's reply and log text,
			// which is then appended to the saved earlier text, e.g. 'Filiale nicht ausgewählt.'
			// stays first and the reply follows.
			var errorText = ErrorText;
			ErrorText = string.Empty;

			var service = new AssignmentTrackingService(new Uri(_einstellungen.URL_Webservice1));
			service.ProcessLoggingEvent += AssignmentTracking_ProcessLoggingEvent;
			var response = service.SendState(username, password, assignmentTrackingData);
			var errorCode = ResponseToErrorCode(response);
			var sendText = ErrorText;
			ErrorText = errorText;
			AddToErrorText(sendText);

			return errorCode;
		}

		/// <summary>
		/// Writes one status row. A comment longer than the MITTEIL1 column is split, e.g. a
		/// 60-character comment with a 50-character column puts 50 characters in Mitteil1 and the
		/// remaining 10 in Mitteil2.
		/// </summary>
		private void SaveToDatabase(DatabaseEngine dbEngine, int gutachtenId, int errorCode, AssignmentTrackingData assignmentTrackingData)
		{
			var l = new SyscolumnsDataAccess(dbEngine).Load("T_STATUSVERFOLG", "MITTEIL1");
			var data = new StatusverfolgungData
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
				if (assignmentTrackingData.Comment.Length > l.Length)
				{
					data.Mitteil1 = assignmentTrackingData.Comment.Substring(0, l.Length);
					data.Mitteil2 = assignmentTrackingData.Comment.Substring(l.Length,
						assignmentTrackingData.Comment.Length - l.Length);
				}
				else
				{
					data.Mitteil1 = assignmentTrackingData.Comment;
				}
			}

			new StatusverfolgungDataAccess(dbEngine).Save(data);
		}

		/// <summary>
		/// Returns 900 with ErrorText set when both tracking flags are off, and in that case
		/// _settings is not loaded. Otherwise the log folder gets a Status subfolder, created if
		/// needed, and a default log file name.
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
			_settings.VerzeichnisLog += "Status\\";
			_settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(_settings.VerzeichnisLog);
			if (transactionNumber.HasValue)
				_settings.LogFilename = FileManipulation.CreateFileName(string.Empty,
					$"{transactionNumber}_status.log", true, false);
			else
				_settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "status.log", true, false);
			return Response_ErrorCode_Ok;
		}

		/// <summary>
		/// Sets ErrorText to the raw reply and keeps it for every code except 100. 'ok' must be the
		/// whole reply, in any case; other replies are matched by substring in this order, and the
		/// first match wins, so a reply containing both 'Forbidden' and 'FaultException' gives 200.
		/// Both 'InternalService' and 'internal error' give 500, and anything else gives 800.
		/// </summary>
		private int ResponseToErrorCode(string response)
		{
			ErrorText = response;

			int errorCode;
			if (response.ToLower().Equals("ok"))
			{
				errorCode = Response_ErrorCode_SendSuccesful;
				ErrorText = string.Empty;
			}
			else if (response.ContainsIgnoreCase("Forbidden"))
			{
				errorCode = Response_ErrorCode_Forbidden;
			}
			else if (response.ContainsIgnoreCase("Service Unavailable"))
			{
				errorCode = Response_ErrorCode_ServiceUnavailable;
			}
			else if(response.ContainsIgnoreCase("ActionNotSupported"))
			{
				errorCode = Response_ErrorCode_ActionNotSupported;
			}
			else if (response.ContainsIgnoreCase("InternalService"))
			{
				errorCode = Response_ErrorCode_InternalService;
			}
			else if (response.ContainsIgnoreCase("internal error"))
			{
				errorCode = Response_ErrorCode_InternalService;
			}
			else if (response.ContainsIgnoreCase("FaultException"))
			{
				errorCode = Response_ErrorCode_FaultException;
			}
			else
			{
				errorCode = Response_ErrorCode_OtherError;
			}

			return errorCode;
		}

		/// <summary>
		/// Increments the shared counter in the settings record and saves all settings values, so
		/// each call is a database write; e.g. 41 becomes 42, which is saved and returned.
		/// </summary>
		private int GetAndSaveNextTransactionNumber(DatabaseEngine dbEngine)
		{
			var dataAccess = new EinstellungenDataAccess(dbEngine);
			var d = dataAccess.GetEinstellungData();
			d.Transfer_Statusverfolg++;
			dataAccess.SaveAllValues();

			return d.Transfer_Statusverfolg;
		}

		private void AssignmentTracking_ProcessLoggingEvent(string toLog)
		{
			SaveToLogFile(toLog);
		}

		/// <summary>
		/// There is no null check here: this needs _settings from a successful LoadSettings, which
		/// every public method gets before any send.
		/// </summary>
		private void SaveToLogFile(string toLog)
		{
			AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
		}
	}
}
