/*
 * Runs a download in a dialog on a separate thread: Start copies its arguments into fields and
 * launches StartDownload, which builds a DownloadForm from those fields and shows it modally, and
 * IsInRun asks that form whether it is still running.
 */
using DorleRix.Ini;
using System;
using System.Threading;

namespace LormeMex.Download
{
    public class DownloadFile
    {
        private string _url = string.Empty;
        private string _destinationFilename = string.Empty;
        private bool _successfulMessage = true;
        private DownloadForm _downloadForm = null;
        private PrModulIniData _formSettings;

        public void Start(string url, string destinationFilename, bool successfulMessage, PrModulIniData formSettings)
        {

            if (string.IsNullOrEmpty(url))
            {
                new ArgumentNullException("url", "URL zum Download ist leer.");
            }
            if (string.IsNullOrEmpty(destinationFilename))
            {
                new ArgumentNullException("destinationFilename", "Zieldateiname ist leer.");
            }

            this._url = url;
            this._destinationFilename = destinationFilename;
            this._successfulMessage = successfulMessage;
            this._formSettings = formSettings;

            // The new thread blocks in ShowDialog until the form closes, so Start returns at once
            // while the download window stays open.
            var thread = new Thread(StartDownload);
            thread.Start();
        }

        public bool IsInRun()
        {
            // False while the field is still null, that is, before the new thread has created the
            // form.
            if(_downloadForm is DownloadForm)
            {
                return this._downloadForm.IsInRun;
            }
            return false;
        }

        private void StartDownload()
        {
            _downloadForm = new DownloadForm(this._url, this._destinationFilename, this._successfulMessage, this._formSettings);
            _downloadForm.ShowDialog();
        }
    }
}
