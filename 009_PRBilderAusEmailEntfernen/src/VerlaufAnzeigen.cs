/*
 * Windows Forms window that runs database maintenance jobs on a worker thread. The jobs count or
 * strip embedded pictures in RTF email and report texts, count pictures in letter texts, and
 * measure or delete long-text rows in three text tables for a date range picked in a dialog. Each
 * job button goes through one click handler, which disables the buttons and starts the matching
 * job on a new thread. Each job opens its own DatabaseEngine and creates a Logging file, loads a
 * key list, then fetches and handles one record per step. Progress goes through SetText, which
 * marshals to the UI thread and mirrors each line into the log. Cancel only sets a flag that the
 * loops poll after each record, and each job re-enables the buttons when it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;

namespace PRBilderAusEmailEntfernen
{
    /// <summary>
    /// Ausgabe erstellen.
    /// </summary>
	public class VerlaufAnzeigen : Form
	{
        #region delegate

        /// <summary>
        /// Vorlage für die Methode "SetText()”.
        /// </summary>
        /// <param name="text">Text für die RichTextBox"rtbAusgabe".</param>
        private delegate void SetTextToRichTextBox(string text, bool isSumInformation = false);

        /// <summary>
        /// Vorlage für die Methode "SetButtonStatusEnable()”.
        /// </summary>
        /// <param name="startEnabled">Start-Button (btnStart) wird freigegebene, wenn startEnabled = "true"
        /// Sonst bekommt btnStart den Status "false".</param>
        private delegate void SetButtonsStatus(bool startEnabled);
        
        #endregion delegate

        /// <summary>
        /// Both values are passed as the isolation-level argument of DatabaseEngine.Connect. The
        /// email jobs and the GU-text delete job use the release-locks value. The GU-text and
        /// letter checks and all long-text, Restwert and Vermarktung jobs use the read-committed
        /// value.
        /// </summary>
        private const string IsolationLevelReadCommited = "RC";
        private const string IsolationLevelReleaseLocks = "RL";
        /// <summary>
        /// Progress interval for the email, GU-text and letter loops. A line is written when (i +
        /// 1) is a multiple of 50, so after records 50, 100, 150 and so on; a run of 49 records
        /// prints none.
        /// </summary>
        private const int InformMax = 50;

        /// <summary>
        /// Written on the UI thread by BtnCancel_Click and reset by ButtonCheckDelete_Click before
        /// a job starts. Each worker loop reads it after finishing the current record and leaves
        /// the loop when it is true.
        /// </summary>
        private bool _userCancel = false;

        /// <summary>
        /// Filled once in VerlaufAnzeigen_Load from Program.DatenbankName. Each job builds its
        /// DatabaseConnectionParams from it and writes it in upper case into the log header.
        /// </summary>
        private string _dbName = string.Empty;
        /// <summary>
        /// Replaced by every job at its start. LogInformation writes to whichever instance is
        /// current, and the closing summary line of each job reads LogFilename and LogVerzeichnis
        /// from it.
        /// </summary>
        private Logging _logging;
        /// <summary>
        /// Assigned only by the three long-text check jobs. Nothing resets it, so after one of them
        /// has run, any later SetText or LogInformation call with isSumInformation true also goes
        /// to that summary log.
        /// </summary>
        private Logging _sumLogging = null;
        /// <summary>
        /// Set by FormGkzChoice_ItemSelectionEvent. The dialog-based jobs set it to null before
        /// showing the dialog, so a selection from an earlier run cannot be mistaken for a new one.
        /// </summary>
        private ShowDataItem _selectedDataItem = null;
        /// <summary>
        /// Lower bound of the date range from the selection dialog, passed to the LoadPrimaryKeys
        /// calls of the long-text, Restwert and Vermarktung jobs and shown in their headers.
        /// </summary>
        private DateTime _fromDate = DateTime.MinValue;
        /// <summary>
        /// Upper bound of the same range; like _fromDate it is only updated when the dialog raises
        /// its selection event.
        /// </summary>
        private DateTime _toDate = DateTime.MinValue;
        /// <summary>
        /// Command timeout passed to Connect, and to the reconnects inside the processing methods,
        /// by every job except the two email jobs, which use a local value of 0.
        /// </summary>
        private readonly int _commandTimeout;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtbAusgabe;
        private System.Windows.Forms.Button btnStartEmail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnStartGuTexte;
        private System.Windows.Forms.Button btnCheckGuTexte;
        private System.Windows.Forms.Button btnCheckEmail;
        private System.Windows.Forms.Button btnCheckSchreiben;
        private Button btnCheckLongText;
        private Button btnCheckRwChronikLT;
        private Button btnCheckVermarktungChronikLT;
        private Button btnDeleteVermarktungChronikLT;
        private Button btnDeleteRwChronikLT;
        private Button btnDeleteLongText;

		/// <summary>
		/// Builds the controls, then wires every job button to the one shared click handler; the
		/// cancel button is wired inside InitializeComponent instead.
		/// </summary>
		public VerlaufAnzeigen()
		{
			// Der Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

            // The shared handler picks the job by the button's Name, so every button added here
            // needs a matching case in its switch; a name without one only shows a message box.
            this.btnCheckEmail.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnStartEmail.Click += new EventHandler(ButtonCheckDelete_Click);

            this.btnCheckGuTexte.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnStartGuTexte.Click += new EventHandler(ButtonCheckDelete_Click);

            this.btnCheckSchreiben.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnCheckLongText.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnDeleteLongText.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnCheckRwChronikLT.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnDeleteRwChronikLT.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnCheckVermarktungChronikLT.Click += new EventHandler(ButtonCheckDelete_Click);
            this.btnDeleteVermarktungChronikLT.Click += new EventHandler(ButtonCheckDelete_Click);
        }

        /// <summary>
        /// Runs when the form first loads. It asks for the database via the login dialog and closes
        /// the window if none was chosen.
        /// </summary>
        private void VerlaufAnzeigen_Load(object sender, EventArgs e)
        {
            // Clears any text and disables Cancel, since no job is running yet.
            rtbAusgabe.Clear();
            btnCancel.Enabled = false;

            CenterToScreen();
            // Modal login dialog; the code after it reads Program.DatenbankName, which this dialog
            // is expected to fill.
            Anmeldung myAnmeldung = new Anmeldung();
            myAnmeldung.ShowDialog();
            // If the name is still empty after the dialog, the window closes and returns before
            // _dbName is set, so no job can run.
            if (Program.DatenbankName == string.Empty)
            {
                Close();
                return;
            }
            _dbName = Program.DatenbankName;

            // Appends the database name to the caption so the target database is visible while
            // jobs run.
            Text = Text + " - " + _dbName;
        }

        /// <summary>
        /// Starts the job that belongs to the clicked button on a new thread, so the UI stays
        /// responsive. It resets the cancel flag and locks the buttons first; the job itself
        /// unlocks them when it finishes.
        /// </summary>
        private void ButtonCheckDelete_Click(object sender, EventArgs e)
        {
            // Must be reset here; otherwise a cancel from the previous run would stop the new job
            // right after its first record.
            _userCancel = false;
            // Disables all job buttons, enables Cancel and shows the wait cursor, which keeps a
            // second job from starting while one runs.
            SetButtonStatusEnable(false);

            // The cast holds because only Button controls are wired to this handler.
            string controlName = ((Button)sender).Name;
            if (controlName == null)
            {
                return;
            }

            // Stays null when the name has no case, which is how the start call below is skipped.
            Thread trd = null;
            switch (controlName)
            {
                // Each case binds one parameterless Start... method to the thread; the strings
                // must match the Name values set in InitializeComponent.
                case "btnCheckEmail":
                    trd = new Thread(StartCheckBilderInEmail);
                    break;
                case "btnStartEmail":
                    trd = new Thread(StartDeleteBilderAusEmail);
                    break;
                case "btnCheckGuTexte":
                    trd = new Thread(StartCheckBilderInGutachtenTexte);
                    break;
                case "btnStartGuTexte":
                    trd = new Thread(StartDeleteBilderAusGuTexte);
                    break;
                case "btnCheckSchreiben":
                    trd = new Thread(StartBilderInSchreibenPruefen);
                    break;
                case "btnCheckLongText":
                    trd = new Thread(StartCheckLongText);
                    break;
                case "btnDeleteLongText":
                    trd = new Thread(StartDeleteFromLongText);
                    break;
                case "btnCheckRwChronikLT":
                    trd = new Thread(StartCheckRestwertChronikLT);
                    break;
                case "btnDeleteRwChronikLT":
                    trd = new Thread(StartDeleteFromRestwertChronikLT);
                    break;
                case "btnCheckVermarktungChronikLT":
                    trd = new Thread(StartCheckVermarktungChronikLT);
                    break;
                case "btnDeleteVermarktungChronikLT":
                    trd = new Thread(StartDeleteFromVermarktungChronikLT);
                    break;
                // No job will run here, so the buttons are re-enabled at once; for the other cases
                // that happens at the end of the job thread.
                default:
                    MessageBox.Show("Für \"" + controlName + "\" noch nicht implementiert...", "Button click ...");
                    SetButtonStatusEnable(true);
                    break;
            }

            if (trd != null)
            {
                // The thread is started and not joined. A Thread created this way is a foreground
                // thread, so the process stays alive until the job returns even if the window
                // closes.
                trd.Start();
            }
        }

        /// <summary>
        /// Only sets the flag. The running loop checks it after its current Load, Save or Delete
        /// has finished, so cancelling takes effect between records, never in the middle of one.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            _userCancel = true;
        }

        #region <--- Methoden - Email - Bilder prüfen --->

        /// <summary>
        /// Email picture check entry point on the worker thread. It connects, opens the
        /// BilderInEmailPruefen log, writes a header, runs BilderInEmailPruefen and disconnects.
        /// Any exception ends in an error message box, and the buttons are always re-enabled
        /// afterwards.
        /// </summary>
        private void StartCheckBilderInEmail()
        {
            try
            {
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                EmailTextDataAccess emailTextLoader = new EmailTextDataAccess(sqlEngine);

                string isolationLevel = IsolationLevelReleaseLocks;
                // Local timeout for this job; the same value is handed on so the periodic
                // reconnects use identical settings.
                int commandTimeout = 0;
                sqlEngine.Connect(isolationLevel, commandTimeout);

                // The log folder comes from the email data access object, so the connection has to
                // be open before the Logging instance can be created.
                _logging = new Logging(emailTextLoader.GetLogVerzeichnis(), "BilderInEmailPruefen.log", false, false);
                // Header lines go straight to LogInformation, not SetText, so they appear only in
                // the log file and not in the text box.
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));
                this.BilderInEmailPruefen(sqlEngine, emailTextLoader, isolationLevel, commandTimeout);
                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("Inner Exception: ");
                    sb.AppendLine(ex.InnerException.Message);
                }
                sb.AppendLine();
                MessageBox.Show(sb.ToString(), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Placed after the try/catch, so it runs after both success and failure and re-enables
            // the buttons on the UI thread through SetButtonStatusEnable.
            SetButtonStatusEnable(true);
        }

        /// <summary>
        /// Counts pictures per GU in email texts without changing data. The list from LoadOhneTexte
        /// carries the keys; each entry's full text is then loaded by Gu_Id and Com_Id. Totals are
        /// grouped by Gu_Id, and a group is closed whenever Gu_Id changes from one entry to the
        /// next, so entries of one GU are expected to be adjacent.
        /// </summary>
        private void BilderInEmailPruefen(DatabaseEngine sqlEngine, EmailTextDataAccess emailTextLoader, string isolationLevel, int commandTimeout)
        {
            List<EmailTextData> emailTextList = emailTextLoader.LoadOhneTexte();
            SetText(string.Format("Email-Texte prüfen - Anzahl Datensätzen: {0}", emailTextList.Count));

            int datensaetze = 0;
            int guNummern = 0;
            int countPicturesPerGu = 0;

            // With an empty list nothing else runs, including the summary and the log-path
            // message.
            if (emailTextList.Count > 0)
            {
                // Holds the first entry of the current Gu_Id group; its GuNummer is printed when
                // the group closes.
                EmailTextData emailText = emailTextList[0];

                for (int i = 0; i < emailTextList.Count; i++)
                {
                    EmailTextData emailGuText = emailTextList[i];
                    // Group break. For Gu_Ids A, A, B with 2, 1 and 0 pictures, reaching B prints
                    // A with 3, raises guNummern to 1 and resets the counter to 0.
                    if (emailText.Gu_Id != emailGuText.Gu_Id)
                    {
                        if (countPicturesPerGu > 0)
                        {
                            guNummern++;
                            SetText(string.Format("Gu-Nr.: \"{0}\"; Anzahl Bilder in Emails: {1}", emailText.GuNummer, countPicturesPerGu));
                            countPicturesPerGu = 0;
                        }

                        // Moves to the new group even when the old one had no pictures, so the
                        // next comparison uses the current Gu_Id.
                        emailText = emailTextList[i];
                    }

                    // Loads one full text per step instead of all texts up front, so only one
                    // message body is held in memory at a time. Null results and empty texts add
                    // nothing.
                    EmailTextData myEmailText = emailTextLoader.Load(emailGuText.Gu_Id, emailGuText.Com_Id);
                    if (myEmailText != null && !string.IsNullOrEmpty(myEmailText.M_Text))
                    {
                        countPicturesPerGu += RtfTextBildEntfernen.GetCountPictures(myEmailText.M_Text);
                    }

                    // The i > 0 check adds nothing for an interval of 50, since (0 + 1) % 50 is
                    // not 0; output comes at i = 49, 99 and so on.
                    if (i > 0 && (i + 1) % InformMax == 0)
                    {
                        SetText(string.Format("{0} Datensätzen aus {1} wurden geprüft.", i + 1, emailTextList.Count));
                    }

                    // Disconnects and reconnects with the same settings once the number of GUs
                    // with pictures reaches a multiple of 100.
                    if (guNummern > 0 && guNummern % 100 == 0)
                    {
                        // Connection neu starten ...
                        sqlEngine.Disconnect();
                        sqlEngine.Connect(isolationLevel, commandTimeout);
                    }

                    // Set before the cancel check, so after a cancel it counts the record just
                    // handled. Stopping at i = 9 reports 10 records.
                    datensaetze = i + 1;
                    if (_userCancel == true)
                    {
                        break;
                    }
                }

                // Closes the last group, which has no following Gu_Id change to trigger it; this
                // also runs after a cancel, so a partly counted group is still reported.
                if (countPicturesPerGu > 0)
                {
                    guNummern++;
                    SetText(string.Format("Gu-Nr.: \"{0}\"; Anzahl Bilder in Emails: {1}", emailText.GuNummer, countPicturesPerGu));
                }

                if (_userCancel == true)
                {
                    SetText(new string('*', 100));
                    SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.");
                    SetText(new string('*', 100));
                    SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, emailTextList.Count));
                }
                else
                {
                    SetText("Die Bearbeitung wurde beendet.");
                }
                // guNummern counts GUs with at least one picture, while datensaetze counts email
                // entries, so the two numbers use different units.
                SetText(string.Format("Aus {0} Datensätze beinhalten {1} ein oder mehrere Bilder.", datensaetze, guNummern));
                // Tells the user where the log of this run lies, using the Logging instance
                // created at the job start.
                SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
            }
        }

        /// <summary>
        /// Email cleanup entry point. It has the same frame as the email check but writes the
        /// PrBilderAusEmailEntfernen log and runs EmailTexteBearbeiten, which saves changed texts.
        /// </summary>
        private void StartDeleteBilderAusEmail()
        {
            try
            {
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                EmailTextDataAccess emailTextLoader = new EmailTextDataAccess(sqlEngine);

                string isolationLevel = IsolationLevelReleaseLocks;
                int commandTimeout = 0;
                sqlEngine.Connect(isolationLevel, commandTimeout);

                _logging = new Logging(emailTextLoader.GetLogVerzeichnis(), "PrBilderAusEmailEntfernen.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));
                // Writes to the database. Every text changed by RtfTextBildEntfernen.Prozess is
                // saved at once, so a cancel or an exception leaves earlier records already
                // changed.
                this.EmailTexteBearbeiten(sqlEngine, emailTextLoader, isolationLevel, commandTimeout);
                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("Inner Exception: ");
                    sb.AppendLine(ex.InnerException.Message);
                }
                sb.AppendLine();
                MessageBox.Show(sb.ToString(), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SetButtonStatusEnable(true);
        }

        /// <summary>
        /// Strips pictures from every email text. For each key entry the full record is loaded,
        /// RtfTextBildEntfernen.Prozess computes the cleaned text, and the record is saved only if
        /// the text changed.
        /// </summary>
        private void EmailTexteBearbeiten(DatabaseEngine sqlEngine, EmailTextDataAccess emailTextLoader, string isolationLevel, int commandTimeout)
        {
            List<EmailTextData> emailTextList = emailTextLoader.LoadOhneTexte();
            SetText(string.Format("Email-Texte bearbeiten - Anzahl Datensätzen: {0}", emailTextList.Count));

            int datensaetze = 0;
            int mtextNichtLeer = 0;
            int mtextVeraendert = 0;

            if (emailTextList.Count > 0)
            {
                for (int i = 0; i < emailTextList.Count; i++)
                {
                    EmailTextData emailGuText = emailTextList[i];
                    EmailTextData myEmailText = emailTextLoader.Load(emailGuText.Gu_Id, emailGuText.Com_Id);

                    if (myEmailText != null && !string.IsNullOrEmpty(myEmailText.M_Text))
                    {
                        // Counts records whose M_Text is not null or empty; only these are passed
                        // to Prozess.
                        mtextNichtLeer++;

                        string newText = RtfTextBildEntfernen.Prozess(myEmailText.M_Text);
                        // String.Equals compares ordinally, so any change from Prozess triggers a
                        // Save and unchanged texts cause no write. With 250 records, 120 with text
                        // and 30 changed, the summary shows 250, 120 and 30.
                        if (myEmailText.M_Text.Equals(newText) == false)
                        {
                            mtextVeraendert++;
                            myEmailText.M_Text = newText;
                            emailTextLoader.Save(myEmailText);
                        }
                    }

                    if (i > 0 && (i + 1) % InformMax == 0)
                    {
                        SetText(string.Format("{0} Datensätzen aus {1} wurden bearbeitet", i + 1, emailTextList.Count));
                    }

                    // Reconnects after each hundredth non-empty text, the point where this job has
                    // done the most reads and writes.
                    if (mtextNichtLeer > 0 && mtextNichtLeer % 100 == 0)
                    {
                        // Connection neu starten ...
                        sqlEngine.Disconnect();
                        sqlEngine.Connect(isolationLevel, commandTimeout);
                    }

                    // Same rule as in the check: the number includes the record finished before a
                    // cancel.
                    datensaetze = i + 1;
                    if (_userCancel == true)
                    {
                        break;
                    }
                }

                if (_userCancel == true)
                {
                    SetText(new string('*', 100));
                    SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.");
                    SetText(new string('*', 100));
                    SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, emailTextList.Count));
                }
                else
                {
                    SetText("Die Bearbeitung wurde beendet.");
                }
                // Reports how many of the handled records had text and, in the next line, how many
                // of those were rewritten.
                SetText(string.Format("Aus {0} Datensätze beinhalten {1} einen Text.", datensaetze, mtextNichtLeer));
                SetText(string.Format("Bei den {0} Datensätze davon wurden Bilder/Logos entfernt.", mtextVeraendert));

                SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
            }
        }

        #endregion <--- Methoden - Email - Bilder prüfen --->

        #region <--- Methoden - Gutachten-Texte - Bilder prüfen --->

        /// <summary>
        /// GU-text picture check entry point. It connects, takes the log folder from
        /// EinstellungenDataAccess, writes a header, and runs GutachtenTextePruefen.
        /// </summary>
        private void StartCheckBilderInGutachtenTexte()
        {
            try
            {
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));

                // ACHTUNG: IsolationLevelReadCommited wird hier verwendet, weil wir gar keine Daten speichern
                // muessen. Wir muessen uns nur eine Liste mit den PrimaryKeys besorgen und Datenbereiche anzeigen.
                string isolationLevel = IsolationLevelReadCommited;
                sqlEngine.Connect(isolationLevel, _commandTimeout);

                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                // GetLogOrdner is given the subfolder name; the result and the file name together
                // decide where the log of this run is written.
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "BilderInGuTextePruefen.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                GutachtenTexteDataAccess gutachtenTexteLoader = new GutachtenTexteDataAccess(sqlEngine);
                this.GutachtenTextePruefen(sqlEngine, gutachtenTexteLoader, isolationLevel, _commandTimeout);

                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("Inner Exception: ");
                    sb.AppendLine(ex.InnerException.Message);
                }
                sb.AppendLine();
                // Writes the full exception text to the log. If the failure happens before the new
                // log exists, this goes to the previous job's log, or nowhere if none has been
                // created yet.
                LogInformation(ex.ToString());
                MessageBox.Show(sb.ToString(), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SetButtonStatusEnable(true);
        }

        /// <summary>
        /// Counts pictures in GU texts without changing data. LoadPrimaryKeys gives Gu_Id, Zeile
        /// and Gkz triples, and each triple is reloaded as a list of rows whose Rtf is passed to
        /// GetCountPictures. bildInRtf counts rows with at least one picture, not keys or pictures.
        /// </summary>
        private void GutachtenTextePruefen(DatabaseEngine sqlEngine, GutachtenTexteDataAccess gutachtenTexteLoader, string isolationLevel, int commandTimeout)
        {
            List<GutachtenTexteData> gutachtenTextList = gutachtenTexteLoader.LoadPrimaryKeys();
            SetText(string.Format("Gutachtentexte prüfen - Anzahl Datensätzen: {0}", gutachtenTextList.Count));

            int datensaetze = 0;
            int bildInRtf = 0;

            if (gutachtenTextList.Count > 0)
            {
                for (int i = 0; i < gutachtenTextList.Count; i++)
                {
                    GutachtenTexteData gutachtenText = gutachtenTextList[i];
                    List<GutachtenTexteData> gutachtenTextListeZeile = gutachtenTexteLoader.Load(gutachtenText.Gu_Id, gutachtenText.Zeile, gutachtenText.Gkz);
                    // A null or empty result for a key counts toward the processed records but
                    // adds no rows.
                    if (gutachtenTextListeZeile != null && gutachtenTextListeZeile.Count > 0)
                    {
                        foreach(GutachtenTexteData gutachtenTextZeile in gutachtenTextListeZeile)
                        { 
                            int count = RtfTextBildEntfernen.GetCountPictures(gutachtenTextZeile.Rtf);
                            if (count > 0)
                            {
                                // One line is printed per row with pictures, giving the key's GU
                                // number, the row's Zeile and Text, and the picture count.
                                bildInRtf++;
                                SetText(string.Format("Gu-Nr.: \"{0}\"; Zeile: {1}; Textbaustein: \"{2}\"; Anzahl Bilder: {3}", gutachtenText.GuNummer, gutachtenTextZeile.Zeile, gutachtenTextZeile.Text, count));
                            }
                        }
                    }

                    if (i > 0 && (i + 1) % InformMax == 0)
                    {
                        SetText(string.Format("{0} Datensätzen aus {1} wurden geprüft.", i + 1, gutachtenTextList.Count));
                    }

                    // Reconnects when the number of picture rows reaches a multiple of 100.
                    if (bildInRtf > 0 && bildInRtf % 100 == 0)
                    {
                        // Connection neu starten ...
                        sqlEngine.Disconnect();
                        sqlEngine.Connect(isolationLevel, commandTimeout);
                    }

                    datensaetze = i + 1;
                    if (_userCancel == true)
                    {
                        break;
                    }
                }

                if (_userCancel == true)
                {
                    SetText(new string('*', 100));
                    SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.");
                    SetText(new string('*', 100));
                    SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, gutachtenTextList.Count));
                }
                else
                {
                    SetText("Die Bearbeitung wurde beendet.");
                }
                // datensaetze counts keys and bildInRtf counts rows, so one key with several
                // picture rows can raise bildInRtf by more than one.
                SetText(string.Format("Aus {0} Datensätze beinhalten {1} ein oder mehrere Bilder. ", datensaetze, bildInRtf));
                SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
            }
        }

        /// <summary>
        /// GU-text cleanup entry point. It connects with the release-locks value, opens the
        /// BilderAusGuTexteEntfernen log, and runs GutachtenTexteBearbeiten, which saves changed
        /// rows.
        /// </summary>
        private void StartDeleteBilderAusGuTexte()
        {
            try
            {
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));

                string isolationLevel = IsolationLevelReleaseLocks;
                sqlEngine.Connect(isolationLevel, _commandTimeout);

                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "BilderAusGuTexteEntfernen.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                GutachtenTexteDataAccess gutachtenTexteLoader = new GutachtenTexteDataAccess(sqlEngine);
                this.GutachtenTexteBearbeiten(sqlEngine, gutachtenTexteLoader, isolationLevel, _commandTimeout);

                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("Inner Exception: ");
                    sb.AppendLine(ex.InnerException.Message);
                }
                sb.AppendLine();
                LogInformation(ex.ToString());
                MessageBox.Show(sb.ToString(), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SetButtonStatusEnable(true);
        }

        /// <summary>
        /// Removes pictures from GU texts. Each key is reloaded as a list of rows, each row's Rtf
        /// goes through RtfTextBildEntfernen.Prozess, and a row is saved only when the result
        /// differs from the stored text.
        /// </summary>
        private void GutachtenTexteBearbeiten(DatabaseEngine sqlEngine, GutachtenTexteDataAccess gutachtenTexteLoader, string isolationLevel, int commandTimeout)
        {
            List<GutachtenTexteData> gutachtenTextList = gutachtenTexteLoader.LoadPrimaryKeys();
            SetText(string.Format("Gutachtentexte bearbeiten - Anzahl Datensätzen: {0}", gutachtenTextList.Count));

            int datensaetze = 0;
            int rtfNichtLeer = 0;
            int rtfVeraendert = 0;

            if (gutachtenTextList.Count > 0)
            {
                for (int i = 0; i < gutachtenTextList.Count; i++)
                {
                    GutachtenTexteData gutachtenText = gutachtenTextList[i];
                    List<GutachtenTexteData> gutachtenTextListeZeile = gutachtenTexteLoader.Load(gutachtenText.Gu_Id, gutachtenText.Zeile, gutachtenText.Gkz);
                    if (gutachtenTextListeZeile != null && gutachtenTextListeZeile.Count > 0)
                    {
                        foreach (GutachtenTexteData gutachtenTextZeile in gutachtenTextListeZeile)
                        {
                            // Counts every row returned by Load; unlike the email job, there is no
                            // check for an empty text before Prozess is called.
                            rtfNichtLeer++;

                            string newText = RtfTextBildEntfernen.Prozess(gutachtenTextZeile.Rtf);
                            if (gutachtenTextZeile.Rtf.Equals(newText) == false)
                            {
                                rtfVeraendert++;
                                gutachtenTextZeile.Rtf = newText;
                                // Each changed row is saved at once, so rows handled before a
                                // cancel or an error stay changed.
                                gutachtenTexteLoader.Save(gutachtenTextZeile);
                            }
                        }
                    }

                    if (i > 0 && (i + 1) % InformMax == 0)
                    {
                        SetText(string.Format("{0} Datensätzen aus {1} wurden bearbeitet", i + 1, gutachtenTextList.Count));
                    }

                    // Reconnects after every hundred handled rows.
                    if (rtfNichtLeer > 0 && rtfNichtLeer % 100 == 0)
                    {
                        // Connection neu starten ...
                        sqlEngine.Disconnect();
                        sqlEngine.Connect(isolationLevel, commandTimeout);
                    }

                    datensaetze = i + 1;
                    if (_userCancel == true)
                    {
                        break;
                    }
                }

                if (_userCancel == true)
                {
                    SetText(new string('*', 100));
                    SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.");
                    SetText(new string('*', 100));
                    SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, gutachtenTextList.Count));
                }
                else
                {
                    SetText("Die Bearbeitung wurde beendet.");
                }
                // Reports handled keys and handled rows, then in the next line the rows that were
                // rewritten.
                SetText(string.Format("Aus {0} Datensätze beinhalten {1} einen Text.", datensaetze, rtfNichtLeer));
                SetText(string.Format("Bei den {0} Datensätze davon wurden Bilder/Logos entfernt.", rtfVeraendert));
                SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
            }
        }

        #endregion  <--- Methoden - Gutachten-Texte - Bilder prüfen --->

        #region <--- Methoden - Schreiben --->

        /// <summary>
        /// Letter picture check entry point. It uses the read-committed value, the XML-LOGFILES log
        /// folder and LongTextDataAccess, then runs SchreibenPruefen.
        /// </summary>
        private void StartBilderInSchreibenPruefen()
        {
            try
            {
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));

                // ACHTUNG: IsolationLevelReadCommited wird hier verwendet, weil wir gar keine Daten speichern
                // muessen. Wir muessen uns nur eine Liste mit den PrimaryKeys besorgen und Datenbereiche anzeigen.
                string isolationLevel = IsolationLevelReadCommited;
                sqlEngine.Connect(isolationLevel, _commandTimeout);

                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "BilderInSchreibenPruefen.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                LongTextDataAccess longTextDataLoader = new LongTextDataAccess(sqlEngine);
                this.SchreibenPruefen(sqlEngine, longTextDataLoader, isolationLevel, _commandTimeout);

                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("Inner Exception: ");
                    sb.AppendLine(ex.InnerException.Message);
                }
                sb.AppendLine();
                LogInformation(ex.ToString());
                MessageBox.Show(sb.ToString(), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SetButtonStatusEnable(true);
        }

        /// <summary>
        /// Counts pictures in letter texts per GU without changing data. Keys for the Schreiben
        /// type are loaded with DateTime.MinValue for both date bounds. All letter texts of a GU
        /// are loaded by Gu_Id and counted once, at the first key of that GU, and the totals are
        /// grouped by adjacent Gu_Id like in the email check.
        /// </summary>
        private void SchreibenPruefen(DatabaseEngine sqlEngine, LongTextDataAccess longTextDataLoader, string isolationLevel, int commandTimeout)
        {
            List<LongTextData> longTextDataList = longTextDataLoader.LoadPrimaryKeys(LongTextKennzeichen.Schreiben, DateTime.MinValue, DateTime.MinValue);
            SetText(string.Format("Schreiben prüfen - Anzahl Datensätzen: {0}", longTextDataList.Count));

            int datensaetze = 0;
            int guNummern = 0;
            int countPicturesPerGu = 0;

            if (longTextDataList.Count > 0)
            {
                // First key of the current Gu_Id group; its GuNummer is used when the group total
                // is printed.
                LongTextData longTextData = longTextDataList[0];
                for (int i = 0; i < longTextDataList.Count; i++)
                {
                    LongTextData longTextGuData = longTextDataList[i];
                    
                    // Group break. For Gu_Ids A, A, B, reaching B prints the total for A if it is
                    // above zero.
                    if (longTextData.Gu_Id != longTextGuData.Gu_Id)
                    {
                        if (countPicturesPerGu > 0)
                        {
                            guNummern++;
                            SetText(string.Format("Gu-Nr.: \"{0}\"; Anzahl Bilder in Schreiben: {1}", longTextData.GuNummer, countPicturesPerGu));
                            countPicturesPerGu = 0;
                        }

                        longTextData = longTextDataList[i];
                    }

                    // Loads all letter texts of the GU, not only the one behind this key, so keys
                    // of the same GU return the same list.
                    List<LongTextData> myLongTextGuList = longTextDataLoader.Load(longTextGuData.Gu_Id, LongTextKennzeichen.Schreiben);                    
                    // Counts the list only at a group's first key: i == 0, or a Gu_Id that differs
                    // from the previous key. For A, A, B, counting happens at i = 0 and i = 2, so
                    // A's texts are not counted twice.
                    if (myLongTextGuList != null && myLongTextGuList.Count > 0 && (i == 0 || longTextDataList[i - 1].Gu_Id != longTextGuData.Gu_Id))
                    {
                        foreach (LongTextData myLongTextGuData in myLongTextGuList)
                        {
                            countPicturesPerGu += RtfTextBildEntfernen.GetCountPictures(myLongTextGuData.Ltext);
                        }
                    }

                    if (i > 0 && (i + 1) % InformMax == 0)
                    {
                        SetText(string.Format("{0} Datensätzen aus {1} wurden geprüft.", i + 1, longTextDataList.Count));
                    }

                    // Reconnects when the number of GUs with pictures reaches a multiple of 100.
                    if (guNummern > 0 && guNummern % 100 == 0)
                    {
                        // Connection neu starten ...
                        sqlEngine.Disconnect();
                        sqlEngine.Connect(isolationLevel, commandTimeout);
                    }

                    datensaetze = i + 1;
                    if (_userCancel == true)
                    {
                        break;
                    }
                }

                // Prints the last group, which no later Gu_Id change closes.
                if (countPicturesPerGu > 0)
                {
                    guNummern++;
                    SetText(string.Format("Gu-Nr.: \"{0}\"; Anzahl Bilder in Schreiben: {1}", longTextData.GuNummer, countPicturesPerGu));
                }

                if (_userCancel == true)
                {
                    SetText(new string('*', 100));
                    SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.");
                    SetText(new string('*', 100));
                    SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, longTextDataList.Count));
                }
                else
                {
                    SetText("Die Bearbeitung wurde beendet.");
                }
                SetText(string.Format("Aus {0} Datensätze beinhalten {1} ein oder mehrere Bilder.", datensaetze, guNummern));
                SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
            }
        }

        #endregion <--- Methoden - Schreiben --->


        #region <--- Methoden - Long-Text --->

        /// <summary>
        /// Long-text size check for the T_GU_LT table. The engine is created before the try so the
        /// finally block can disconnect. The user picks KalkRTF or Restwert and a date range in
        /// LongTextGkzChoice. Every key in that range is reloaded, and each text of at least 1024
        /// characters is listed with its size. Lines sent with true also go to the Summen log.
        /// </summary>
        private void StartCheckLongText()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;
            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckLongText.log", false, false);
                // Second log for the summary lines; it stays assigned after this job ends.
                _sumLogging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckLongTextSummen.log", false, false);
                LogInformation(new string('*', 100), true);
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper(), true);
                LogInformation(new string('*', 100), true);

                // Dataaccess
                var LongTextLoader = new LongTextDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                // The Name values matter: "Restwert" selects Zeile 3 below, and the name is parsed
                // into LongTextKennzeichen and passed as a string to LoadPrimaryKeys.
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "KalkRTF"},
                        new ShowDataItem() {Id = 2, Name = "Restwert"},
                     };
                // The dialog runs modally on this worker thread. It reports its choice through
                // ItemSelectionEvent, which fills _selectedDataItem, _fromDate and _toDate before
                // the checks below read them.
                LongTextGkzChoice frmGkzChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmGkzChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmGkzChoice.StartPosition = FormStartPosition.CenterParent;
                this._selectedDataItem = null;
                // Any result other than OK ends the job. The return is inside the try, so the
                // finally block still disconnects and re-enables the buttons.
                if (frmGkzChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl GKZ abgebrochen.", true);
                    return;
                }
                else if (this._selectedDataItem == null)
                {
                    SetText("GKZ wurde nicht ausgewählt.");
                    return;
                }

                // Zeile 1 for KalkRTF, 3 for Restwert; it is passed to every Load call in the
                // loop.
                int zeile = 1;
                if (_selectedDataItem.Name == "Restwert")
                {
                    zeile = 3;
                }

                LongTextKennzeichen longTextKennzeichen;
                // The selected name must match a LongTextKennzeichen member; if parsing fails,
                // TryParse leaves the enum's default value in longTextKennzeichen, and the result
                // is not checked.
                Enum.TryParse(_selectedDataItem.Name, out longTextKennzeichen);
                // Key selection uses the name string and the date range, while the per-key Load
                // below uses the parsed enum and the Zeile.
                List<LongTextData> langText = LongTextLoader.LoadPrimaryKeys(_selectedDataItem.Name, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_LT: Tabelle prüfen - GKZ \"{0}\" - GU vom {1:d} bis {2:d} - Anzahl Datensätzen: {3}", _selectedDataItem.Name, _fromDate, _toDate, langText.Count), true);
                int datensaetze = 0;

                if (langText.Count > 0)
                {
                    // Column header matching the widths in the row format: record 7 wide, GU
                    // number 23, Zeile 5, size 9.
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum   | Zeile | Textlänge (kB) ", false);

                    int textLength = 0;
                    for (int i = 0; i < langText.Count; i++)
                    {
                        LongTextData lt = langText[i];
                        // Set before the texts are read, so after a cancel it includes the record
                        // just finished.
                        datensaetze = i + 1;

                        var myLanText = LongTextLoader.Load(lt.Gu_Id, longTextKennzeichen, zeile);
                        foreach (LongTextData item in myLanText)
                        {
                            if (!string.IsNullOrEmpty(item.Ltext))
                            {
                                // Integer division of the character count by 1024. A text of 3000
                                // characters shows as 2, while 1023 characters gives 0 and the
                                // text is neither listed nor summed.
                                if (item.Ltext.Length / 1024 > 0)
                                {
                                    // One output row per listed text, so a key with several large
                                    // texts produces several rows with the same record number.
                                    SetText(string.Format("{0,7} | {1} | {2:d} | {3,5} | {4,9}", datensaetze, string.Format("{0,-23}", lt.GuNummer), lt.GuDatum, item.Zeile, (item.Ltext.Length / 1024)), false);
                                    // Sums the truncated per-text values. Two texts of 1500
                                    // characters add 1 + 1 = 2, although together they are about
                                    // 2.9 units of 1024.
                                    textLength += item.Ltext.Length / 1024;
                                }
                            }
                        }

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.", true);
                        SetText(new string('*', 100));
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, langText.Count), true);
                    }
                    else
                    {
                        SetText("Die Bearbeitung wurde beendet.");
                    }
                    // Goes to the summary log as well, because it is sent with true.
                    SetText(string.Format("Gesamtlänge der geprüften Texte: {0,9} kB", textLength), true);
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                // Unlike the older jobs, the message text comes from
                // ExceptionExtension.GetExceptionText rather than being built here.
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is made inside the try block, so finally only closes it if it is
                // open.
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                // Runs on every path (success, early return after the dialog, exception), so the
                // buttons are never left disabled after this job.
                SetButtonStatusEnable(true);
            }
        }

        /// <summary>
        /// Delete job for T_GU_LT. It uses the same KalkRTF/Restwert dialog and key selection as
        /// the check. For each key the matching rows are loaded and passed to Delete, and a key is
        /// listed only when the engine reports affected rows afterwards.
        /// </summary>
        private void StartDeleteFromLongText()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;

            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "DeleteLongText.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                // Dataaccess
                var LongTextLoader = new LongTextDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "KalkRTF"},
                        new ShowDataItem() {Id = 2, Name = "Restwert"},
                     };
                LongTextGkzChoice frmDbToolsChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmDbToolsChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmDbToolsChoice.StartPosition = FormStartPosition.CenterParent;
                // Cleared so that only a selection made in this dialog can trigger deletions.
                this._selectedDataItem = null;
                if (frmDbToolsChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl Datum abgebrochen.");
                    return;
                }
                else if (this._selectedDataItem == null)
                {
                    SetText("GKZ wurde nicht ausgewählt.");
                    return;
                }

                int zeile = 1;
                if (_selectedDataItem.Name == "Restwert")
                {
                    // Restwert limits loading and deleting to Zeile 3; KalkRTF uses Zeile 1.
                    zeile = 3;
                }

                LongTextKennzeichen longTextKennzeichen;
                Enum.TryParse(_selectedDataItem.Name, out longTextKennzeichen);
                List<LongTextData> langText = LongTextLoader.LoadPrimaryKeys(_selectedDataItem.Name, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_LT: Daten löschen - GKZ \"{0}\" - GU vom {1:d} bis {2:d} - Anzahl Datensätzen: {3}", _selectedDataItem.Name, _fromDate, _toDate, langText.Count));
                int datensaetze = 0;

                if (langText.Count > 0)
                {
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum ", false);

                    for (int i = 0; i < langText.Count; i++)
                    {
                        LongTextData lt = langText[i];

                        var myLangTextList = LongTextLoader.Load(lt.Gu_Id, longTextKennzeichen, zeile);
                        // The deletion runs here, one key per step. Rows deleted before a cancel
                        // or an exception stay deleted.
                        LongTextLoader.Delete(myLangTextList);

                        // Reads the affected-row count that the engine holds after Delete. A key
                        // whose delete affected no rows is not listed and does not update
                        // datensaetze.
                        if (sqlEngine.RecordsAffectedNonQuery > 0)
                        {
                            // Set only for keys with affected rows, so it holds the position of
                            // the last such key, not a count. With 5 keys where the fifth deletes
                            // nothing, the summary says 4.
                            datensaetze = i + 1;
                            SetText(string.Format("{0,7} | {1} | {2:d}", datensaetze, string.Format("{0,-23}", lt.GuNummer), lt.GuDatum), false);
                        }

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Löschen wurde durch den Benutzer abgebrochen.");
                        SetText(new string('*', 100));
                        // Uses datensaetze as set above, so after a cancel it shows the position
                        // of the last key with affected rows.
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} gelöscht.", datensaetze, langText.Count));
                    }
                    else
                    {
                        SetText("Löschen wurde beendet.");
                    }
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                SetButtonStatusEnable(true);
            }
        }
        #endregion <--- Methoden - Long-Text --->



        #region <--- Methoden - Restwertchronik - LongText --->

        /// <summary>
        /// Size check for the Restwert chronicle long texts. The dialog offers one dummy item, so
        /// only the date range matters. Keys are loaded for Zeile 3 in that range, each key's texts
        /// are reloaded by Gu_Id and Zeile, and one row per key shows the size of its large texts.
        /// </summary>
        private void StartCheckRestwertChronikLT()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;
            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckRestwertChronikLT.log", false, false);
                _sumLogging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckRestwertChronikLTSummen.log", false, false);
                LogInformation(new string('*', 100), true);
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper(), true);
                LogInformation(new string('*', 100), true);

                // Dataaccess
                var LongTextLoader = new RestwertboerseChronikTextDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                // The single item only lets the dialog confirm; its name is never read, and there
                // is no null-selection check in this job.
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "nur Datum auswählen"}
                     };
                LongTextGkzChoice frmGkzChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmGkzChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmGkzChoice.StartPosition = FormStartPosition.CenterParent;
                this._selectedDataItem = null;
                // Only the dialog result is checked. An OK without a selection event still runs
                // with the date fields from the last event or their initial values.
                if (frmGkzChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl GKZ abgebrochen.");
                    return;
                }

                int zeile = 3;

                // Zeile 3 selects the rows the headers call "Kalkulation"; the date range comes
                // from the dialog event.
                List<RestwertboerseChronikTextData> myRwTextList = LongTextLoader.LoadPrimaryKeys(zeile, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_RESTWERT_CHRONIK_LT: Tabelle prüfen - Zeile \"Kalkulation\" - GU vom {0:d} bis {1:d} - Anzahl Datensätzen: {2}", _fromDate, _toDate, myRwTextList.Count), true);
                int datensaetze = 0;

                if (myRwTextList.Count > 0)
                {
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum   | Textlänge (kB) ", false);

                    int textLength = 0;
                    for (int i = 0; i < myRwTextList.Count; i++)
                    {
                        RestwertboerseChronikTextData rwText = myRwTextList[i];
                        datensaetze = i + 1;
                        
                        List<RestwertboerseChronikTextData> rwTextGuList = LongTextLoader.Load(rwText.Gu_Id, rwText.Zeile);
                        // Character total of this key's large texts, printed as len / 1024 in its
                        // row.
                        int len = 0;
                        foreach (RestwertboerseChronikTextData myRwText in rwTextGuList)
                        {
                            if (!string.IsNullOrEmpty(myRwText.Ltext))
                            {
                                // Only texts of 1024 characters or more count. Texts of 500 and
                                // 2048 characters give len 2048 and a row value of 2; the
                                // 500-character text is ignored.
                                if (myRwText.Ltext.Length / 1024 > 0)
                                {
                                    len += myRwText.Ltext.Length;
                                    // The overall total adds truncated per-text values, while the
                                    // row uses the truncated sum of raw lengths, so the two can
                                    // differ.
                                    textLength += myRwText.Ltext.Length / 1024;
                                }
                            }
                        }
                        // Printed for every key, even when len is 0; this differs from the T_GU_LT
                        // check, which lists only large texts.
                        SetText(string.Format("{0,7} | {1} | {2:d} | {3,9}", datensaetze, string.Format("{0,-23}", rwText.GuNummer), rwText.GuDatum, len / 1024), false);

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.", true);
                        SetText(new string('*', 100));
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, myRwTextList.Count), true);
                    }
                    else
                    {
                        SetText("Die Bearbeitung wurde beendet.");
                    }
                    SetText(string.Format("Gesamtlänge der geprüften Texte: {0,9} kB", textLength), true);
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                SetButtonStatusEnable(true);
            }
        }

        /// <summary>
        /// Delete job for the Restwert chronicle long texts. It uses the date-only dialog and Zeile
        /// 3 keys. For each key all rows for Gu_Id and Zeile are loaded and deleted, and keys with
        /// affected rows are listed.
        /// </summary>
        private void StartDeleteFromRestwertChronikLT()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;
            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "DeleteFromRestwertChronikLT.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                // Dataaccess
                var longTextLoader = new RestwertboerseChronikTextDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "nur Datum auswählen"}
                     };
                LongTextGkzChoice frmDbToolsChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmDbToolsChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmDbToolsChoice.StartPosition = FormStartPosition.CenterParent;
                this._selectedDataItem = null;
                if (frmDbToolsChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl GKZ abgebrochen.");
                    return;
                }

                int zeile = 3;

                List<RestwertboerseChronikTextData> myRwTextList = longTextLoader.LoadPrimaryKeys(zeile, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_RESTWERT_CHRONIK_LT: Daten löschen - Zeile \"Kalkulation\" - GU vom {0:d} bis {1:d} - Anzahl Datensätzen: {2}", _fromDate, _toDate, myRwTextList.Count));
                int datensaetze = 0;

                if (myRwTextList.Count > 0)
                {
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum", false);

                    for (int i = 0; i < myRwTextList.Count; i++)
                    {
                        RestwertboerseChronikTextData rwText = myRwTextList[i];
                        // Set for every key before the delete, so after a cancel the summary
                        // counts all handled keys, whether or not their delete affected any rows.
                        datensaetze = i + 1;
                        
                        List<RestwertboerseChronikTextData> myRwTextList2 = longTextLoader.Load(rwText.Gu_Id, rwText.Zeile);
                        // Each key's rows are deleted at once; a cancel only stops the keys that
                        // follow.
                        longTextLoader.Delete(myRwTextList2);
                        
                        // Only keys whose delete reported affected rows are listed.
                        if (sqlEngine.RecordsAffectedNonQuery > 0)
                        {
                            datensaetze = i + 1;
                            SetText(string.Format("{0,7} | {1} | {2:d}", datensaetze, string.Format("{0,-23}", rwText.GuNummer), rwText.GuDatum), false);
                        }

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Löschen wurde durch den Benutzer abgebrochen.");
                        SetText(new string('*', 100));
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} gelöscht.", datensaetze, myRwTextList.Count));
                    }
                    else
                    {
                        SetText("Löschen wurde beendet.");
                    }
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                SetButtonStatusEnable(true);
            }
        }


        #endregion <--- Methoden - Restwertchronik - LongText --->



        #region <--- Methoden - Vermarktungschronik - LongText --->

        /// <summary>
        /// Size check for the Vermarktung chronicle long texts. It follows the same steps as the
        /// Restwert check, but uses VermarktungChronikTexteDataAccess and its own log files.
        /// </summary>
        private void StartCheckVermarktungChronikLT()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;
            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckVermarktungChronikLT.log", false, false);
                _sumLogging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "CheckVermarktungChronikLTSummen.log", false, false);
                LogInformation(new string('*', 100), true);
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper(), true);
                LogInformation(new string('*', 100), true);

                // Dataaccess
                var LongTextLoader = new VermarktungChronikTexteDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "nur Datum auswählen"}
                     };
                LongTextGkzChoice frmGkzChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmGkzChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmGkzChoice.StartPosition = FormStartPosition.CenterParent;
                this._selectedDataItem = null;
                if (frmGkzChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl Datum abgebrochen.");
                    return;
                }

                int zeile = 3;

                // Zeile 3 and the dialog's date range select the keys.
                List<VermarktungChronikTexteData> myRwTextList = LongTextLoader.LoadPrimaryKeys(zeile, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_RW_VERMARKTUNG_CHRONIK_LT: Tabelle prüfen - Zeile \"Kalkulation\" - GU vom {0:d} bis {1:d} - Anzahl Datensätzen: {2}", _fromDate, _toDate, myRwTextList.Count), true);
                int datensaetze = 0;

                if (myRwTextList.Count > 0)
                {
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum   | Textlänge (kB) ", false);

                    int textLength = 0;
                    for (int i = 0; i < myRwTextList.Count; i++)
                    {
                        VermarktungChronikTexteData myVmData = myRwTextList[i];
                        datensaetze = i + 1;

                        // The row number is the literal 3, the same value as the local zeile
                        // above; a change to one has to be made in both.
                        List<VermarktungChronikTexteData> myVmGuData = LongTextLoader.Load(myVmData.Gu_Id, 3);
                        int len = 0;
                        foreach (VermarktungChronikTexteData myRwText in myVmGuData)
                        {
                            if (!string.IsNullOrEmpty(myRwText.Ltext))
                            {
                                // Same threshold as the other checks: only texts of at least 1024
                                // characters add to len and to the total.
                                if (myRwText.Ltext.Length / 1024 > 0)
                                {
                                    len += myRwText.Ltext.Length;
                                    textLength += myRwText.Ltext.Length / 1024;
                                }
                            }
                        }
                        // One row per key, including keys whose texts are all below the threshold.
                        SetText(string.Format("{0,7} | {1} | {2:d} | {3,9}", datensaetze, string.Format("{0,-23}", myVmData.GuNummer), myVmData.GuDatum, len / 1024), false);

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Die Bearbeitung wurde durch den Benutzer abgebrochen.", true);
                        SetText(new string('*', 100));
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} geprüft.", datensaetze, myRwTextList.Count), true);
                    }
                    else
                    {
                        SetText("Die Bearbeitung wurde beendet.");
                    }
                    SetText(string.Format("Gesamtlänge der geprüften Texte: {0,9} kB", textLength), true);
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                SetButtonStatusEnable(true);
            }
        }

        /// <summary>
        /// Delete job for the Vermarktung chronicle long texts. It follows the same steps as the
        /// Restwert delete, with VermarktungChronikTexteDataAccess and row number 3.
        /// </summary>
        private void StartDeleteFromVermarktungChronikLT()
        {
            // Datenbank-Zugriff
            DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
            string isolationLevel = IsolationLevelReadCommited;
            try
            {
                sqlEngine.Connect(isolationLevel, _commandTimeout);
                var EinstellungenLoader = new EinstellungenDataAccess(sqlEngine);
                _logging = new Logging(EinstellungenLoader.GetLogOrdner("XML-LOGFILES\\"), "DeleteFromVermarktungChronikLT.log", false, false);
                LogInformation(new string('*', 100));
                LogInformation("Start für die Datenbank: " + _dbName.ToUpper());
                LogInformation(new string('*', 100));

                // Dataaccess
                var LongTextLoader = new VermarktungChronikTexteDataAccess(sqlEngine);
                // Datum von/bis aus Datenbank T_GUTACHTEN ermitteln
                List<DateTime> datenbankToolsList = new GutachtenDataAccess(sqlEngine).GetMinMaxDate();
                List<ShowDataItem> datenbankToolItems = new List<ShowDataItem>()
                    {
                        new ShowDataItem() {Id = 1, Name = "nur Datum auswählen"}
                     };
                LongTextGkzChoice frmDbToolsChoice = new LongTextGkzChoice(datenbankToolItems, datenbankToolsList[0], datenbankToolsList[1]);
                frmDbToolsChoice.ItemSelectionEvent += new LongTextGkzChoice.ItemSelection(FormGkzChoice_ItemSelectionEvent);
                frmDbToolsChoice.StartPosition = FormStartPosition.CenterParent;
                this._selectedDataItem = null;
                if (frmDbToolsChoice.ShowDialog() != DialogResult.OK)
                {
                    SetText("Auswahl Datum abgebrochen.");
                    return;
                }

                int zeile = 3;

                List<VermarktungChronikTexteData> myRwTextList = LongTextLoader.LoadPrimaryKeys(zeile, this._fromDate, this._toDate);
                SetText(string.Format("T_GU_RW_VERMARKTUNG_CHRONIK_LT: Daten löschenDaten löschen - Zeile \"Kalkulation\" - GU vom {0:d} bis {1:d} - Anzahl Datensätzen: {2}", _fromDate, _toDate, myRwTextList.Count));
                int datensaetze = 0;

                if (myRwTextList.Count > 0)
                {
                    SetText("Satz    | Gu-Nr.                  | Gu-Datum ", false);

                    for (int i = 0; i < myRwTextList.Count; i++)
                    {
                        VermarktungChronikTexteData myVmData = myRwTextList[i];
                        // Set before deleting, so the cancel summary counts every handled key.
                        datensaetze = i + 1;

                        List<VermarktungChronikTexteData> myVmGuData = LongTextLoader.Load(myVmData.Gu_Id, 3);
                        // Deletes all loaded rows of this GU for row 3 in one call; nothing here
                        // undoes it.
                        LongTextLoader.Delete(myVmGuData);
                        
                        // The affected-row count decides whether the key is listed; keys with
                        // nothing left to delete are skipped silently.
                        if (sqlEngine.RecordsAffectedNonQuery > 0)
                        {
                            datensaetze = i + 1;
                            SetText(string.Format("{0,7} | {1} | {2:d}", datensaetze, string.Format("{0,-23}", myVmData.GuNummer), myVmData.GuDatum), false);
                        }

                        if (_userCancel == true)
                        {
                            break;
                        }
                    }

                    if (_userCancel == true)
                    {
                        SetText(new string('*', 100));
                        SetText("Löschen wurde durch den Benutzer abgebrochen.");
                        SetText(new string('*', 100));
                        SetText(string.Format("Es wurden {0} Datensätze aus {1} gelöscht.", datensaetze, myRwTextList.Count));
                    }
                    else
                    {
                        SetText("Löschen wurde beendet.");
                    }
                    SetText("Dieses Protokoll wurde in der Datei \"" + _logging.LogFilename + "\" im Verzeichnis \"" + _logging.LogVerzeichnis + "\" gespeichert.");
                }
            }
            catch (Exception ex)
            {
                LogInformation(ex.ToString());
                MessageBox.Show(ExceptionExtension.GetExceptionText(ex), "Fehler ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sqlEngine.IsConnected == true)
                {
                    sqlEngine.Disconnect();
                }
                SetButtonStatusEnable(true);
            }
        }

        #endregion <--- Methoden - Vermarktungschronik - LongText --->



        #region <--- Methoden - Allgemein --->

        /// <summary>
        /// Handler for LongTextGkzChoice.ItemSelectionEvent. It runs while ShowDialog is open and
        /// stores the chosen item and date range that the calling job reads after the dialog
        /// returns.
        /// </summary>
        private void FormGkzChoice_ItemSelectionEvent(ShowDataItem showDataItem, DateTime fromDate, DateTime toDate)
        {
            this._selectedDataItem = showDataItem;
            this._fromDate = fromDate;
            this._toDate = toDate;
        }

        /// <summary>
        /// Write log file.
        /// </summary> 
        private void LogInformation(string information, bool isSumInformation = false)
        {
            if (_logging != null)
            {
                _logging.LogInformation(information, false);
            }

            if (isSumInformation == true && _sumLogging != null)
            {
                _sumLogging.LogInformation(information, false);
            }
        }

        /// <summary>
        /// Fügt den übergebenen Text ans Ende an.
        /// </summary>
        /// <param name="text">Text für RichTextBox-Ausgabe.</param>
        private void SetText(string text, bool isSumInformation = false)
        {
            if (rtbAusgabe.InvokeRequired == true)
            {
                SetTextToRichTextBox myDelegate = new SetTextToRichTextBox(SetText);
                // Both arguments are passed on so the summary flag survives the switch to the UI
                // thread.
                this.Invoke(myDelegate, new object[] { text, isSumInformation });
                return;
            }

            // Prefixes the text with a timestamp in dd.MM.yyyy HH:mm:ss, then a tab, a hyphen and
            // another tab; the same formatted line goes into the log.
            string newText = string.Format("{0}{1}-{1}{2}", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), "\t", text);
            LogInformation(newText, isSumInformation);
            // Reassigns the whole box text on every call, so each append copies all earlier output
            // and long runs slow down as the text grows.
            this.rtbAusgabe.Text = this.rtbAusgabe.Text + newText + Environment.NewLine;
            // Moves the caret to the end of the text after each append.
            this.rtbAusgabe.SelectionStart = this.rtbAusgabe.Text.Length;
        }

        /// <summary>
        /// Button-Status für "btnStart" und "btnCancel" setzen.
        /// </summary>
        /// <param name="startButtonEnabled"></param>
        private void SetButtonStatusEnable(bool startButtonEnabled)
        {
            // Checks two of the buttons; all controls of this form are created by
            // InitializeComponent, so one answer covers all of them.
            if (btnStartEmail.InvokeRequired == true || btnStartGuTexte.InvokeRequired == true)
            {
                SetButtonsStatus myDelegate = new SetButtonsStatus(SetButtonStatusEnable);
                this.Invoke(myDelegate, new object[] { startButtonEnabled });
                return;
            }

            btnStartEmail.Enabled = startButtonEnabled;
            btnStartGuTexte.Enabled = startButtonEnabled;
            this.btnCheckEmail.Enabled = startButtonEnabled;
            this.btnCheckGuTexte.Enabled = startButtonEnabled;
            this.btnCheckSchreiben.Enabled = startButtonEnabled;
            this.btnCheckLongText.Enabled = startButtonEnabled;
            this.btnDeleteLongText.Enabled = startButtonEnabled;
            this.btnCheckRwChronikLT.Enabled = startButtonEnabled;
            this.btnDeleteRwChronikLT.Enabled = startButtonEnabled;
            this.btnCheckVermarktungChronikLT.Enabled = startButtonEnabled;
            this.btnDeleteVermarktungChronikLT.Enabled = startButtonEnabled;
            // Cancel is only usable while a job runs; the Load handler also disables it at start.
            btnCancel.Enabled = !startButtonEnabled;

            if (startButtonEnabled == false)
            {
                // Sets the global current cursor and the output box cursor, so the wait cursor
                // also shows over the text area.
                Cursor.Current = Cursors.WaitCursor;
                rtbAusgabe.Cursor = Cursor.Current;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                rtbAusgabe.Cursor = Cursor.Current;
            }
        }

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing"><code>True</code>, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls <code>False</code>.</param>
        protected override void Dispose(bool disposing)
		{
			// Releases the components container only when disposing from managed code; the
			// controls themselves are released by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Creates and lays out the controls. The Name values set here are the keys that
        /// ButtonCheckDelete_Click switches on, and this method also wires the cancel button and
        /// the Load handler, so renaming a button here requires changing the matching case.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(VerlaufAnzeigen));
            rtbAusgabe = new RichTextBox();
            btnStartEmail = new Button();
            btnCancel = new Button();
            btnStartGuTexte = new Button();
            btnCheckGuTexte = new Button();
            btnCheckEmail = new Button();
            btnCheckSchreiben = new Button();
            btnCheckLongText = new Button();
            btnCheckRwChronikLT = new Button();
            btnCheckVermarktungChronikLT = new Button();
            btnDeleteVermarktungChronikLT = new Button();
            btnDeleteRwChronikLT = new Button();
            btnDeleteLongText = new Button();
            SuspendLayout();
            // 
            // rtbAusgabe
            // 
            rtbAusgabe.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            rtbAusgabe.Location = new Point(12, 12);
            rtbAusgabe.Name = "rtbAusgabe";
            rtbAusgabe.Size = new Size(632, 340);
            rtbAusgabe.TabIndex = 0;
            rtbAusgabe.Text = "";
            // 
            // btnStartEmail
            // 
            btnStartEmail.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnStartEmail.Location = new Point(12, 392);
            btnStartEmail.Name = "btnStartEmail";
            btnStartEmail.Size = new Size(105, 29);
            btnStartEmail.TabIndex = 1;
            btnStartEmail.Text = "Start für Email";
            btnStartEmail.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.Location = new Point(539, 359);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(105, 29);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Abbrechnen";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(BtnCancel_Click);
            // 
            // btnStartGuTexte
            // 
            btnStartGuTexte.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnStartGuTexte.Location = new Point(122, 392);
            btnStartGuTexte.Name = "btnStartGuTexte";
            btnStartGuTexte.Size = new Size(105, 29);
            btnStartGuTexte.TabIndex = 3;
            btnStartGuTexte.Text = "Start für GU-Texte";
            btnStartGuTexte.UseVisualStyleBackColor = true;
            // 
            // btnCheckGuTexte
            // 
            btnCheckGuTexte.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckGuTexte.Location = new Point(122, 359);
            btnCheckGuTexte.Name = "btnCheckGuTexte";
            btnCheckGuTexte.Size = new Size(105, 29);
            btnCheckGuTexte.TabIndex = 5;
            btnCheckGuTexte.Text = "Anzahl &GU-Texte";
            btnCheckGuTexte.UseVisualStyleBackColor = true;
            // 
            // btnCheckEmail
            // 
            btnCheckEmail.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckEmail.Location = new Point(12, 359);
            btnCheckEmail.Name = "btnCheckEmail";
            btnCheckEmail.Size = new Size(105, 29);
            btnCheckEmail.TabIndex = 4;
            btnCheckEmail.Text = "Anzahl &Emails";
            btnCheckEmail.UseVisualStyleBackColor = true;
            // 
            // btnCheckSchreiben
            // 
            btnCheckSchreiben.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckSchreiben.Location = new Point(233, 359);
            btnCheckSchreiben.Name = "btnCheckSchreiben";
            btnCheckSchreiben.Size = new Size(105, 29);
            btnCheckSchreiben.TabIndex = 7;
            btnCheckSchreiben.Text = "Anzahl &Schreiben";
            btnCheckSchreiben.UseVisualStyleBackColor = true;
            // 
            // btnCheckLongText
            // 
            btnCheckLongText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckLongText.Location = new Point(12, 429);
            btnCheckLongText.Name = "btnCheckLongText";
            btnCheckLongText.Size = new Size(326, 29);
            btnCheckLongText.TabIndex = 8;
            btnCheckLongText.Text = "Anzahl && Größe T_GU_LT";
            btnCheckLongText.TextAlign = ContentAlignment.MiddleLeft;
            btnCheckLongText.UseVisualStyleBackColor = true;
            // 
            // btnCheckRwChronikLT
            // 
            btnCheckRwChronikLT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckRwChronikLT.Location = new Point(12, 464);
            btnCheckRwChronikLT.Name = "btnCheckRwChronikLT";
            btnCheckRwChronikLT.Size = new Size(326, 29);
            btnCheckRwChronikLT.TabIndex = 9;
            btnCheckRwChronikLT.Text = "Anzahl && Größe T_GU_RESTWERT_CHRONIK_LT";
            btnCheckRwChronikLT.TextAlign = ContentAlignment.MiddleLeft;
            btnCheckRwChronikLT.UseVisualStyleBackColor = true;
            // 
            // btnCheckVermarktungChronikLT
            // 
            btnCheckVermarktungChronikLT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCheckVermarktungChronikLT.Location = new Point(12, 499);
            btnCheckVermarktungChronikLT.Name = "btnCheckVermarktungChronikLT";
            btnCheckVermarktungChronikLT.Size = new Size(326, 29);
            btnCheckVermarktungChronikLT.TabIndex = 10;
            btnCheckVermarktungChronikLT.Text = "Anzahl && Größe T_GU_RW_VERMARKTUNG_CHRONIK_LT";
            btnCheckVermarktungChronikLT.TextAlign = ContentAlignment.MiddleLeft;
            btnCheckVermarktungChronikLT.UseVisualStyleBackColor = true;
            // 
            // btnDeleteVermarktungChronikLT
            // 
            btnDeleteVermarktungChronikLT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnDeleteVermarktungChronikLT.Location = new Point(344, 499);
            btnDeleteVermarktungChronikLT.Name = "btnDeleteVermarktungChronikLT";
            btnDeleteVermarktungChronikLT.Size = new Size(300, 29);
            btnDeleteVermarktungChronikLT.TabIndex = 13;
            btnDeleteVermarktungChronikLT.Text = "Löschen aus T_GU_RW_VERMARKTUNG_CHRONIK_LT";
            btnDeleteVermarktungChronikLT.TextAlign = ContentAlignment.MiddleLeft;
            btnDeleteVermarktungChronikLT.UseVisualStyleBackColor = true;
            // 
            // btnDeleteRwChronikLT
            // 
            btnDeleteRwChronikLT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnDeleteRwChronikLT.Location = new Point(344, 464);
            btnDeleteRwChronikLT.Name = "btnDeleteRwChronikLT";
            btnDeleteRwChronikLT.Size = new Size(300, 29);
            btnDeleteRwChronikLT.TabIndex = 12;
            btnDeleteRwChronikLT.Text = "Löschen aus T_GU_RESTWERT_CHRONIK_LT";
            btnDeleteRwChronikLT.TextAlign = ContentAlignment.MiddleLeft;
            btnDeleteRwChronikLT.UseVisualStyleBackColor = true;
            // 
            // btnDeleteLongText
            // 
            btnDeleteLongText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnDeleteLongText.Location = new Point(344, 429);
            btnDeleteLongText.Name = "btnDeleteLongText";
            btnDeleteLongText.Size = new Size(300, 29);
            btnDeleteLongText.TabIndex = 11;
            btnDeleteLongText.Text = "Löschen aus T_GU_LT";
            btnDeleteLongText.TextAlign = ContentAlignment.MiddleLeft;
            btnDeleteLongText.UseVisualStyleBackColor = true;
            // 
            // VerlaufAnzeigen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(656, 538);
            Controls.Add(btnDeleteVermarktungChronikLT);
            Controls.Add(btnDeleteRwChronikLT);
            Controls.Add(btnDeleteLongText);
            Controls.Add(btnCheckVermarktungChronikLT);
            Controls.Add(btnCheckRwChronikLT);
            Controls.Add(btnCheckLongText);
            Controls.Add(btnCheckSchreiben);
            Controls.Add(btnCheckGuTexte);
            Controls.Add(btnCheckEmail);
            Controls.Add(btnStartGuTexte);
            Controls.Add(btnCancel);
            Controls.Add(btnStartEmail);
            Controls.Add(rtbAusgabe);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "VerlaufAnzeigen";
            Text = "Bilder aus Texten enfernen";
            Load += new EventHandler(VerlaufAnzeigen_Load);
            ResumeLayout(false);
        }
        #endregion <--- Methoden - Allgemein --->
    }
}
