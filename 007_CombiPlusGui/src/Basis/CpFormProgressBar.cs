using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Progress dialog: derived forms run their work on <see cref="backgroundWorker1"/> and pass its
    /// progress on to <see cref="ProgressBarChanged"/> and <see cref="ProgressBarCompleted"/>.
    /// </summary>
    public class CpFormProgressBar : CpFormWithoutToolbar
    {
        protected ProgressBar progressBar1;
        protected Label labelDetails;
        protected Button buttonAbort;
        protected BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Set by derived forms from their worker's result.
        /// </summary>
        public string ErrorText { get; protected set; } = string.Empty;

        /// <summary>
        /// True once the user pressed Abbrechen while the work was running.
        /// </summary>
        public bool IsProcessAborted { get; private set; }

        public CpFormProgressBar()
        {
            backgroundWorker1 = new BackgroundWorker();
            progressBar1 = new ProgressBar { Name = "progressBar1", Location = new Point(12, 12), Size = new Size(460, 23), Minimum = 0, Maximum = 100 };
            labelDetails = new Label { Name = "labelDetails", Location = new Point(12, 44), Size = new Size(460, 72) };
            buttonAbort = new Button { Name = "buttonAbort", Location = new Point(372, 124), Size = new Size(100, 26), Text = "Abbrechen" };
            progressBar1.Anchor = labelDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            buttonAbort.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAbort.Click += ButtonAbort_Click;

            ClientSize = new Size(484, 161);
            // The button goes in before the label, so it lies over it when the form is made smaller.
            Controls.Add(progressBar1);
            Controls.Add(buttonAbort);
            Controls.Add(labelDetails);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// While the work runs the button only marks the abort; afterwards it closes the dialog.
        /// </summary>
        private void ButtonAbort_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                IsProcessAborted = true;
            else
                Close();
        }

        protected void ProgressBarChanged(int percent, string details)
        {
            progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, percent));
            labelDetails.Text = details;
        }

        protected void ProgressBarCompleted(string text)
        {
            progressBar1.Value = progressBar1.Maximum;
            labelDetails.Text = text;
        }
    }
}
