/*
 * Runs as a command-line archiving job with two actions chosen by the first argument. "XML" loads
 * records from the database for the given end date and writes them, with their photo and PDF
 * folder paths, to ARCHIV-<end date>.XML in the export path. "DELETE" reads that same file back,
 * deletes each item's two folders and then its database record, and logs a summary. Start must run
 * first: it validates the arguments, opens the data access, moves the logs to a directory read
 * from the database and returns the error count. Every informational line goes to the info log,
 * the console and ErrorMessage at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using LormeMex.Archivierung.Common;
using LormeMex.DataAccess;
using CombiPlusBasis.Common;

namespace LormeMex.Archivierung.ZENMEVEL
{
	public class ArchivierungZENMEVEL 
	{
		#region öffentliche Konstanten
		public const string DATETIMEFORMAT_Export = "yyyy-MM-dd";
		/// <summary>
		/// The two accepted actions; the upper-cased first argument must equal one of them exactly.
		/// </summary>
		public const string ARCHIVIERUNG_AKTION_GutachteListe = "XML";
		public const string ARCHIVIERUNG_Aktion_GutachtenLoeschen = "DELETE";
		/// <summary>
		/// Minimum argument count; a fourth argument, if given, replaces the database name.
		/// </summary>
		public const int ARCHIVIERUNG_AnzahlParameter = 3;
		public const string PFAD_LOG = "";
		#endregion		

		#region Felder

		private string _dbName;
		private string _aktion;
		/// <summary>
		/// Defaults to today plus 30 days, but an action only runs after validation has replaced it
		/// with the second argument.
		/// </summary>
		private DateTime _endDatum;
		private string _exportPfad;
		/// <summary>
		/// Returned by Start; raised for each failure during a run and reassigned by the summaries
		/// at the end of the delete action.
		/// </summary>
		private int _errorCount;
		/// <summary>
		/// Per-run counters that the delete action compares with the number of items read from the
		/// file.
		/// </summary>
		private int _anzahlGeloeschteDaten;
		private int _anzahlGeloeschteVerzeichnisse;
		private Logging _logging;
		private Logging _errorLogging;
		private ArchivierungDataAccess _archivierungDA;

		#endregion

		#region Properties

		/// <summary>
		/// Holds the usage text plus every line passed to LogInformation, so after a run it is the
		/// full transcript, not only errors.
		/// </summary>
		public StringBuilder ErrorMessage { get; private set; }

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivierungZENMEVEL - Klasse.
		/// </summary>
		public ArchivierungZENMEVEL()
		{
			_dbName = "CPDB";
			_aktion = string.Empty;
			_endDatum = DateTime.Now.Date.AddDays(30);
			_exportPfad = string.Empty;
			_errorCount = 0;
			_anzahlGeloeschteDaten = 0;
			_anzahlGeloeschteVerzeichnisse = 0;
			_archivierungDA = null;

			ErrorMessage = new StringBuilder();
			_errorCount = 0;

			// Logs begin in the working directory so rejected parameters can be recorded before
			// any database is known.
			InitializeLogging(Environment.CurrentDirectory + "\\");
		}

		#endregion

		#region Öffentliche Methoden
		/// <summary>
		/// Archivierung starten.
		/// </summary>
		/// <param name="args">Startparameter</param>
		/// <returns></returns>
		public int Start(string[] args, string startProgramName = "PRARCHIV.EXE")
		{
			// Reset so that repeated calls on one instance each report only their own run.
			ErrorMessage = new StringBuilder();
			_errorCount = 0;

			// Validation must come first because a fourth argument can change _dbName, which the
			// connection below uses.
			if (StartParameterPruefen(args, startProgramName))
			{
				var dbConnectParams = new DatabaseConnectionParams(_dbName);
				var dbEngine = new DatabaseEngine(dbConnectParams);
				_archivierungDA = new ArchivierungDataAccess(dbEngine);

				// Moves both logs to the PDF directory named in the database; InitializeLogging
				// deletes any earlier log files found there.
				InitializeLogging(GetProgrammVerzeichnisAusDatenbank());

				var logContent = new StringBuilder(new string('*', 100));
				logContent.AppendLine();
				logContent.AppendLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
				logContent.AppendLine("Startparameter:");
				logContent.AppendLine(string.Format("AKTION - {0}", _aktion));
				logContent.AppendLine(string.Format("ENDE_DATUM - {0}", _endDatum));
				logContent.AppendLine(string.Format("EXPORT_PFAD - {0}", _exportPfad));
				logContent.AppendLine(new string('*', 100));

				LogInformation(logContent.ToString());
				// The header goes to both logs, but the error log gets it without a second console
				// echo.
				LogError(logContent.ToString(), false);

				if (_aktion == ARCHIVIERUNG_AKTION_GutachteListe)
				{
					GutachtenListeErstellen();
				}
				else if(_aktion == ARCHIVIERUNG_Aktion_GutachtenLoeschen)
				{
					GutachtenLoeschen();
				}

				logContent = new StringBuilder();
				logContent.AppendLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
				logContent.AppendLine(string.Format("ENDE AKTION - {0}", _aktion));
				logContent.AppendLine(string.Format("Protokolle wurden im Verzeichnis {0} abgelegt.", _logging.LogVerzeichnis));
				logContent.AppendLine(new string('*', 100));

				LogError(logContent.ToString(), false);
				LogInformation(logContent.ToString());

				_archivierungDA.Disconnect();
			}

			// After invalid parameters this is 1, from the usage text; otherwise it is whatever
			// the chosen action left.
			return _errorCount;
		}

		#endregion

		#region Private Methoden

		private void InitializeLogging(string startPath)
		{
			// Replaces both loggers and deletes their existing files, so every call starts the
			// given directory with empty logs.
			_logging = new Logging(startPath, "Archivierung.log", false, false);
			_errorLogging = new Logging(startPath, "Archivierung_Fehler.log", false, false);

			_logging.DeleteLogFile();
			_errorLogging.DeleteLogFile();
		}

		/// <summary>
		/// Prüft die Startparameter
		/// </summary>
		/// <param name="args">Startparameter</param>
		/// <returns>wahr, wenn die Paramater korrekt sind.</returns>
		private bool StartParameterPruefen(string[] args, string startProgramName)
		{
			bool isValid = false;
			// A null array or fewer than three arguments goes straight to the usage text.
			if (args != null && args.Length >= ARCHIVIERUNG_AnzahlParameter)
			{
				// All arguments are upper-cased, including the path and database name, so an
				// action given as "xml" is accepted.
				var aktion = args[0].ToUpper();
				var datum = args[1].ToUpper();
				var path = args[2].ToUpper();

				var dbName = _dbName;
				if (args.Length > ARCHIVIERUNG_AnzahlParameter )
				{
					dbName = args[3].ToUpper();
				}
				
				var archivierungDate = DateTime.Now.Date;
				var isAktionValid = aktion.Equals(ARCHIVIERUNG_AKTION_GutachteListe) || aktion.Equals(ARCHIVIERUNG_Aktion_GutachtenLoeschen);
				var isPathAvilable = !string.IsNullOrEmpty(path);
				// TryParse uses the current culture and sets archivierungDate to DateTime.MinValue
				// on failure, but that value is only stored when parsing succeeded.
				var isDateValid = DateTime.TryParse(datum, out archivierungDate);

				isValid = isAktionValid && isPathAvilable && isDateValid;
				// Nothing is stored unless all three checks pass, so after a rejected call the
				// fields keep their earlier values.
				if (!isValid)
				{
					ErrorTextStartParameter(startProgramName);
					_logging.LogInformation(ErrorMessage.ToString(), true);
					Console.WriteLine(ErrorMessage);
				}
				if (isValid)
				{
					_aktion = aktion;
					_endDatum = archivierungDate;
					_exportPfad = path.CheckBackslash();
					_dbName = dbName;
				} 
			}
			else
			{
				ErrorTextStartParameter(startProgramName);
				_logging.LogInformation(ErrorMessage.ToString(), true);
				Console.WriteLine(ErrorMessage);
			}

			return isValid;
		}

		private string GetProgrammVerzeichnisAusDatenbank()
		{
			_archivierungDA.Connect();
			// A null directory from the database becomes an empty string, which then becomes the
			// start path passed to logging.
			string path = _archivierungDA.GetVerzeichnisNamePdfs() ?? "";
			_archivierungDA.Disconnect();

			return path;
		}

		/// <summary>
		/// Fehlermeldung bei falschen Startparameter
		/// </summary>
		private void ErrorTextStartParameter(string startProgramName)
		{
			// Each call appends another copy of the usage text to ErrorMessage and counts one
			// error.
			ErrorMessage.AppendLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + Environment.NewLine + new string('*', 100));
			ErrorMessage.AppendLine(string.Format("{0}:", startProgramName));
			ErrorMessage.AppendLine("Unbekannte oder fehlerhafte Startparameter.");
			ErrorMessage.AppendLine();
			ErrorMessage.AppendLine(string.Format("{0} AKTION ENDE_DATUM EXPORT_PFAD ", startProgramName));
			ErrorMessage.AppendLine();
			ErrorMessage.AppendLine("Parameter: ");
			ErrorMessage.AppendLine("AKTION - \"XML\" oder \"DELETE\" ");
			ErrorMessage.AppendLine("ENDE_DATUM - Datum bis wann Daten archiviert werden sollen (Gutachtendatum) ");
			ErrorMessage.AppendLine("EXPORT_PFAD - Pfad zum Ablegen / zum Auslesen der XML-Datei ");
			ErrorMessage.AppendLine();
			ErrorMessage.AppendLine("Dateiname wird als ARCHIV-[ENDE_DATUM].XML gebildet");
			_errorCount++;
		}

		/// <summary>
		/// Archivierungsdatei (Export-Verzeichnis) wird gefüllt
		/// </summary>
		/// <returns></returns>
		private void GutachtenListeErstellen()
		{
			_archivierungDA.Connect();
			var liste = new List<ArchivierungData>();
			try
			{
				// If loading throws, the error is logged and counted, and liste stays the empty
				// list created above, so the method then also logs that no data was found and
				// writes no file.
				liste = _archivierungDA.Load(_endDatum);
			}
			catch (Exception ex)
			{
				var errStringBuilder = new StringBuilder();
				errStringBuilder.AppendLine("Es wurde eine Ausnahme ausgelöst.");
				errStringBuilder.AppendLine();
				errStringBuilder.Append(ex.Message);
				if (ex.InnerException != null)
				{
					errStringBuilder.AppendLine();
					errStringBuilder.AppendLine();
					errStringBuilder.AppendLine("Inner Exception:");
					errStringBuilder.Append(ex.InnerException.Message);
				}
				_errorCount++;


				LogError(errStringBuilder.ToString());
			}

			if (liste.Count > 0)
			{
				var archv = new ArchivDatei("Archivierung ZENMEVEL QUADENIX");
				// Both base folders are read once and joined to each record's Ordner by plain
				// concatenation; an empty Ordner gives null paths, which XmlSerializer leaves out
				// of the file.
				var pathFotoOrdner = _archivierungDA.GetVerzeichnisNameFotos();
				var pathPdfOrdner = _archivierungDA.GetVerzeichnisNamePdfs();
				foreach (ArchivierungData item in liste)
				{
					var itemNeu = new ArchivItem {
						GuId = item.GuId,
						GuNummer = item.GuNummer,
						GuDatum = item.GuDatum,
						SchadenNr = item.SchadenNr,
						VersicherungsNr = item.VersicherungsNr,
						FotoOrdner = string.IsNullOrEmpty(item.Ordner) ? null : pathFotoOrdner + item.Ordner,
						PdfOrdner = string.IsNullOrEmpty(item.Ordner) ? null : pathPdfOrdner + item.Ordner
					};
					archv.Items.Add(itemNeu);
				}

				// Datei ins Export-Verzeichnis schreiben.
				var fileName = XMLDateiName(); 
				using (var fw = new StreamWriter(fileName))
				{
					var serializer = new XmlSerializer(typeof(ArchivDatei));
					serializer.Serialize(fw, archv);
					LogInformation(string.Format("Datei \"{0}\" wurde erstellt.", fileName));

					if (archv.Items.Count > 1)
					{
						LogInformation(string.Format("Sie beinhaltet {0} Datensätze (Gutachten).", archv.Items.Count));
					}
					else
					{
						// Reached only for exactly one item, since an empty list never gets this
						// far.
						LogInformation("Sie beinhaltet ein Datensatz (Gutachten).");
					}
				}
			}
			else
			{
				LogInformation("Für die angegebenen Parameter wurden keine Daten (Gutachten) gefunden.");
			}
			_archivierungDA.Disconnect();
		}


		private void GutachtenLoeschen()
		{
			var archv = new ArchivDatei("Archivierung ZENMEVEL QUADENIX");
			// Archivierungsdatei lesen
			var fileName = XMLDateiName();
			using (var fs = new StreamReader(fileName))
			{
				var xml = new XmlSerializer(typeof(ArchivDatei));
				var obj = xml.Deserialize(fs);
				archv = obj as ArchivDatei;
				
				if (archv != null)
				{
					LogInformation(string.Format("Datei \"{0}\" wurde eingelesen. {1}", fileName, Environment.NewLine));
				}

				if (archv.Items != null && archv.Items.Count > 0)
				{
					if (archv.Items.Count > 1)
					{
						LogInformation(string.Format("Es sind {0} Datensätze (Gutachten) zum Löschen vorhanden.", archv.Items.Count));
					}
					else
					{
						LogInformation("Es ist ein Datensatz (Gutachten) zum Löschen vorhanden.");
					}
				}
			}

			if (archv.Items.Count > 0)
			{
				// Counters are reset here so the summaries below compare only this file's
				// deletions.
				_anzahlGeloeschteVerzeichnisse = 0;
				_anzahlGeloeschteDaten = 0;

				// Löschroutine
				_archivierungDA.Connect();
				// Folders are handled first; a database record is deleted only when both folder
				// checks for that item succeed.
				for (int i = 0; i < archv.Items.Count; i++)
				{
					var item = archv.Items[i];

					// die beiden Ordner löschen
					if (VerzeichnisseLoeschen(item))
					{
						// Daten löschen
						int n = 0;
						// DatenLoeschen returns false only after catching an exception, so retries
						// happen only then, with at most six calls per item (the first plus five
						// more).
						while (!DatenLoeschen(item, i + 1) && n < 5)
						{
							n++;
						}
					}
				}
				_archivierungDA.Disconnect();

				// Int32.CompareTo gives -1, 0 or 1 here. Example: 10 items with 7 folder pairs
				// removed gives case 1, logs 7 of 10, and sets _errorCount to 3.
				switch (archv.Items.Count.CompareTo(_anzahlGeloeschteVerzeichnisse))
				{
					case 0: 
						LogInformation("Verzeichnisse wurden erfolgreich gelöscht.");
						_errorCount = 0;
						break;
					case -1: 		 					
						_errorCount = archv.Items.Count;
						LogInformation(string.Format("Es wurde(n) mehr Verzeichnisse gelöscht als ausgelesen: {0}gelesen = {1} {0}gelöscht = {2}", Environment.NewLine, archv.Items.Count, _anzahlGeloeschteVerzeichnisse));
						break;
					case 1:
						var verzeichnissInformationen = new StringBuilder();
						verzeichnissInformationen.AppendFormat("Es wurde(n) {0} Verzeichnisse aus {1} gelöscht. {2} Verzeichnisse konnte(n) nicht gelöscht werden.", _anzahlGeloeschteVerzeichnisse, archv.Items.Count, archv.Items.Count - _anzahlGeloeschteVerzeichnisse);
						verzeichnissInformationen.AppendLine();
						verzeichnissInformationen.AppendFormat("Fehlerhafte Verzeichnisse wurden im Fehlerprotokoll \"{0}\" eingetragen.", _errorLogging.LogFilename);
						LogInformation(verzeichnissInformationen.ToString());
						_errorCount = archv.Items.Count - _anzahlGeloeschteVerzeichnisse;
						break;
				}

				// This second comparison reassigns _errorCount, so the value Start returns comes
				// from the record deletions and replaces the counts made earlier. Example: 10
				// items and 10 records deleted gives case 0 and a count of 0.
				switch (archv.Items.Count.CompareTo(_anzahlGeloeschteDaten))
				{
					case 0:
						LogInformation("Daten wurden erfolgreich gelöscht.");
						_errorCount = 0;
						break;
					case -1: 
						_errorCount = archv.Items.Count;
						LogInformation(string.Format("Es wurde(n) mehr Datensätzen gelöscht als ausgelesen: {0}gelesen = {1} {0}gelöscht = {2}", Environment.NewLine, archv.Items.Count, _anzahlGeloeschteDaten));
						break;
					case 1:
						var gutachtenInformationen = new StringBuilder();
						gutachtenInformationen.AppendFormat("Es wurde(n) {0} aus {1} Gutachten gelöscht. {2} Gutachten konnte(n) nicht gelöscht werden.", _anzahlGeloeschteDaten, archv.Items.Count, archv.Items.Count - _anzahlGeloeschteDaten);
						gutachtenInformationen.AppendLine();
						gutachtenInformationen.AppendFormat("Fehlerhafte Daten wurden im Fehlerprotokoll \"{0}\" eingetragen.", _errorLogging.LogFilename);
						LogInformation(gutachtenInformationen.ToString());
						_errorCount = archv.Items.Count - _anzahlGeloeschteDaten;
						break;
				}
			}
		}

		/// <summary>
		/// Foto und Pdf Verzeichnisse löschen
		/// </summary>
		/// <param name="item">ArchivItem</param>
		/// <returns></returns>
		private bool VerzeichnisseLoeschen(ArchivItem item)
		{
			// Fotos löschen
			string errorTextFoto = string.Empty;
			// Both folders are tried even if the first one fails, because both calls run before
			// their results are combined.
			bool isFotoLoeschen = VerzeichnisLoeschen(item.FotoOrdner, out errorTextFoto);

			// Pdfs löschen
			string errorTextPdf = string.Empty;
			bool isPdfLoeschen = VerzeichnisLoeschen(item.PdfOrdner, out errorTextPdf);
			if (isFotoLoeschen && isPdfLoeschen)
			{
				// Counted only when both folders were deleted or were already absent.
				_anzahlGeloeschteVerzeichnisse++;
			}
			else
			{
				_errorCount++;
				// A newline is added only after a non-empty text, so the logged entry has no blank
				// lines for folders without errors.
				if (!string.IsNullOrEmpty(errorTextFoto)) errorTextFoto += Environment.NewLine;
				if (!string.IsNullOrEmpty(errorTextPdf)) errorTextPdf += Environment.NewLine;

				LogError(errorTextFoto + errorTextPdf + item.ErrorString);
			}
			return isFotoLoeschen && isPdfLoeschen;
		}

		/// <summary>
		/// Verzeichnis löschen
		/// </summary>
		/// <param name="pfad">zu löschendes Verzeichnis</param>
		/// <returns></returns>
		private bool VerzeichnisLoeschen(string pfad, out string errorText)
		{
			bool ret = false;
			errorText = string.Empty;
			// A missing root gives false; an absent folder under an existing root counts as
			// success, so a rerun after partial deletion passes this step.
			if (FileManipulation.RootExists(pfad, out errorText))
			{
				if (FileManipulation.DirectoryExists(pfad))
				{ // Verzeichnis löschen
					// errorText from RootExists can be replaced here by the delete call's own
					// message.
					if (FileManipulation.DeleteCompleteDirectoryWithSubDirectories(pfad, out errorText))
					{
						ret = true;
					}
				}
				else
				{
					ret = true;
				}
			}

			return ret;
		}

		/// <summary>
		/// ArchivItem aus Datenbank löschen
		/// </summary>
		/// <param name="item">ArchivItem</param>
		/// <param name="indexToLog">Index für Logging</param>
		/// <returns></returns>
		private bool DatenLoeschen(ArchivItem item, int indexToLog)
		{
			bool ret = false;
			
			try
			{
				var arch = new ArchivierungData();
				arch.GuId = item.GuId;
				arch.GuNummer = item.GuNummer;
				// A missing date is passed on as DateTime.MinValue.
				arch.GuDatum = item.GuDatum.HasValue ? item.GuDatum.Value : DateTime.MinValue;
				arch.SchadenNr = item.SchadenNr;
				arch.VersicherungsNr = item.VersicherungsNr;

				_archivierungDA.Delete(arch);
				// Success is checked by loading the record again by its id; GuId must hold numeric
				// text, otherwise Convert.ToInt32 throws and the general catch below handles it.
				var archTest = _archivierungDA.Load(Convert.ToInt32(item.GuId));
				// A record that is still found is logged and counted as an error but returns true,
				// so it is not retried and not counted in _anzahlGeloeschteDaten.
				if (archTest != null)
				{
					LogError(string.Format("Datensatz {0} konnte nicht vollständig gelöscht werden: {1}", indexToLog, item.ErrorString));
					ret = true;
					_errorCount++;
				}
				else
				{
					_anzahlGeloeschteDaten++;
					ret = true;
					LogInformation(string.Format("Datensatz {0} wurde gelöscht - {1}", indexToLog, item.LogString));
				}
				
			}
			catch (DatabaseException dbEx)
			{
				// A database error with code 11601 is not logged or counted and the connection is
				// left as it is; the method still returns false, so the caller tries again.
				if (dbEx.SqlErrorCode != 11601)
				{
					var errStringBuilder = new StringBuilder();
					errStringBuilder.AppendLine("Es wurde eine Ausnahme (" + dbEx.GetType() + ") ausgelöst.");
					errStringBuilder.AppendLine();
					errStringBuilder.Append(dbEx.Message);
					if (dbEx.InnerException != null)
					{
						errStringBuilder.AppendLine();
						errStringBuilder.AppendLine();
						errStringBuilder.AppendLine("Inner Exception:");
						errStringBuilder.Append(dbEx.InnerException.Message);
					}
					errStringBuilder.AppendLine();
					_errorCount++;

					LogError(errStringBuilder.ToString());

					LogError(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog, item.ErrorString));
					LogError(new string('*', 100));
					LogInformation(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog, item.ErrorString));

					// Reconnecting after a 50 ms pause gives the caller's next attempt a fresh
					// connection.
					_archivierungDA.Disconnect();
					System.Threading.Thread.Sleep(50);
					_archivierungDA.Connect();
				}
			}
			catch (Exception ex) 
			{
				var errStringBuilder = new StringBuilder();
				errStringBuilder.AppendLine("Es wurde eine Ausnahme (" + ex.GetType() + ") ausgelöst.");
				errStringBuilder.AppendLine();
				errStringBuilder.Append(ex.Message);
				if (ex.InnerException != null)
				{
					errStringBuilder.AppendLine();
					errStringBuilder.AppendLine();
					errStringBuilder.AppendLine("Inner Exception:");
					errStringBuilder.Append(ex.InnerException.Message);
				}
				errStringBuilder.AppendLine();
				_errorCount++;

				LogError(errStringBuilder.ToString());

				LogError(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog, item.ErrorString));
				LogError(new string('*', 100));
				LogInformation(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog, item.ErrorString));

				_archivierungDA.Disconnect();
				System.Threading.Thread.Sleep(50);
				_archivierungDA.Connect();
 			}

			return ret;
		}

		/// <summary>
		/// Dateinamen des Archiv bilden.
		/// </summary>
		/// <returns>Dateinamen</returns>
		private string XMLDateiName()
		{
			// Plain concatenation, so the export path must already end with a separator for the
			// file to be placed inside that folder.
			return string.Format("{0}ARCHIV-{1}.XML", _exportPfad, _endDatum.ToString(DATETIMEFORMAT_Export));
		}

		/// <summary>
		/// Log-Information
		/// </summary>
		/// <param name="information">Text</param>
		private void LogInformation(string information)
		{
			// Every informational line is written to three places: the info log, the console and
			// ErrorMessage.
			_logging.LogInformation(information, false);
			Console.WriteLine(information);
			ErrorMessage.AppendLine(information);
		}

		/// <summary>
		/// Fehlerlog
		/// </summary>
		/// <param name="error">Text</param>
		private void LogError(string error, bool consoleWrite = true)
		{
			// Error lines go only to the error log, plus the console unless the caller turns that
			// off.
			_errorLogging.LogInformation(error, false);
			if(consoleWrite)
				Console.WriteLine(error);
		}

		#endregion
	}
}
