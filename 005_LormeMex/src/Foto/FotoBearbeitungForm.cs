/*
 * A progress dialog that starts the photo worker on its BackgroundWorker from the constructor,
 * before it is shown. Progress messages from the worker go to the progress bar. On completion the
 * dialog closes itself when ResultError is 0; otherwise it shows the error code and text and
 * reveals the abort button. The caller reads ResultError and ErrorText after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using DorleRix.Ini;

namespace LormeMex.Foto
{
	public partial class FotoBearbeitungForm : CombiPlusGui.Basis.CpFormProgressBar
	{
		#region Properties

		private FotoBearbeitungWorker _fotobearbeitung;

		private readonly string _dbName;
		private readonly int _gutachtenId;

		public int ResultError { get; private set; }

		#endregion

		#region Lifecycle 

		public FotoBearbeitungForm(PrModulIniData formSettings, string dbName, int gutachtenId)
		{
   			InitializeComponent();

			if (formSettings != null)
			{
				formSettings.MdiBreite = Width / 50;
				formSettings.MdiHoehe = Height / 70;
			}
			InitializeFormSettings(formSettings);

			_dbName = dbName;
			_gutachtenId = gutachtenId;
			// The work starts here, so it runs while ShowDialog is still opening the dialog.
			Start();
		}

		private void Start()
		{
			Text = FotoBearbeitungWorker.FormDescription;
			labelDetails.Text = "Detailierte Information" + Environment.NewLine + "wird gestartet....";
			buttonAbort.Hide();
			// With no control box and the button hidden, the user cannot close the dialog while
			// work is running.
			ControlBox = false;
			backgroundWorker1.WorkerReportsProgress = true;

			//Hook up the Backgroundworker_Event
			backgroundWorker1.DoWork += BackgroundWorker1_DoWork;
			backgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
			backgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;

			_fotobearbeitung = new FotoBearbeitungWorker(_dbName);
			backgroundWorker1.RunWorkerAsync(_fotobearbeitung);
		}

		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception from DoWork sets -99 and its message, overriding whatever DoWork had
			// stored.
			if (e.Error != null)
			{
				ResultError = -99;
				ErrorText = e.Error.Message;
			}
			if (_fotobearbeitung.ProcessAborted)
			{
				ProgressBarCompleted("Bearbeitung durch Benutzer abgebrochen ...");
				buttonAbort.Show();
			}

			// An abort whose result is still 0 also lands here, so its message is replaced and the
			// dialog closes.
			if (ResultError == 0)
			{
				ProgressBarCompleted("Fotos erfolgreich bearbeitet ...");
				Close(); // weiter im Programm ohne Parameter austauschen...
			}
			else
			{
				ProgressBarCompleted($"Bearbeitung wurde mit einem Fehler abgeschlossen ...{Environment.NewLine}Fehlercode: {ResultError}{Environment.NewLine}{ErrorText}");
				buttonAbort.Show();
			}
		}

		private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			var progressMessage = e.UserState;
			if (progressMessage is null)
			{
				ProgressBarChanged(e.ProgressPercentage, string.Empty);
				return;
			}

			// Only string states are shown as text, matched by type name; any other state shows an
			// empty message.
			if (progressMessage.GetType().Name.Equals("string", StringComparison.OrdinalIgnoreCase))
			{
				ProgressBarChanged(e.ProgressPercentage, progressMessage as string);
				return;
			}

			ProgressBarChanged(e.ProgressPercentage, string.Empty);

		}

		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			var fotoBearbeitung = (FotoBearbeitungWorker)e.Argument;
			// Set on the background thread. RunWorkerCompleted reads these values only after
			// DoWork has finished.
			ResultError = fotoBearbeitung.Process((BackgroundWorker)sender, _gutachtenId);
			ErrorText = fotoBearbeitung.ErrorText;
		}

		private void ButtonAbort_Click(object sender, EventArgs e)
		{
			// The worker checks this flag before each photo and between its two steps.
			_fotobearbeitung.ProcessAborted = IsProcessAborted;
		}

		#endregion
	}
}
