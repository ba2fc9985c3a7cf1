/*
 * Runs one of two command-line actions against a database. The first lists Gutachten records up to
 * an end date with a given status into an XML file. The second reads that same file back and, for
 * each listed record, deletes its photo and PDF folders and then the record itself. Start
 * validates the arguments, creates the data access, places both log files in the PDF directory
 * read from the database, and dispatches on the action. Both actions build the same file name from
 * the export path and end date, so a delete run needs the same ENDE_DATUM and EXPORT_PFAD as the
 * listing run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using LormeMex.Archivierung.Common;
using LormeMex.DataAccess;

namespace LormeMex.Archivierung.NachStatus
{
    public class GutachtenLoeschenNachStatus : ErrorTextBasis
    {
        /// <summary>
        /// First argument value that selects the listing action; arguments are upper-cased before
        /// they are compared with these constants.
        /// </summary>
        public const string AktionGutachteListe = "GU_STATUS";
        public const string AktionGutachtenLoeschen = "DELETE_GU_STATUS";

        /// <summary>
        /// Minimum argument count: action, end date, export path and status. A fifth argument, if
        /// present, replaces the database name.
        /// </summary>
        public const int AnzahlParameter = 4;
        public const string PfadLog = "";

        /// <summary>
        /// Passed to ArchivDatei when the list file is built.
        /// </summary>
        private const string FormatName = "GutachtenZumLoeschen";

        private string _dbName;
        private string _aktion;
        /// <summary>
        /// Defaults to today plus 30 days, but is replaced by the parsed ENDE_DATUM whenever the
        /// parameter check succeeds.
        /// </summary>
        private DateTime _endDatum;
        private string _exportPfad;
        private int _gutachtenStatus;
        /// <summary>
        /// Returned by Start. It is raised once per failure and, after a delete run, reassigned
        /// from the summary comparisons.
        /// </summary>
        private int _errorCount;
        /// <summary>
        /// Reset at the start of each delete run and compared with the item count afterwards to
        /// build the summary.
        /// </summary>
        private int _anzahlGeloeschteDaten;
        private int _anzahlGeloeschteVerzeichnisse;
        private Logging _logging;
        private Logging _errorLogging;
        private ArchivierungDataAccess _archivierungDa;

        public GutachtenLoeschenNachStatus()
        {
            // Default database name, kept unless a fifth argument is given.
            _dbName = "CPDB";
            _aktion = string.Empty;
            _endDatum = DateTime.Now.Date.AddDays(30.0);
            _exportPfad = string.Empty;
            ErrorText = string.Empty;
            _errorCount = 0;
        }

        /// <summary>
        /// Returns 0 when everything succeeded. A failed parameter check returns 1 without creating
        /// any database objects.
        /// </summary>
        public int Start(string[] args, string startProgramName = "PRARCHIV.EXE")
        {
            ErrorText = string.Empty;
            _errorCount = 0;


            if (StartParameterPruefen(args, startProgramName))
            {
                // Built only after StartParameterPruefen, because that check may replace _dbName
                // with the fifth argument.
                DatabaseConnectionParams dbConnection = new DatabaseConnectionParams(_dbName);
                DatabaseEngine dbEngine = new DatabaseEngine(dbConnection);
                _archivierungDa = new ArchivierungDataAccess(dbEngine);

                // Must run before any LogInformation or LogError call, since both use the logging
                // objects created here.
                InitializeLogging(GetProgrammVerzeichnisAusDatenbank());
                StringBuilder txt = new StringBuilder(new string('*', 100));
                txt.AppendLine();
                txt.AppendLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                txt.AppendLine("Startparameter:");
                txt.AppendLine("AKTION - " + _aktion);
                txt.AppendLine($"ENDE_DATUM - {_endDatum}");
                txt.AppendLine("EXPORT_PFAD - " + _exportPfad);
                txt.AppendLine($"STATUS - {_gutachtenStatus}");
                txt.AppendLine(new string('*', 100));

                // The banner goes to both logs. LogError gets false so the console shows the text
                // only once, printed by LogInformation.
                LogInformation(txt.ToString());
                LogError(txt.ToString(), false);

                // No other action can reach this point, because the parameter check accepts only
                // these two values.
                if (_aktion == AktionGutachteListe)
                {
                    GutachtenListeErstellen();
                }
                else
                {
                    if (_aktion == AktionGutachtenLoeschen)
                    {
                        GutachtenLoeschen();
                    }
                }

                txt = new StringBuilder();
                txt.AppendLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                txt.AppendLine("ENDE AKTION - " + _aktion);
                txt.AppendLine("Protokolle wurden im Verzeichnis " + _logging.LogVerzeichnis + " abgelegt.");
                txt.AppendLine(new string('*', 100));

                LogError(txt.ToString(), false);
                LogInformation(txt.ToString());

                _archivierungDa.Disconnect();
            }

            return _errorCount;
        }

        /// <summary>
        /// Both logs go into startPath, which is the PDF directory from the database or an empty
        /// string. DeleteLogFile is called on each before anything is written in this run.
        /// </summary>
        private void InitializeLogging(string startPath)
        {
            _logging = new Logging(startPath, "GutachtenLoeschenNachStatus.log", false, false);
            _errorLogging = new Logging(startPath, "GutachtenLoeschenNachStatus_Fehler.log", false, false);
            _logging.DeleteLogFile();
            _errorLogging.DeleteLogFile();
        }

        /// <summary>
        /// Returns true only when all four required arguments are valid, and only then are the
        /// instance fields set. The exception is _gutachtenStatus, which int.TryParse writes
        /// directly.
        /// </summary>
        private bool StartParameterPruefen(string[] args, string startProgramName)
        {
            bool result = false;
            if (args != null
                && args.Length >= AnzahlParameter)
            {
                // Every argument is upper-cased, including the export path and the database name.
                string aktion = args[0].ToUpper();
                string endeDatum = args[1].ToUpper();
                string exportPfad = args[2].ToUpper();
                string status = args[3].ToUpper();
                string dbName = _dbName;
                if (args.Length > 4)
                {
                    dbName = args[4].ToUpper();
                }

                bool aktionOk = aktion.Equals(AktionGutachteListe) || aktion.Equals(AktionGutachtenLoeschen);
                bool exportOk = !string.IsNullOrEmpty(exportPfad);
                DateTime endDat;
                // DateTime.TryParse uses the current culture, so the accepted date formats depend
                // on the machine settings.
                bool endDatOk = DateTime.TryParse(endeDatum, out endDat);
                // The empty check short-circuits, so TryParse runs only on a non-empty string. A
                // failed parse leaves _gutachtenStatus at 0.
                bool statusOk = !string.IsNullOrEmpty(status) && int.TryParse(status, out _gutachtenStatus);

                result = (aktionOk && exportOk && endDatOk && statusOk);
                if (!result)
                {
                    ErrorTextStartParameter(startProgramName);
                    _logging?.LogInformation(ErrorText, true);
                    Console.WriteLine(ErrorText);
                }

                if (result)
                {
                    _aktion = aktion;
                    _endDatum = endDat;
                    // The CheckBackslash result is used as a direct prefix by XmlDateiName.
                    _exportPfad = exportPfad.CheckBackslash();
                    _dbName = dbName;
                }
            }
            else
            {
                ErrorTextStartParameter(startProgramName);
                _logging?.LogInformation(ErrorText, true);
                Console.WriteLine(ErrorText);

            }

            return result;
        }

        /// <summary>
        /// Opens and closes its own connection, and turns a null directory into an empty string.
        /// </summary>
        private string GetProgrammVerzeichnisAusDatenbank()
        {
            _archivierungDa.Connect();
            string pdfVerzeichnis = _archivierungDa.GetVerzeichnisNamePdfs() ?? "";
            _archivierungDa.Disconnect();
            return pdfVerzeichnis;
        }

        /// <summary>
        /// Appends the usage text to ErrorText and counts one error.
        /// </summary>
        private void ErrorTextStartParameter(string startProgramName)
        {
            AddToErrorText(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") +
                           Environment.NewLine + new string('*', 100));
            AddToErrorText(startProgramName + ":");
            AddToErrorText("Unbekannte oder fehlerhafte Startparameter.");
            AddToErrorText(string.Empty);
            AddToErrorText(startProgramName + " AKTION ENDE_DATUM EXPORT_PFAD STATUS ");
            AddToErrorText(string.Empty);
            AddToErrorText("Parameter: ");
            AddToErrorText("AKTION - \"GU_STATUS\" oder \"DELETE_GU_STATUS\" ");
            AddToErrorText("ENDE_DATUM - Datum bis wann Daten archiviert werden sollen (Gutachtendatum) ");
            AddToErrorText("EXPORT_PFAD - Pfad zum Ablegen / zum Auslesen der XML-Datei ");
            AddToErrorText("STATUS - Gutachtenstatus ");
            AddToErrorText(string.Empty);
            AddToErrorText("Dateiname wird als ARCHIV-[ENDE_DATUM].XML gebildet");
            _errorCount++;
        }

        private void GutachtenListeErstellen()
        {
            _archivierungDa.Connect();
            List<ArchivierungData> daten = new List<ArchivierungData>();
            try
            {
                // If Load throws, daten stays the empty list. The exception is counted and logged,
                // and the "no data" message follows as well.
                daten = _archivierungDa.Load(_endDatum, _gutachtenStatus);
            }
            catch (Exception exception)
            {
                ErrorText = string.Empty;
                AddToErrorText("Es wurde eine Ausnahme ausgelöst.");
                AddToErrorText(string.Empty);
                AddToErrorText(exception.GetExceptionText());
                _errorCount++;
                LogError(ErrorText);
            }

            if (daten.Count > 0)
            {
                ArchivDatei datei = new ArchivDatei(FormatName);
                // Each folder path is the database directory concatenated directly with the
                // record's Ordner. An empty Ordner leaves both paths null.
                string fotoVerzeichnis = _archivierungDa.GetVerzeichnisNameFotos();
                string pdfVerzeichnis = _archivierungDa.GetVerzeichnisNamePdfs();
                foreach (ArchivierungData data in daten)
                {
                    ArchivItem item = new ArchivItem()
                    {
                        GuId = data.GuId,
                        GuNummer = data.GuNummer,
                        GuDatum = data.GuDatum,
                        SchadenNr = data.SchadenNr,
                        VersicherungsNr = data.VersicherungsNr,
                        FotoOrdner = String.IsNullOrEmpty(data.Ordner) ? null : fotoVerzeichnis + data.Ordner,
                        PdfOrdner = String.IsNullOrEmpty(data.Ordner) ? null : pdfVerzeichnis + data.Ordner
                    };

                    datei.Items.Add(item);
                }

                string xmlDateiName = XmlDateiName();

                try
                {
                    using (StreamWriter sw = new StreamWriter(xmlDateiName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(ArchivDatei));
                        serializer.Serialize(sw, datei);
                        LogInformation("Datei \"" + xmlDateiName + "\" wurde erstellt.");
                        // Count is at least 1 here, so the singular text covers exactly one
                        // record.
                        LogInformation(datei.Items.Count > 1
                            ? $"Sie beinhaltet {datei.Items.Count} Datensätze (Gutachten)."
                            : "Sie beinhaltet ein Datensatz (Gutachten).");
                    }
                }
                catch (Exception exception)
                {
                    ErrorText = string.Empty;
                    AddToErrorText("Es wurde eine Ausnahme ausgelöst.");
                    AddToErrorText(string.Empty);
                    AddToErrorText(exception.GetExceptionText());
                    _errorCount++;
                    LogError(ErrorText);
                }
            }
            else
            {
                LogInformation("Für die angegebenen Parameter wurden keine Daten (Gutachten) gefunden.");
            }

            _archivierungDa.Disconnect();
        }

        /// <summary>
        /// Reads the list file for the current end date and export path, deletes each item's
        /// folders and then its record, and sets _errorCount from the outcome.
        /// </summary>
        private void GutachtenLoeschen()
        {
            ArchivDatei datei;
            string xmlDateiName = XmlDateiName();
            // There is no try block here, so a missing or unreadable file throws out of this
            // method and out of Start.
            using (StreamReader sr = new StreamReader(xmlDateiName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ArchivDatei));
                object obj = serializer.Deserialize(sr);
                // The as cast yields null if the result is not an ArchivDatei, and then nothing is
                // deleted.
                datei = obj as ArchivDatei;

                if (datei != null)
                {
                    LogInformation("Datei \"" + xmlDateiName + "\" wurde eingelesen. " + Environment.NewLine);
                }

                if (datei?.Items != null && datei.Items.Count > 0)
                {
                    LogInformation(datei.Items.Count > 1
                        ? $"Es sind {datei.Items.Count} Datensätze (Gutachten) zum Löschen vorhanden."
                        : "Es ist ein Datensatz (Gutachten) zum Löschen vorhanden.");
                }
            }

            if (datei?.Items != null && datei.Items.Count > 0)
            {
                _anzahlGeloeschteVerzeichnisse = 0;
                _anzahlGeloeschteDaten = 0;
                _archivierungDa.Connect();
                for (int index = 0; index < datei.Items.Count; index++)
                {
                    ArchivItem item = datei.Items[index];
                    // The record is deleted only once both folders are gone or absent. An item
                    // whose folder deletion fails keeps its record.
                    if (VerzeichnisseLoeschen(item))
                    {
                        int anz = 0;
                        // DatenLoeschen returns false only after a caught exception, which causes
                        // a retry. Because anz is checked after each failure, the call runs at
                        // most six times: five failures raise anz from 1 to 5, and a sixth failure
                        // ends the loop.
                        while (!DatenLoeschen(item, index + 1) && anz < 5)
                        {
                            anz++;
                        }
                    }
                }

                _archivierungDa.Disconnect();

                // CompareTo gives 0 when every folder pair was deleted, 1 when fewer were, and -1
                // when more were. For example, 10 items with 8 deleted give case 1 and an
                // _errorCount of 2.
                switch (datei.Items.Count.CompareTo(_anzahlGeloeschteVerzeichnisse))
                {
                    case 0:
                        LogInformation("Verzeichnisse wurden erfolgreich gelöscht.");
                        _errorCount = 0;
                        break;
                    case -1:
                        _errorCount = datei.Items.Count;
                        LogInformation(
                            $"Es wurde(n) mehr Verzeichnisse gelöscht als ausgelesen: {Environment.NewLine}gelesen = {datei.Items.Count} {Environment.NewLine}gelöscht = {_anzahlGeloeschteVerzeichnisse}");
                        break;
                    case 1:
                        ErrorText = string.Empty;
                        AddToErrorText($"Es wurde(n) {_anzahlGeloeschteVerzeichnisse} Verzeichnisse aus {datei.Items.Count} gelöscht. ");
                        AddToErrorText($"{datei.Items.Count - _anzahlGeloeschteVerzeichnisse} Verzeichnisse konnte(n) nicht gelöscht werden.");
                        AddToErrorText(string.Empty);
                        AddToErrorText("Fehlerhafte Verzeichnisse wurden im Fehlerprotokoll \"" + _errorLogging.LogFilename + "\" eingetragen.");
                        LogInformation(ErrorText);
                        _errorCount = datei.Items.Count - _anzahlGeloeschteVerzeichnisse;
                        break;
                }

                // Each case here assigns _errorCount again, replacing the folder result, so Start
                // returns the record result. For example, 10 items with 8 deleted records give 2.
                switch (datei.Items.Count.CompareTo(_anzahlGeloeschteDaten))
                {
                    case 0:
                        LogInformation("Daten wurden erfolgreich gelöscht.");
                        _errorCount = 0;
                        break;
                    case -1:
                        _errorCount = datei.Items.Count;
                        LogInformation(
                            $"Es wurde(n) mehr Datensätzen gelöscht als ausgelesen: {Environment.NewLine}gelesen = {datei.Items.Count} {Environment.NewLine}gelöscht = {_anzahlGeloeschteDaten}");
                        break;
                    case 1:
                        ErrorText = string.Empty;
                        AddToErrorText($"Es wurde(n) {_anzahlGeloeschteDaten} aus {datei.Items.Count} Gutachten gelöscht. ");
                        AddToErrorText($"{datei.Items.Count - _anzahlGeloeschteDaten} Gutachten konnte(n) nicht gelöscht werden.");
                        AddToErrorText(string.Empty);
                        AddToErrorText("Fehlerhafte Daten wurden im Fehlerprotokoll \"" + _errorLogging.LogFilename + "\" eingetragen.");
                        LogInformation(ErrorText);
                        _errorCount = datei.Items.Count - _anzahlGeloeschteDaten;
                        break;
                }
            }
        }

        /// <summary>
        /// The single &amp; evaluates both deletions even if the photo folder fails, so both error
        /// texts are collected.
        /// </summary>
        private bool VerzeichnisseLoeschen(ArchivItem item)
        {
            bool fotoResult;
            string errorTextFoto;
            fotoResult = VerzeichnisLoeschen(item.FotoOrdner, out errorTextFoto);

            bool pdfResult;
            string errorTextPdf;
            pdfResult = VerzeichnisLoeschen(item.PdfOrdner, out errorTextPdf);

            if (fotoResult & pdfResult)
            {
                _anzahlGeloeschteVerzeichnisse++;
            }
            else
            {
                // Each failed item is counted here as well, but the summary in GutachtenLoeschen
                // later reassigns _errorCount.
                _errorCount++;
                if (!string.IsNullOrEmpty(errorTextFoto))
                {
                    errorTextFoto += Environment.NewLine;
                }

                if (!string.IsNullOrEmpty(errorTextPdf))
                {
                    errorTextPdf += Environment.NewLine;
                }

                LogError(errorTextFoto + errorTextPdf + item.ErrorString);
            }

            return fotoResult & pdfResult;
        }

        /// <summary>
        /// Returns true when the path's root exists and the folder is either absent or deleted.
        /// Returns false when the root check or the deletion fails, with errorText taken from that
        /// call.
        /// </summary>
        private bool VerzeichnisLoeschen(string pfad, out string errorText)
        {
            bool result = false;
            errorText = string.Empty;
            if (FileManipulation.RootExists(pfad, out errorText))
            {
                if (!FileManipulation.DirectoryExists(pfad))
                {
                    result = true;
                }
                else
                {
                    if (FileManipulation.DeleteCompleteDirectoryWithSubDirectories(pfad, out errorText))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true whether or not the record is gone afterwards. It returns false only when an
        /// exception was caught, which makes GutachtenLoeschen retry.
        /// </summary>
        private bool DatenLoeschen(ArchivItem item, int indexToLog)
        {
            bool result = false;
            try
            {
                ArchivierungData data = new ArchivierungData()
                {
                    GuId = item.GuId,
                    GuNummer = item.GuNummer,
                    GuDatum = (item.GuDatum == null) ? DateTime.MinValue : (DateTime)item.GuDatum,
                    SchadenNr = item.SchadenNr,
                    VersicherungsNr = item.VersicherungsNr
                };

                _archivierungDa.Delete(data);
                // Reloads the record by id to check the delete. A non-null result means it still
                // exists, which is logged and counted but not retried.
                ArchivierungData daten = _archivierungDa.Load(Convert.ToInt32(item.GuId));

                if (daten != null)
                {
                    LogError(string.Format("Datensatz {0} konnte nicht vollständig gelöscht werden: {1}", indexToLog,
                        item.ErrorString));
                    result = true;
                    _errorCount++;
                }
                else
                {
                    _anzahlGeloeschteDaten++;
                    result = true;
                    LogInformation(string.Format("Datensatz {0} wurde gelöscht - {1}", indexToLog, item.LogString));
                }
            }
            catch (DatabaseException exception)
            {
                // Error code 11601 is passed over without logging or counting and returns false,
                // so the caller retries.
                if (exception.SqlErrorCode != 11601)
                {
                    ErrorText = string.Empty;
                    AddToErrorText($"Es wurde eine Ausnahme ({exception.GetType()}) ausgelöst.");
                    AddToErrorText(string.Empty);
                    AddToErrorText(exception.GetExceptionText());
                    AddToErrorText(string.Empty);
                    _errorCount++;

                    LogError(ErrorText);
                    LogError(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog,
                        item.ErrorString));
                    LogError(new string('*', 100));
                    LogInformation(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog,
                        item.ErrorString));
                    // Reconnects after a 50 ms pause, so the next retry runs on a new connection.
                    _archivierungDa.Disconnect();
                    System.Threading.Thread.Sleep(50);
                    _archivierungDa.Connect();
                }
            }
            catch (Exception exception)
            {
                ErrorText = string.Empty;
                AddToErrorText($"Es wurde eine Ausnahme ({exception.GetType()}) ausgelöst.");
                AddToErrorText(string.Empty);
                AddToErrorText(exception.GetExceptionText());
                AddToErrorText(string.Empty);
                _errorCount++;

                LogError(ErrorText);
                LogError(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog,
                    item.ErrorString));
                LogError(new string('*', 100));
                LogInformation(string.Format("Datensatz {0} konnte nicht gelöscht werden. {1}", indexToLog,
                    item.ErrorString));
                _archivierungDa.Disconnect();
                System.Threading.Thread.Sleep(50);
                _archivierungDa.Connect();
            }

            return result;
        }

        /// <summary>
        /// Used by both actions. For example, an export path of D:\EXPORT\ gives
        /// D:\EXPORT\GutachtenZumLoeschen-, then the eight-digit yyyyMMdd end date, then .XML.
        /// </summary>
        private string XmlDateiName()
        {
            return _exportPfad + "GutachtenZumLoeschen-" + _endDatum.ToString("yyyyMMdd") + ".XML";
        }

        /// <summary>
        /// Writes to the main log and the console, and also appends the text to ErrorText.
        /// </summary>
        private void LogInformation(string information)
        {
            _logging.LogInformation(information, false);
            Console.WriteLine(information);
            AddToErrorText(information);
        }

        /// <summary>
        /// Writes only to the error log; the console echo can be turned off.
        /// </summary>
        private void LogError(string error, bool consoleWrite = true)
        {
            _errorLogging.LogInformation(error, false);
            if (consoleWrite)
            {
                Console.WriteLine(error);
            }
        }
    }
}
