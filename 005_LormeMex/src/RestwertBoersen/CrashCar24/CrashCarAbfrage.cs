/*
 * Sends vehicle salvage ads built from an appraisal to the CrashCar24 service, and later ends them
 * or fetches their bids. Each public method first calls LadenAllgemeineDaten to load the
 * appraisal, its first vehicle, the exchange settings and the branch login. That call must come
 * before the login check and any use of _settings. Each method then checks its preconditions,
 * calls CrashCar24WebRequest and turns the outcome into an int code through MeldungBearbeiten,
 * collecting messages in the inherited ErrorText. On success, import stores chronicle, history and
 * response records, and export stores bids, bid-summary PDFs and document records; request logging
 * is routed through an event into SaveToLogFile, which masks passwords.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using CombiPlusCore;
using CombiPlusBasis.Common;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using DorleRix.DataAccess;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using LormeMex.Gutachten;
using RensaFen.CrashCar24Soap;
using RensaFen.RestwertBoersen;

namespace LormeMex.RestwertBoersen.CrashCar24
{
	/// <summary>
	/// Public methods report their outcome as an int plus text in the inherited ErrorText: 0
	/// success, -1 no branch login or no matching open request, -2 exception, -3 the service
	/// reported failure, -4 no exchange settings for the appraisal, -10 empty boerseId.
	/// </summary>
	public class CrashCarAbfrage : ErrorTextBasis
	{
		/// <summary>
		/// Database name handed to every DatabaseEngine and factory this class creates; the
		/// constructor rejects null or empty.
		/// </summary>
		private readonly string _dbName;
		/// <summary>
		/// User id written with history entries and passed to the data and chronicle factories.
		/// </summary>
		private readonly int _userId;
		/// <summary>
		/// Set by GetKalkulation as a side effect; holds the calculation text loaded for the last
		/// import.
		/// </summary>
		private string _kalkulationText;
		/// <summary>
		/// Filled by LadenAllgemeineDaten; Email and Passwort stay as a new Login leaves them when
		/// the branch has no usable CrashCar24 setting, which is what the public methods test.
		/// SaveToLogFile also reads it to mask the password.
		/// </summary>
		private Login _crashCarLogin;
		/// <summary>
		/// Assigned anew by LadenAllgemeineDaten on each public call, with the log directory
		/// already extended by the CRASHCAR24 subfolder; null until the first such call.
		/// </summary>
		private RestwertboerseSettings _settings;


		/// <summary>
		/// Only stores the arguments; nothing touches the database until a Start method runs. An
		/// empty name is rejected the same way as null, with ArgumentNullException.
		/// </summary>
		public CrashCarAbfrage(string dbName, int userId)
		{
			if (string.IsNullOrEmpty(dbName))
				throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer");

			_dbName = dbName;
			_userId = userId;
		}


		/// <summary>
		/// Posts a new ad for the appraisal. With isDeggungStart true the ad is sent with
		/// NotPublishNow set and, after a successful import, bids are requested at once through
		/// ErzeugeGebote, whose result then replaces the import result.
		/// </summary>
		public int StartImport(int gutachtenId, bool isDeggungStart = false)
		{
			// Cleared at the start so only this run's messages remain.
			ErrorText = string.Empty;

			// First, gather all needed General-Informations

			var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
			// The engine is not connected here, so LadenAllgemeineDaten opens and closes the
			// connection itself; it also sets _settings and _crashCarLogin, which the following
			// lines depend on.
			LadenAllgemeineDaten(dbEngine, gutachtenId,
									out var gutachten, out var fahrzeug);

			// A missing login stops the import before any exchange data is read or any request is
			// sent.
			if (string.IsNullOrEmpty(_crashCarLogin.Email) || string.IsNullOrEmpty(_crashCarLogin.Passwort))
			{
				AddToErrorText("Anfrage für das Gutachten konnte nicht erstellt werden.");
				AddToErrorText("Ursache: CrashCar24 ist für die Filiale nicht eingestellt.");
				return -1;
			}

			// Gather other data
			var restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CrashCar24);
			// Null signals a failure inside the factory; its ErrorText is carried over and -4
			// returned.
			var rwbEinstellDaten = restwertboerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);

			if (rwbEinstellDaten == null)
			{
				AddToErrorText(restwertboerseFactory.ErrorText);
				return -4;
			}

			// Prunes the CrashCar24 log folder by the configured day count before new log entries
			// are written; a message from the pruning is reported but does not stop the import.
			FileManipulation.DeleteFilesFromDirectory(_settings.VerzeichnisLog,
														_settings.LogfilesNachTageLoeschen,
														out var oldLogfileDeletionMsg);

			if (!string.IsNullOrEmpty(oldLogfileDeletionMsg))
				AddToErrorText($"Alte Logs löschen - Meldung:{oldLogfileDeletionMsg}");

			// New Request to Import
			// 1. Basic Data
			var dataFactory = new RestwertDataFactory(_dbName, _userId);
			// Order data and the calculation file are gathered separately and merged by
			// BuildCrashCar24ImportData into one import request.
			var auftrag = dataFactory.GetAuftragCrashCar24(gutachtenId);

			// 2. Calculation
			var kalkulation = GetKalkulation(gutachten, _settings);

			//Build Request
			var importData = BuildCrashCar24ImportData(auftrag, rwbEinstellDaten, fahrzeug, kalkulation, _settings);
			// Login and the publish flag are set after building, since BuildCrashCar24ImportData
			// only fills the ad and its attachments.
			importData.Login = _crashCarLogin;
			importData.NotPublishNow = isDeggungStart;

			// Any exception in the request or in the saves below replaces all collected text in
			// ErrorText and yields -2.
			try
			{
				var crashcar = new CrashCar24WebRequest();
				crashcar.ProcessLoggingEvent += CrashCar24WebRequest_ProcessLoggingEvent;
				CrashCar24_Import_Antwort antwortImport = default;
				var requestSuccessful = crashcar.Import(importData, out antwortImport);
				// The reply's Meldung is passed even when the request failed; MeldungBearbeiten
				// decides between 0 and -3.
				var result = MeldungBearbeiten(requestSuccessful, antwortImport.Meldung, crashcar.ErrorText);

				if (requestSuccessful)
				{
					// One timestamp is passed to chronicle, history entry and saved response, so
					// the three records carry the same transfer time.
					var transferDateTime = DateTime.Now;
					// Chronik speichern
					SaveChronik(gutachtenId, transferDateTime, auftrag, rwbEinstellDaten, antwortImport);
					// Protokoll speichern
					GutachtenHistorieFunktionen.NeueEintrag(dbEngine,
															_userId, gutachtenId, 165, transferDateTime);
					// AntwortImport speichern
					SaveAntwortImport(gutachtenId, antwortImport, transferDateTime);

					// Alle alten Dateien löschen
					GutachtenDokumenteFunktionen.DeleteByGutachtenIdLikeDatatyp(
						dbEngine,
						gutachtenId,
						_settings.VerzeichnisPdf + gutachten.VerzeichnisPdf,
						"crashcar24");
				}

				// Anfrage freistellen?
				if (requestSuccessful && isDeggungStart)
				{
					// Uses the AnzeigeId returned by the import, which is why this only runs after
					// a successful import.
					var exportRequest = new CrashCar24_Export()
					{
						AnzeigeId = antwortImport.AnzeigeId,
						Login = _crashCarLogin
					};

					CrashCar24_Export_Antwort antwortExport = default;
					// requestSuccessful and result are overwritten here; a failure at this step
					// returns -3 even though the ad was already imported and recorded above.
					requestSuccessful = crashcar.ErzeugeGebote(exportRequest, out antwortExport);
					result = MeldungBearbeiten(requestSuccessful, antwortExport.Meldung, crashcar.ErrorText);
				}

				return result;
			}
			catch (Exception ex)
			{
				ErrorText = ex.GetExceptionText();
				return -2;
			}
		}

		/// <summary>
		/// Ends an open ad identified by boerseId. The id must belong to a stored request of this
		/// appraisal with status "eingestellt" and the CrashCar24 exchange code; otherwise -1 is
		/// returned without contacting the service.
		/// </summary>
		public int StartStorno(int gutachtenId, string boerseId)
		{
			// This check runs before ErrorText is cleared, so its messages are appended to any
			// text left by an earlier call on the same instance.
			if (string.IsNullOrEmpty(boerseId))
			{
				AddToErrorText("boerseId ist leer. ");
				AddToErrorText("Bitte wählen Sie eine CrashCar24-Anfrage aus.");
				return -10;
			}

			ErrorText = string.Empty;

			// First, gather all needed General-Informations

			List<RestwertboerseData> restwertboerseList;
			GutachtenData gutachten;
			FahrzeugData fahrzeug;
			// Connected here so LadenAllgemeineDaten and the request-list load share one
			// connection; LadenAllgemeineDaten finds it open and leaves it open.
			var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
			dbEngine.Connect();
			LadenAllgemeineDaten(dbEngine, gutachtenId, out gutachten, out fahrzeug);
			{
				// Loads all stored exchange requests of the appraisal; the matching one is picked
				// below.
				restwertboerseList = new RestwertboerseDataAccess(dbEngine).Load(gutachtenId);
			}
			// Closed before the web request is sent.
			dbEngine.Disconnect();

			if (string.IsNullOrEmpty(_crashCarLogin.Email) || string.IsNullOrEmpty(_crashCarLogin.Passwort))
			{
				AddToErrorText("Anfrage für das Gutachten konnte nicht erstellt werden.");
				AddToErrorText("Ursache: CrashCar24 ist für die Filiale nicht eingestellt.");
				return -1;
			}

			FileManipulation.DeleteFilesFromDirectory(_settings.VerzeichnisLog,
														_settings.LogfilesNachTageLoeschen,
														out var oldLogfileDeletionMsg);

			if (!string.IsNullOrEmpty(oldLogfileDeletionMsg))
				AddToErrorText("Alte Logs löschen - Meldung:" + oldLogfileDeletionMsg);

			// Storno
			var existingRwB = restwertboerseList.Find(match =>
				match.Status == "eingestellt" &&
				match.Gkz == RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CrashCar24) &&
				match.BoerseId == boerseId);
			// Find returns the first entry meeting all three conditions; null covers an unknown id
			// as well as one already ended or completed.
			if (existingRwB == null)
			{
				AddToErrorText($"Restwertanfrage mit boerseId={boerseId} für {RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CrashCar24)} ");
				AddToErrorText("konnte entweder nicht gefunden werden, ");
				AddToErrorText("oder ist bereits storniert bzw. erledigt.");
				return -1;
			}

			// The request actually sent carries the real login; the copy written to the log folder
			// below has the password replaced by asterisks.
			var stornoRequest = new CrashCar24_Beenden()
			{
				AnzeigeId = boerseId,
				Login = _crashCarLogin
			};

			// The request log file gets a date-time based name inside the CRASHCAR24 log folder.
			XmlFileManipulation.SaveAsXmlFile(new CrashCar24_Beenden()
			{
				AnzeigeId = boerseId,
				Login = new Login { Email = _crashCarLogin.Email, Passwort = "*****" }
			}, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime("requestStorno.xml"));

			try
			{
				var crashcar = new CrashCar24WebRequest();
				crashcar.ProcessLoggingEvent += CrashCar24WebRequest_ProcessLoggingEvent;
				CrashCar24_Beenden_Antwort antwortStorno = default;
				var requestSuccessful = crashcar.Storno(stornoRequest, out antwortStorno);
				var result = MeldungBearbeiten(requestSuccessful, antwortStorno.Meldung, crashcar.ErrorText);

				if (requestSuccessful)
				{
					// Recorded only on success; the stored request for the same boerseId is then
					// updated through SaveAntwortStorno.
					GutachtenHistorieFunktionen.NeueEintrag(dbEngine, _userId, gutachtenId, 166);

					// AntwortStorno speichern
					new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CrashCar24).SaveAntwortStorno(gutachtenId, boerseId);
				}

				return result;
			}
			catch (Exception ex)
			{
				ErrorText = ex.GetExceptionText();
				return -2;
			}
		}

		/// <summary>
		/// Fetches the bids of an open ad and stores them, with the same precondition and lookup as
		/// StartStorno. On success it writes fetch date and bid count to the stored request, saves
		/// each bid, and stores the regional and national bid-summary PDFs under the appraisal's
		/// PDF folder.
		/// </summary>
		public int StartExport(int gutachtenId, string boerseId)
		{
			if (string.IsNullOrEmpty(boerseId))
			{
				AddToErrorText("boerseId ist leer. ");
				AddToErrorText("Bitte wählen Sie eine CrashCar24-Anfrage aus.");
				return -10;
			}

			ErrorText = string.Empty;

			// First, gather all needed General-Informations

			List<RestwertboerseData> restwertboerseList;
			GutachtenData gutachten;
			FahrzeugData fahrzeug;
			var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
			dbEngine.Connect();
			LadenAllgemeineDaten(dbEngine, gutachtenId, out gutachten, out fahrzeug);
			{
				restwertboerseList = new RestwertboerseDataAccess(dbEngine).Load(gutachtenId);
			}
			dbEngine.Disconnect();

			if (string.IsNullOrEmpty(_crashCarLogin.Email) || string.IsNullOrEmpty(_crashCarLogin.Passwort))
			{
				AddToErrorText("Anfrage für das Gutachten konnte nicht erstellt werden.");
				AddToErrorText("Ursache: CrashCar24 ist für die Filiale nicht eingestellt.");
				return -1;
			}

			FileManipulation.DeleteFilesFromDirectory(_settings.VerzeichnisLog,
														_settings.LogfilesNachTageLoeschen,
														out var oldLogfileDeletionMsg);

			if (!string.IsNullOrEmpty(oldLogfileDeletionMsg))
				AddToErrorText($"Alte Logs löschen - Meldung:{oldLogfileDeletionMsg}");

			// Export
			var existingRwB = restwertboerseList.Find(match =>
				match.Status == "eingestellt" &&
				match.Gkz == RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CrashCar24) &&
				match.BoerseId == boerseId);
			// Same lookup as in StartStorno; the entry found is reused below as the base for the
			// saved response and for the bid keys.
			if (existingRwB == null)
			{
				AddToErrorText($"Restwertanfrage mit boerseId={boerseId} für CrashCar24 ");
				AddToErrorText("konnte entweder nicht gefunden werden, ");
				AddToErrorText("oder ist bereits storniert bzw. erledigt.");
				return -1;
			}

			var exportRequest = new CrashCar24_Export()
			{
				AnzeigeId = boerseId,
				Login = _crashCarLogin
			};

			// Masked copy of the request for the log, as in StartStorno.
			XmlFileManipulation.SaveAsXmlFile(new CrashCar24_Export()
			{
				AnzeigeId = boerseId,
				Login = new Login { Email = _crashCarLogin.Email, Passwort = "*****" }
			}, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime("requestExport.xml"));

			try
			{
				var crashcar = new CrashCar24WebRequest();
				crashcar.ProcessLoggingEvent += CrashCar24WebRequest_ProcessLoggingEvent;
				CrashCar24_Export_Antwort antwortExport = default;
				var requestSuccessful = crashcar.Export(exportRequest, out antwortExport);
				var result = MeldungBearbeiten(requestSuccessful, antwortExport.Meldung, crashcar.ErrorText);

				// The response is logged whether or not the request succeeded.
				XmlFileManipulation.SaveAsXmlFile(antwortExport, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime("responseExport.xml"));

				if (requestSuccessful)
				{
					// Fixed names replace whatever name the service sent, so files and document
					// records use crashcar24_regional.pdf and crashcar24.pdf, and the stored
					// request points at crashcar24.pdf.
					if (antwortExport.Gebotsübersicht_regional != null)
						antwortExport.Gebotsübersicht_regional.Dateiname = "crashcar24_regional.pdf";
					if (antwortExport.Gebotsübersicht_überregional != null)
						antwortExport.Gebotsübersicht_überregional.Dateiname = "crashcar24.pdf";

					// AntwortExport speichern
					dbEngine.Connect();

					// The engine was closed after loading; it is reopened before this line so the
					// helpers below find it connected, skip their own connect and disconnect, and
					// share one connection until the Disconnect after SaveDateien.
					GutachtenHistorieFunktionen.NeueEintrag(dbEngine, _userId, gutachtenId, 167);
					SaveAntwortExport(dbEngine, existingRwB, antwortExport);

					// Gebote speichern
					SaveGebote(dbEngine, gutachtenId, existingRwB, antwortExport);

					// Dateien speichern
					SaveDateien(dbEngine, gutachtenId,
						_settings.VerzeichnisPdf + gutachten.VerzeichnisPdf,
						antwortExport);

					dbEngine.Disconnect();
				}

				return result;
			}
			catch (Exception ex)
			{
				ErrorText = ex.GetExceptionText();
				return -2;
			}
		}

		/// <summary>
		/// NUR FÜR DEBUG-ZWECKE
		/// Testet die Funktionalität von ErzeugeGebote().
		/// </summary>
		public int Debug_ErzeugeGebote(int gutachtenId, string boerseId)
		{
			// Runs the same precondition, login and lookup checks as StartExport, then only asks
			// the service to generate bids; nothing is saved to the database and no request or
			// response XML is written.
			if (string.IsNullOrEmpty(boerseId))
			{
				AddToErrorText("boerseId ist leer. ");
				AddToErrorText("Bitte wählen Sie eine CrashCar24-Anfrage aus.");
				return -10;
			}

			ErrorText = string.Empty;

			// First, gather all needed General-Informations

			List<RestwertboerseData> restwertboerseList;
			GutachtenData gutachten;
			FahrzeugData fahrzeug;
			var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
			dbEngine.Connect();
			LadenAllgemeineDaten(dbEngine, gutachtenId, out gutachten, out fahrzeug);
			{
				restwertboerseList = new RestwertboerseDataAccess(dbEngine).Load(gutachtenId);
			}
			dbEngine.Disconnect();

			if (string.IsNullOrEmpty(_crashCarLogin.Email) || string.IsNullOrEmpty(_crashCarLogin.Passwort))
			{
				AddToErrorText("Anfrage für das Gutachten konnte nicht erstellt werden.");
				AddToErrorText("Ursache: CrashCar24 ist für die Filiale nicht eingestellt.");
				return -1;
			}

			FileManipulation.DeleteFilesFromDirectory(_settings.VerzeichnisLog,
														_settings.LogfilesNachTageLoeschen,
														out var oldLogfileDeletionMsg);

			if (!string.IsNullOrEmpty(oldLogfileDeletionMsg))
				AddToErrorText($"Alte Logs löschen - Meldung:{oldLogfileDeletionMsg}");

			// Export
			var existingRwB = restwertboerseList.Find(match =>
				match.Status == "eingestellt" &&
				match.Gkz == RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CrashCar24) &&
				match.BoerseId == boerseId);
			if (existingRwB == null)
			{
				AddToErrorText($"Restwertanfrage mit boerseId={boerseId} für CrashCar24 ");
				AddToErrorText("konnte entweder nicht gefunden werden, ");
				AddToErrorText("oder ist bereits storniert bzw. erledigt.");
				return -1;
			}

			var erzeugeGeboteRequest = new CrashCar24_Export()
			{
				AnzeigeId = boerseId,
				Login = _crashCarLogin
			};

			try
			{
				var crashcar = new CrashCar24WebRequest();
				crashcar.ProcessLoggingEvent += CrashCar24WebRequest_ProcessLoggingEvent;
				CrashCar24_Export_Antwort antwortGeboteErzeugen = default;
				// ErzeugeGebote takes an export request and returns an export response; only its
				// Meldung is used here.
				var requestSuccessful = crashcar.ErzeugeGebote(erzeugeGeboteRequest, out antwortGeboteErzeugen);

				var result = MeldungBearbeiten(requestSuccessful, antwortGeboteErzeugen.Meldung, crashcar.ErrorText);

				return result;
			}
			catch (Exception ex)
			{
				ErrorText = ex.GetExceptionText();
				return -2;
			}
		}

		// ------------------------------------------------------------------
		// Help

		private int MeldungBearbeiten(bool successful, string meldung, string errorText) {
			// Success returns 0 and appends the service message only when there is one, so an
			// empty message appends an empty string. Failure returns -3 and appends the service
			// message and the request's own error text, each block followed by a blank line.
			if (successful)
			{
				StringBuilder sbMessage = new StringBuilder();
				if (!string.IsNullOrEmpty(meldung))
				{
					sbMessage.AppendLine("Meldung von CrashCar24: ");
					sbMessage.AppendLine(meldung);
				}
				AddToErrorText(sbMessage.ToString());
				return 0;
			}

			StringBuilder sbErrorMessage = new StringBuilder();
			if (!string.IsNullOrEmpty(meldung))
			{
				sbErrorMessage.AppendLine("Meldung von CrashCar24: ");
				sbErrorMessage.AppendLine(meldung);
				sbErrorMessage.AppendLine();
			}
			if (!string.IsNullOrEmpty(errorText))
			{
				sbErrorMessage.AppendLine("Fehlermeldung:");
				sbErrorMessage.AppendLine(errorText);
				sbErrorMessage.AppendLine();
			}
			AddToErrorText(sbErrorMessage.ToString());
			return -3;
		}

		/// <summary>
		/// Loads what the public methods need and sets two fields as a side effect: _settings,
		/// whose VerzeichnisLog gets the CRASHCAR24 subfolder and is replaced by the path
		/// CheckExistAndCreatePath returns, and _crashCarLogin for the appraisal's branch. It opens
		/// the connection only if it is closed and closes only what it opened, so a caller's open
		/// connection stays open.
		/// </summary>
		private void LadenAllgemeineDaten(DatabaseEngine dbEngine, int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug)
		{
			var connectionInitiated = !dbEngine.IsConnected;
			if (connectionInitiated)
			{
				dbEngine.Connect();
			}

			_settings = new SettingsFactory(dbEngine).GetRestwertboerseSettings();
			_settings.VerzeichnisLog += $"CRASHCAR24\\";
			_settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(_settings.VerzeichnisLog);

			gutachten = new GutachtenDataAccess(dbEngine).Load(gutachtenId);
			fahrzeug = new FahrzeugDataAccess(dbEngine).GetErster(gutachtenId);

			// The login belongs to the appraisal's branch, so it can only be read after the
			// appraisal is loaded.
			_crashCarLogin = GetLoginDaten(dbEngine, gutachten.Filiale_id);

			if (connectionInitiated)
			{
				dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Fills both login fields only when the branch has a CrashCar24 setting id other than 0
		/// and that setting has both user name and password; otherwise the Login is returned as
		/// constructed, which callers treat as not configured. When called from
		/// LadenAllgemeineDaten the connection is already open, so it neither opens nor closes it.
		/// </summary>
		private Login GetLoginDaten(DatabaseEngine dbEngine, int filialeId)
		{
			var connectionInitiated = !dbEngine.IsConnected;
			if (connectionInitiated)
			{
				dbEngine.Connect();
			}

			var login = new Login();
			var filialeData = new FilialeDataAccess(dbEngine).Load(filialeId); // CRASHCAR24
			if (!filialeData.Crashcar_id.Equals(0))
			{
				var restwertEinstellungData = new RestwertEinstellungDataAccess(dbEngine).Load(filialeData.Crashcar_id);
				if (!string.IsNullOrEmpty(restwertEinstellungData.User_n) &&
					!string.IsNullOrEmpty(restwertEinstellungData.Pw))
				{
					login.Email = restwertEinstellungData.User_n;
					login.Passwort = restwertEinstellungData.Pw;
				}
			}

			if (connectionInitiated)
			{
				dbEngine.Disconnect();
			}

			return login;
		}

		// CrashCar24: Erstelle das fertige Request
		private CrashCar24_Import BuildCrashCar24ImportData(Auftrag auftrag,
			RestwertboerseEinstelldatenData rwbEinstellDaten,
			FahrzeugData fahrzeug,
			Datei kalkulationDatei,
			RestwertboerseSettings settings)
		{
			// Maps order, exchange settings and vehicle data onto the ad; missing nullable flags
			// and numbers fall back to their type default, and LeistungInKW to 0. Aktenzeichen:
			// with AktenzeichenSchadenNr true and Schadennummer "S-123", "S-123" is sent; with the
			// setting false or the number empty, Vorgangsnummer is sent. MwstAusweisbar true maps
			// to Ja, false to Nein, no value to Weiss_nicht. Airbags count as deployed when any
			// description exists. Interior condition is always sent as unknown.
			var anzeige = new AnzeigeModel
			{
				ActiveUntil = auftrag.Auftragsdaten.Ablauf,
				AirbagsAusgelöst = !string.IsNullOrEmpty(auftrag.Schaden.Airbags.Beschreibung) ? ZustandJaNein.ja : ZustandJaNein.nein,
				Aktenzeichen = (settings.AktenzeichenSchadenNr && !string.IsNullOrEmpty(auftrag.Versicherung.Schadennummer))
					? auftrag.Versicherung.Schadennummer : auftrag.Auftragsdaten.Vorgangsnummer,
				Altschaden = "siehe Schadenbeschreibung",
				Beschreibung = auftrag.Fahrzeugdaten.FahrzeugBeschreibung,
				Brandschaden = auftrag.Schaden.Schadensart.Brandschaden ?? default,
				Elektronikschaden = auftrag.Schaden.Schadensart.Elektronikschaden ?? default,
				Erstzulassung = auftrag.Fahrzeugdaten.Erstzulassung,
				FahrzeugIdentNummer = auftrag.Fahrzeugdaten.Fahrgestellnummer,
				Fahrzeugtyp = GetFahrzeugTypCrashCar24(auftrag.Fahrzeugdaten.Aufbauart),
				Farbe = auftrag.Fahrzeugdaten.Farbe,
				Getrieberisiko = auftrag.Schaden.Schadensart.Getrieberisiko ?? default,
				Getriebeschaden = auftrag.Schaden.Schadensart.Getriebeschaden ?? default,
				Hagelschaden = auftrag.Schaden.Schadensart.Hagelschaden ?? default,
				Hauptuntersuchung = auftrag.Fahrzeugdaten.Hauptuntersuchung,
				HSN = auftrag.Fahrzeugdaten.KbaHSN,
				Hubraum = auftrag.Fahrzeugdaten.Hubraum ?? default,
				Kalkulation_Ersatzteilkosten = Convert.ToDouble(auftrag.Schaden.Reparaturkosten.Ersatzteilkostennetto),
				Kalkulation_Gesamtkosten = Convert.ToDouble(auftrag.Schaden.Reparaturkosten.Reparaturkostennetto),
				Kalkulation_Lackierkosten = Convert.ToDouble(auftrag.Schaden.Reparaturkosten.Lackkostennetto),
				Kalkulation_Lohnkosten = Convert.ToDouble(auftrag.Schaden.Reparaturkosten.Arbeitslohnnetto),
				Kalkulation_Wiederbeschaffungswert = Convert.ToDouble(auftrag.Fahrzeugdaten.Wiederbeschaffungswert),
				Kalkulation_Wiederbeschaffungswert_Mwst = Convert.ToDouble(auftrag.Fahrzeugdaten.WiederbeschaffungswertMwst),
				Kalkulation_Zusatzkosten = Convert.ToDouble(auftrag.Schaden.Reparaturkosten.Nebenkostennetto),
				Kraftstoffart = GetMotorArtCrashCar24(auftrag.Fahrzeugdaten.Motorart),
				LeistungInKW = auftrag.Fahrzeugdaten.Leistung.HasValue ? Convert.ToInt32(auftrag.Fahrzeugdaten.Leistung) : 0,
				Marke = auftrag.Fahrzeugdaten.Hersteller,
				Mehrwersteuer = auftrag.Auftragsdaten.MwstAusweisbar.HasValue ? (auftrag.Auftragsdaten.MwstAusweisbar.Value ? Mehrwertsteuer.Ja : Mehrwertsteuer.Nein) : Mehrwertsteuer.Weiss_nicht,
				Modell = auftrag.Fahrzeugdaten.Modell,
				Motorrisiko = auftrag.Schaden.Schadensart.Motorrisiko ?? default,
				Motorschaden = auftrag.Schaden.Schadensart.Motorschaden ?? default,
				RegionalRadius = rwbEinstellDaten.Regionalradius ?? default,
				Reimport = auftrag.Fahrzeugdaten.Reimport ?? default,
				Rundumschaden = auftrag.Schaden.Schadensart.RundUm ?? default,
				Schaden = auftrag.Schaden.Schadensbericht,
				Standort = auftrag.Auftragsdaten.StandortPlz,
				TSN = auftrag.Fahrzeugdaten.KbaTSN,
				Unterbodenschaden = auftrag.Schaden.Schadensart.Unterboden ?? default,
				Wasserschaden = auftrag.Schaden.Schadensart.Wasserschaden ?? default,
				Allgemeinzustand = GetZustand(fahrzeug.Azustand),
				Innenraumzustand = Zustand.unbekannt,
				Karosseriezustand = GetZustand(fahrzeug.Kzustand),
				Lackzustand = GetZustand(fahrzeug.Lzustand)
			};

			// Chooses which stored mileage to send by the exchange setting: read, estimated or
			// stated value, with the estimated flag true only for the estimated one. A missing
			// value becomes 0; an option outside these three cases leaves both properties as
			// AnzeigeModel leaves them.
			switch (rwbEinstellDaten.Laufleistung)
			{
				case (int)LaufleistungOptionenCombi.Abgelesen:
					anzeige.Laufleistung = fahrzeug.Km_gelesen_wert ?? default;
					anzeige.Laufleistung_geschätzt = false;
					break;
				case (int)LaufleistungOptionenCombi.Geschaetzt:
					anzeige.Laufleistung = fahrzeug.Km_geschaetzt_wert ?? default;
					anzeige.Laufleistung_geschätzt = true;
					break;
				case (int)LaufleistungOptionenCombi.Angegeben:
					anzeige.Laufleistung = fahrzeug.Km_angegeben_wert ?? default;
					anzeige.Laufleistung_geschätzt = false;
					break;
			}

			// Equipment text becomes one entry per item; see ConvertToListAusstattung for the
			// split rule.
			var serienAusstattungen = ConvertToListAusstattung(auftrag.Fahrzeugdaten.Ausstattungen);
			anzeige.Serienausstattung = serienAusstattungen.ToArray();

			// Pictures come first, each picture's content converted with Convert.ToBase64String
			// and typed as attachment; the calculation file, if any, is appended last.
			var anhaenge = new List<Datei>();
			if (auftrag.Bilder != null && auftrag.Bilder.Count > 0)
			{
				foreach (var anhang in auftrag.Bilder)
				{
					anhaenge.Add(new Datei
					{
						Dateiname = anhang.Bezeichnung,
						Inhalt = Convert.ToBase64String(anhang.Base64),
						Typ = FileType.Anhang
					});
				}
			}

			// GetKalkulation returns a Datei without a name when neither a PDF nor text was found;
			// such an empty file is not attached.
			if (!string.IsNullOrEmpty(kalkulationDatei?.Dateiname))
			{
				anhaenge.Add(kalkulationDatei);
			}

			var data = new CrashCar24_Import()
			{
				Anzeige = anzeige,
				Anhänge = anhaenge.ToArray()
			};

			return data;
		}

		/// <summary>
		/// Maps free-text condition to Zustand by exact match after lower-casing, so "Sehr Gut"
		/// becomes sehr_gut, and accepts four spellings for mäßig. Text is not trimmed, so " gut"
		/// or any other wording returns unbekannt, as do null and empty.
		/// </summary>
		private Zustand GetZustand(string zustand)
		{
			if (string.IsNullOrEmpty(zustand))
				return Zustand.unbekannt;

			zustand = zustand.ToLowerInvariant();
			if (zustand.Equals("sehr gut"))		return Zustand.sehr_gut;
			if (zustand.Equals("gut"))			return Zustand.gut;
			if (zustand.Equals("normal"))		return Zustand.normal;
			if (zustand.Equals("mäßig") || zustand.Equals("maeßig") || zustand.Equals("mässig") || zustand.Equals("maessig"))	return Zustand.mäßig;
			if (zustand.Equals("schlecht"))		return Zustand.schlecht;
			if (zustand.Equals("sehr schlecht"))return Zustand.sehr_schlecht;
			return Zustand.unbekannt;
		}

		/// <summary>
		/// Splits only on a comma followed by a space: "ABS, ESP, Navi" gives three items, while
		/// "ABS,ESP" stays one item named "ABS,ESP". Null or empty text gives an empty list.
		/// </summary>
		private List<Serienausstattung> ConvertToListAusstattung(string ausstattungen)
		{
			if (string.IsNullOrEmpty(ausstattungen))
				return new List<Serienausstattung>();
			var array = ausstattungen.Split(new[] { ", " }, StringSplitOptions.None);
			if (array.Length == 0)
				return new List<Serienausstattung>() { new Serienausstattung() { Name = ausstattungen } };
			return array.Select(item => new Serienausstattung() { Name = item }).ToList();
		}

		// --------------------------------------------------------------------------------------------------
		// Convertierungen

		private Fahrzeugtyp GetFahrzeugTypCrashCar24(string aufbauart)
		{
			// Spaces are removed and the text upper-cased before substring checks that run in
			// order: "Kombi Limousine" becomes "KOMBILIMOUSINE" and returns PKW because the
			// limousine test comes first. Empty text and anything unmatched return Nieferwagen.
			if (string.IsNullOrEmpty(aufbauart))
				return Fahrzeugtyp.Nieferwagen;

			aufbauart = aufbauart.Replace(" ", string.Empty).ToUpper();
			if (aufbauart.Contains("LIMOUSINE"))
				return Fahrzeugtyp.PKW;
			if (aufbauart.Contains("LIM"))
				return Fahrzeugtyp.PKW;
			if (aufbauart.Contains("CABRIO"))
				return Fahrzeugtyp.Cabrio;
			if (aufbauart.Contains("COUPE"))
				return Fahrzeugtyp.Coupe;
			if (aufbauart.Contains("KOMBI"))
				return Fahrzeugtyp.Kombi;
			return Fahrzeugtyp.Nieferwagen;
		}

		/// <summary>
		/// Same normalisation and first-match rule as GetFahrzeugTypCrashCar24, so order decides
		/// mixed labels: "Benzin Hybrid" returns Hybrid, not Benzin. "Erdgas" contains GAS and maps
		/// to LPG_Gas, and "Elektro" matches ELEKT. Empty or unmatched text returns
		/// Keine_Information.
		/// </summary>
		private Kraftstoffart GetMotorArtCrashCar24(string motorart)
		{
			if (string.IsNullOrEmpty(motorart))
				return Kraftstoffart.Keine_Information;

			motorart = motorart.Replace(" ", string.Empty).ToUpper();
			if (motorart.Contains("HYBRID"))
				return Kraftstoffart.Hybrid;
			if (motorart.Contains("BENZIN"))
				return Kraftstoffart.Benzin;
			if (motorart.Contains("OTTO"))
				return Kraftstoffart.Benzin;
			if (motorart.Contains("DIESEL"))
				return Kraftstoffart.Diesel;
			if (motorart.Contains("LPG"))
				return Kraftstoffart.LPG_Gas;
			if (motorart.Contains("GAS"))
				return Kraftstoffart.LPG_Gas;
			if (motorart.Contains("ELEKT"))
				return Kraftstoffart.Elektrisch;
			if (motorart.Contains("STROM"))
				return Kraftstoffart.Elektrisch;
			return Kraftstoffart.Keine_Information;
		}

		/// <summary>
		/// Erzeugt die Kalkulation als Datei.
		/// Sie enthält die Kalkulation als pdf oder als Text.
		/// </summary>
		private Datei GetKalkulation(GutachtenData gutachten, RestwertboerseSettings settings)
		{
			// Prüfen ob die Kalkulation im rtf-Format vorhanden ist.
			// In diesem Fall erzeuge als pdf
			_kalkulationText = new RestwertDataFactory(_dbName, _userId).GetKalkulationText(gutachten.GutachtenId);

			// The RTF check decides the format: for RTF the PDF already stored in the appraisal's
			// calculation folder is sent, otherwise the text loaded above. In either branch a
			// missing source leaves the Datei empty, and BuildCrashCar24ImportData then skips it.
			bool kalkulationIstRtf = GutachtenDatenquelleFunktionen.IstRtfKalkulation(_dbName, gutachten.GutachtenId);

			Datei file = new Datei();
			if (kalkulationIstRtf)
			{
				var pfad = settings.VerzeichnisPdf + gutachten.VerzeichnisRestwertKalkulation + "Kalkulation.pdf";
				if (FileManipulation.FileExists(pfad))
				{
					var pdfDateiInhalt = FileManipulation.LoadFromBinaryFile(pfad);

					file.Dateiname = "Kalkulation.pdf";
					file.Typ = FileType.Original_Kalkulation;
					file.Größe = pdfDateiInhalt.Length;
					file.Inhalt = Convert.ToBase64String(pdfDateiInhalt);
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(_kalkulationText))
				{
					file.Dateiname = $"Kalkulation.txt";
					file.Typ = FileType.Original_Kalkulation;
					// Size is the UTF-8 byte count, not the character count: "Über" has 4
					// characters but 5 bytes.
					file.Größe = Encoding.UTF8.GetByteCount(_kalkulationText);
					var byteArray = Encoding.UTF8.GetBytes(_kalkulationText);
					file.Inhalt = Convert.ToBase64String(byteArray);
				}
			}

			return file;
		}

		// ------------------------------------------------------------------
		// Speicherungen

		// Protokolldatum aktualisieren
		private void SaveChronik(int gutachtenId, DateTime transferDateTime, Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwbEinstellDaten, CrashCar24_Import_Antwort response)
		{
			// Stores the chronicle entry with the ad id from the response; the factory's own error
			// text is appended to ErrorText.
			var rwbChronikFactory = new RestwertboerseChronikFactory(_dbName, _userId, RestwertBoersenEnum.CrashCar24);
			rwbChronikFactory.SaveChronik(gutachtenId, transferDateTime, restwertBoerse, rwbEinstellDaten, response.AnzeigeId, string.Empty);
			AddToErrorText(rwbChronikFactory.ErrorText);
		}

		private void SaveAntwortImport(int gutachtenId, CrashCar24_Import_Antwort response, DateTime transferDateTime)
		{
			var restwertboerseFactory = new RestwertboerseFactory(_dbName, RestwertBoersenEnum.CrashCar24);
			// Saves the returned ad id and the LäuftBis end date for the appraisal with the shared
			// transfer time; the factory's error text is appended afterwards.
			restwertboerseFactory.SaveAntwort(gutachtenId, response.AnzeigeId, string.Empty, transferDateTime, response.LäuftBis, -1);
			AddToErrorText(restwertboerseFactory.ErrorText);
		}

		private void SaveAntwortExport(DatabaseEngine dbEngine, RestwertboerseData rwData, CrashCar24_Export_Antwort exportAntwort)
		{
			var connectionInitiated = !dbEngine.IsConnected;
			if (connectionInitiated)
			{
				dbEngine.Connect();
			}

			// A clone of the matched request is saved with the current time as fetch date, the
			// number of bids (0 when the response has none) and the national summary file name,
			// which is null when that summary is absent.
			var saveData = rwData.Clone();
			saveData.Abrufdatum = DateTime.Now;
			saveData.Gebote = exportAntwort.Gebote?.Length ?? 0;
			saveData.Datei = exportAntwort.Gebotsübersicht_überregional?.Dateiname;

			new RestwertboerseDataAccess(dbEngine).Save(saveData);

			if (connectionInitiated)
			{
				dbEngine.Disconnect();
			}
		}

		private void SaveGebote(DatabaseEngine dbEngine, int gutachtenId, RestwertboerseData rwData, CrashCar24_Export_Antwort exportAntwort)
		{
			// A missing or empty bid list writes nothing.
			if (exportAntwort.Gebote == null || exportAntwort.Gebote.Length == 0) return;

			var gebotDataList = new List<RestwertboerseGebotData>();
			// Bids are numbered by position in the response starting at 1, so three bids get
			// GebotId "1", "2" and "3"; each row also carries the request's BoerseId and LocalId.
			var count = 1;
			foreach (var gebot in exportAntwort.Gebote)
			{
				gebotDataList.Add(new RestwertboerseGebotData()
				{
					Gu_Id = gutachtenId,
					Gkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CrashCar24),
					BoerseId = rwData.BoerseId,
					LocalId = rwData.LocalId,
					GebotId = count.ToString("G"),
					GebotWert = Convert.ToDecimal(gebot.Betrag),
					Bindedatum = gebot.Bindungszeitpunkt,
					GebotDatum = gebot.Gebotszeitpunkt,
					GebotName1 = gebot.Vorname,
					GebotName2 = gebot.Nachname,
					GebotStrasse = gebot.Strasse,
					GebotOrt = gebot.Ort,
					GebotPlz = gebot.PLZ,
					GebotEmail = gebot.Email,
					GebotTel1 = gebot.Fon
				});
				count += 1;
			}

			if (gebotDataList.Count > 0)
			{
				var connectionInitiated = !dbEngine.IsConnected;
				if (connectionInitiated)
				{
					dbEngine.Connect();
				}

				// All bids go to the database in one Save call on a single data access object.
				var dataAccess = new RestwertboerseGebotDataAccess(dbEngine);
				// Save
				dataAccess.Save(gebotDataList);

				if (connectionInitiated)
				{
					dbEngine.Disconnect();
				}
			}
		}

		private void SaveDateien(DatabaseEngine dbEngine, int gutachtenId, string pathToSave, CrashCar24_Export_Antwort exportAntwort)
		{
			var saveDatenDataList = new List<DokumenteData>();

			// Dateien speichern

			// 1. Regionale Datei speichern
			var datei = exportAntwort.Gebotsübersicht_regional;
			// Each summary is written only if it has content, and a document record is added only
			// when the file exists afterwards, so no record points at a missing file.
			if (!string.IsNullOrEmpty(datei?.Inhalt))
			{
				// Path is the settings PDF root plus the appraisal's PDF folder plus the fixed
				// name set in StartExport.
				var dateiname = pathToSave + datei.Dateiname;

				FileManipulation.SaveToBinaryFile(datei.Inhalt, dateiname);
				if (FileManipulation.FileExists(dateiname))
				{
					saveDatenDataList.Add(new DokumenteData()
					{
						Gu_Id = gutachtenId,
						Dateiname = datei.Dateiname,
						Gkz = "crashcar24_regional",
						Art_Id = 2
					});
				}
			}

			// 2. Überregionale Datei speichern
			datei = exportAntwort.Gebotsübersicht_überregional;
			if (!string.IsNullOrEmpty(datei?.Inhalt))
			{
				var dateiname = pathToSave + datei.Dateiname;

				FileManipulation.SaveToBinaryFile(datei.Inhalt, dateiname);
				if (FileManipulation.FileExists(dateiname))
				{
					saveDatenDataList.Add(new DokumenteData()
					{
						Gu_Id = gutachtenId,
						Dateiname = datei.Dateiname,
						Gkz = "crashcar24",
						Art_Id = 2
					});
				}
			}

			// Nothing to register when neither summary was written.
			if (saveDatenDataList.Count <= 0) return;

			//Dateien speichern:
			var connectionInitiated = !dbEngine.IsConnected;
			if (connectionInitiated)
			{
				dbEngine.Connect();
			}

			var dokumentedataAccess = new DokumenteDataAccess(dbEngine);
			dokumentedataAccess.Save(saveDatenDataList);

			if (connectionInitiated)
			{
				dbEngine.Disconnect();
			}
		}

		// ------------------------------------------------------------------
		// FileLog
		private void CrashCar24WebRequest_ProcessLoggingEvent(string toLog)
		{
			// Subscribed in each public method to the request's logging event; forwards the text
			// unchanged.
			SaveToLogFile(toLog);
		}

		private void SaveToLogFile(string toLog)
		{
			// Both the branch password and the central collection password are replaced by
			// asterisks before anything reaches the log; each replacement is skipped when its
			// password is empty, because string.Replace rejects an empty search string.
			if (!string.IsNullOrEmpty(_crashCarLogin?.Passwort)) toLog = toLog.Replace(_crashCarLogin.Passwort, "*****");
			if (!string.IsNullOrEmpty(_settings?.PasswordZentraleSammel)) toLog = toLog.Replace(_settings.PasswordZentraleSammel, "*****");
			// Whatever message Logging.SaveToLog returns is appended to ErrorText; _settings must
			// already be loaded, which LadenAllgemeineDaten ensures before any request is sent.
			AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
		}
	}
}
