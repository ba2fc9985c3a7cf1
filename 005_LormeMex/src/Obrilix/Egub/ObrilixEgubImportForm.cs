/*
 * Runs the import on a BackgroundWorker behind a progress-bar dialog. Each constructor stores the
 * arguments and calls Start, so the work is already running before the caller reaches ShowDialog.
 * DoWork hands the shared ObrilixEgubWorking to Prozess and stores its result in ImportErrorValue
 * and ErrorText. RunWorkerCompleted then runs on the UI thread and turns that result into a final
 * message. The form closes itself only on success or on an empty file. Any other outcome leaves it
 * open, showing the message.
 */
using DorleRix.Ini;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CombiPlusCore;
using CombiPlusGui.Basis;

namespace LormeMex.Obrilix.Egub
{
    public partial class ObrilixEgubImportForm : CpFormProgressBar
    {
        private readonly string _dbName;
        public ObrilixEgubErrors ImportErrorValue { get; private set; }
        private readonly int _userId;
        private readonly int _firmaId;
        private readonly int _filialeId;
        private readonly DateTime? _zeitraumAb;
        private readonly DateTime? _zeitraumBis;
        private ObrilixEgubWorking _obrilixEgubWorking;

        public ObrilixEgubImportForm(PrModulIniData formSettings, string dbName, int userId, int firmaId, int filialeId, DateTime? zeitraumAb, DateTime? zeitraumBis)
        {
            InitializeComponent();
            if (formSettings != null)
            {
                // These are integer divisions with the remainder dropped. For example, a width of
                // 500 gives 10 and a height of 140 gives 2. Only this constructor overwrites the
                // two settings before they are applied.
                formSettings.MdiBreite = (Width / 50);
                formSettings.MdiHoehe = (Height / 70);
            }

            InitializeFormSettings(formSettings);

            _dbName = dbName;
            _userId = userId;
            _firmaId = firmaId;
            _filialeId = filialeId;
            _zeitraumAb = zeitraumAb;
            _zeitraumBis = zeitraumBis;

            // The empty string tells Start to skip SetImportAusDateien.
            Start(string.Empty);
        }
        public ObrilixEgubImportForm(PrModulIniData formSettings, string dbName, int userId, int firmaId, int filialeId,
            DateTime? zeitraumAb, DateTime? zeitraumBis, string importVerzeichnis)
        {
            InitializeComponent();

            InitializeFormSettings(formSettings);

            _dbName = dbName;
            _userId = userId;
            _firmaId = firmaId;
            _filialeId = filialeId;
            _zeitraumAb = zeitraumAb;
            _zeitraumBis = zeitraumBis;

			Start(importVerzeichnis);
		}

		private void Start(string importVerzeichnis)
		{
			Text = "GTÜ EGUB Import Rechnungen";
			labelDetails.Text = "Detailierte Information" + Environment.NewLine + "Import wird gestartet....";
			// This must be true, or ReportProgress calls from Prozess would throw and no progress
			// would reach the bar.
			backgroundWorker1.WorkerReportsProgress = true;

			// The handlers are attached before RunWorkerAsync, so no event from this run is
			// missed.
			backgroundWorker1.DoWork += BackgroundWorker1_DoWork;
			backgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
			backgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;

			// The instance is kept in a field so that ButtonAbort_Click can reach the same object
			// that the worker is processing.
			_obrilixEgubWorking = new ObrilixEgubWorking(_dbName, _userId);
			if (!string.IsNullOrEmpty(importVerzeichnis))
			{
				_obrilixEgubWorking.SetImportAusDateien(importVerzeichnis);
			}
			backgroundWorker1.RunWorkerAsync(_obrilixEgubWorking);
		}

        /// <summary>
        /// Runs on the UI thread. It uses ImportErrorValue, which is set to ErrorOccurred when
        /// an exception was thrown in DoWork.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork overrides whatever status was set before it, and its
            // message replaces ErrorText.
            if (e.Error != null)
            {
                ImportErrorValue = ObrilixEgubErrors.ErrorOccurred;
                ErrorText = e.Error.Message;
            }
            // Only Ok and DateiLeer close the form. Errors and a user abort only show their text
            // and leave the dialog open. A value not listed here gets no ProgressBarCompleted call
            // at all.
            switch (ImportErrorValue)
            {
                case ObrilixEgubErrors.Ok:
                case ObrilixEgubErrors.DateiLeer:
                    ProgressBarCompleted(ImportErrorValue.ToDescription() + " ...");
                    Close();
                    break;


                case ObrilixEgubErrors.ErsteZeileLeer:
                case ObrilixEgubErrors.UnbekantesFormat:
                case ObrilixEgubErrors.DatenNichtVollstaendigGeladen:
                case ObrilixEgubErrors.SchnittstelleNichtAktiv:
                case ObrilixEgubErrors.ZugangdatenNichtVorhanden:
                case ObrilixEgubErrors.TokenKonnteNichtErstelltWerden:
                case ObrilixEgubErrors.DatenKonntenNichtAbgeholtWerden:
                case ObrilixEgubErrors.FirmaFilialeInaktiv:
                case ObrilixEgubErrors.ErrorOccurred:
                    // ErrorText is appended straight after the description with no separator.
                    ProgressBarCompleted("Import wurde mit einem Fehler abgeschlossen ..." + Environment.NewLine +
                                         ImportErrorValue.ToDescription() + ErrorText);
                    break;

                case ObrilixEgubErrors.AbbruchDurchBenutzer:
                    ProgressBarCompleted(ImportErrorValue.ToDescription() + " ...");
                    break;
            }
            
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var value = e.UserState;
            if (value == null)
            {
                ProgressBarChanged(e.ProgressPercentage, string.Empty);
            }
            else if (value.GetType().Name.Equals("string", StringComparison.OrdinalIgnoreCase))
            {
                ProgressBarChanged(e.ProgressPercentage, value as string);
            }
            else
            {
                ProgressBarChanged(e.ProgressPercentage, string.Empty);
            }
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var obrilixEgubWorking = (ObrilixEgubWorking)e.Argument;
            // This runs on the worker thread. Both values are written before RunWorkerCompleted
            // fires, and that handler reads them.
            ImportErrorValue = obrilixEgubWorking.Prozess(backgroundWorker1,_firmaId,_filialeId,_zeitraumAb,_zeitraumBis);
            ErrorText = obrilixEgubWorking.ErrorText;
        }

        private void ButtonAbort_Click(object sender, EventArgs e)
        {
            // The flag is handed to the running ObrilixEgubWorking rather than stopping the
            // BackgroundWorker directly.
            _obrilixEgubWorking.ProcessAborted = IsProcessAborted;
        }
    }
}
