using System.ComponentModel;
using CombiPlusCore;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Base of the work run by a <see cref="CpFormProgressBar"/>: counts steps and reports them as percent.
    /// </summary>
    public class CpWorkerProgressBar : ErrorTextBasis
    {
        protected BackgroundWorker BackgroundWorker { get; set; }

        protected int CountIteration { get; set; }

        protected int CurrentIteration { get; set; }

        /// <summary>
        /// Set from the dialog's abort button; the work checks it between steps.
        /// </summary>
        public bool ProcessAborted { get; set; }

        /// <summary>
        /// Reports CurrentIteration of CountIteration in percent (0 while the count is unknown, at most 100).
        /// </summary>
        protected void SendProgressToBackgroundworker(string details)
        {
            int percent = CountIteration == 0 ? 0 : CurrentIteration * 100 / CountIteration;
            BackgroundWorker?.ReportProgress(percent > 100 ? 100 : percent, details);
        }
    }
}
