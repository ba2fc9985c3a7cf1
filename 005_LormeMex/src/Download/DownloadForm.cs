/*
 * A window that downloads one URL to a file while showing progress, size, speed and a cancel
 * button. The constructor builds the controls, stores its arguments and calls Start, so the
 * download is already running when the form is created. WebClient writes asynchronously into a
 * temporary file. The progress handler records the byte counts and updates the labels. The
 * completion handler reports the outcome, copies the temporary file to the destination when the
 * counts allow it, deletes the temporary file and closes the form. ResetVariables clears the run
 * flag and counters shared by these handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using DorleRix.Ini;
using CombiPlusGui.Basis;

namespace LormeMex.Download
{
    internal class DownloadForm : CpFormWithoutToolbar
    {
        private string _url = string.Empty;
        private string _destinationFilename = string.Empty;
        private bool _successfulMessage = true;
        private WebClient _webClient = null;
        private string _errorText = string.Empty;
        private string _messageText = string.Empty;
        /// <summary>
        /// True from the start of a download until completion, a start failure or a progress error,
        /// and readable through IsInRun.
        /// </summary>
        private bool _inRun = false;
        private Stopwatch _stopWatch;
        private string _tempDestinationFilename = string.Empty;
        /// <summary>
        /// Latest counts from the progress event; the completion handler reads them to decide
        /// whether the destination is written.
        /// </summary>
        private Int64 _bytesReceived = 0;
        private Int64 _totalBytesToReceive = 0;
        private Label labelZielName;
        private Button buttonStop;
        private Label labelDownloaded;
        private Label labelPercent;
        private Label labelSpeed;
        private Label labelUri;
        private ProgressBar progressBar;
        private System.ComponentModel.IContainer components = null;

        public DownloadForm(string url, string destinationFilename, bool successfulMessage, PrModulIniData formSettings)
        {
            InitializeComponent();
            base.InitializeFormSettings(formSettings);
            _url = url;
            _destinationFilename = destinationFilename;
            _successfulMessage = successfulMessage;
            Start();
        }

        public bool IsInRun
        {
            get { return _inRun; }
        }

        private void Start()
        {
            if (string.IsNullOrEmpty(_url))
            {
                new ArgumentNullException("url", "URL zum Download ist leer.");
            }
            if (string.IsNullOrEmpty(_destinationFilename))
            {
                new ArgumentNullException("zielDateinamename", "Zieldateiname ist leer.");
            }
            _errorText = string.Empty;
            _messageText = string.Empty;
            ResetVariables();
            this.labelUri.Text = _url;
            this.labelZielName.Text = _destinationFilename;
            // Appends only the file name to the caption, for example "Datei herunterladen -
            // setup.exe".
            this.Text = this.Text + " - " + Path.GetFileName(_destinationFilename);
            try
            {
                // https://learn.microsoft.com/de-de/dotnet/api/system.net.securityprotocoltype?view=netframework-4.7.2 
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                _webClient = new WebClient();
                // The proxy gets the logged-on user's default credentials.
                _webClient.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
                _webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadCompleted);
                // Started just before the download, because the speed label divides received bytes
                // by its elapsed seconds.
                _stopWatch = new Stopwatch();
                _stopWatch.Start();
                _inRun = true;
                // GetTempFileName creates an empty file that receives the data, so the destination
                // is touched only by the copy after success.
                _tempDestinationFilename = Path.GetTempFileName();
                // DownloadFileAsync returns at once; all further work happens in the progress and
                // completion handlers.
                _webClient.DownloadFileAsync(new Uri(_url), _tempDestinationFilename);
            }
            catch (Exception exception)
            {
                _errorText = string.Format("Fehlermeldung:{0}{1}", Environment.NewLine, exception.Message);
                MessageBox.Show(_errorText, "Exception Herunterladen starten ... ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a start failure the counters are cleared, but the form is not closed here.
                ResetVariables();
            }
        }



        private void WebClient_DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Reset stops the stopwatch and sets its elapsed time back to zero.
                _stopWatch.Reset();
                // Pressing the stop button ends the download with Cancelled set, which this branch
                // reports as an abort.
                if (e.Cancelled)
                {
                    _messageText = "Herunterladen wurde abgebrochen.";
                    MessageBox.Show(_messageText, "Datei herunterladen ... ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (e.Error != null)
                {
                    _errorText = e.Error.ToString();
                    MessageBox.Show(_errorText, "Fehler beim Herunterladen ... ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _messageText = "Herunterladen wurde abgeschlossen.";
                    if (_successfulMessage)
                    {
                        MessageBox.Show(_messageText, "Datei herunterladen ... ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The file is copied only when the byte count matches the reported total. When
                    // the server sends no length, WebClient reports the total as -1, and the file is
                    // copied without that comparison.
                    if (_bytesReceived > 0 && (_bytesReceived.Equals(_totalBytesToReceive) || _totalBytesToReceive < 0))
                    {
                        // Overwrite is true, so an existing destination file is replaced. With
                        // 1,048,576 of 1,048,576 bytes received the file is copied. With 500 of
                        // 1,000 it is not, although the completion message has already been shown.
                        File.Copy(_tempDestinationFilename, _destinationFilename, true);
                    }
                }
                // The temporary file is deleted after a cancel, an error or a success alike.
                File.Delete(_tempDestinationFilename);
            }
            catch (Exception exception)
            {
                _errorText = string.Format("Fehlermeldung:{0}{1}", Environment.NewLine, exception.Message);
                MessageBox.Show(_errorText, "Exception Download Completed ... ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                File.Delete(_tempDestinationFilename);
            }

            // Every completion clears the state and closes the window, so one form serves a single
            // download.
            ResetVariables();
            this.Close();
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                _inRun = true;
                _bytesReceived = e.BytesReceived;
                _totalBytesToReceive = e.TotalBytesToReceive;
                // ProgressPercentage runs from 0 to 100, which matches the progress bar's default
                // range.
                this.progressBar.Value = e.ProgressPercentage;
                labelPercent.Text = e.ProgressPercentage.ToString() + "%";
                // Bytes are divided by 1024 twice; 5,242,880 bytes are shown as 5.00 MB.
                labelDownloaded.Text = string.Format("Heruntergeladen {0} MB / {1} MB ",
                (e.BytesReceived / 1024d / 1024d).ToString("0.00"),
                (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));
                // Average speed since the start: 2,048,000 bytes after 4 seconds give 2000 / 4 =
                // 500.00 kB/s.
                labelSpeed.Text = string.Format("Geschwindigkeit  {0} kB/s",
                    (e.BytesReceived / 1024d / _stopWatch.Elapsed.TotalSeconds).ToString("0.00"));
            }
            catch (Exception exception)
            {
                _errorText = string.Format("Fehlermeldung:{0}{1}", Environment.NewLine, exception.Message);
                MessageBox.Show(_errorText, "Exception Download Prograss Changeed ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _inRun = false;
                // An error while updating the labels clears the run flag and closes the form.
                this.Close();
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (_webClient != null)
            {
                // CancelAsync leads to DownloadFileCompleted with Cancelled set, which shows the
                // abort message and closes the form.
                _webClient.CancelAsync();
            }
        }

        private void ResetVariables()
        {
            _inRun = false;
            _bytesReceived = 0;
            _totalBytesToReceive = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            this.labelZielName = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelDownloaded = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelUri = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelZielName
            // 
            this.labelZielName.AutoSize = true;
            this.labelZielName.Location = new System.Drawing.Point(9, 53);
            this.labelZielName.Name = "labelZielName";
            this.labelZielName.Size = new System.Drawing.Size(87, 13);
            this.labelZielName.TabIndex = 2;
            this.labelZielName.Text = "Label2 ZielName";
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStop.Location = new System.Drawing.Point(419, 195);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(136, 28);
            this.buttonStop.TabIndex = 9;
            this.buttonStop.Text = "Abbrechen";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelDownloaded
            // 
            this.labelDownloaded.AutoSize = true;
            this.labelDownloaded.Location = new System.Drawing.Point(166, 158);
            this.labelDownloaded.Name = "labelDownloaded";
            this.labelDownloaded.Size = new System.Drawing.Size(59, 13);
            this.labelDownloaded.TabIndex = 7;
            this.labelDownloaded.Text = "0 von 0 kB";
            // 
            // labelPercent
            // 
            this.labelPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(9, 158);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(24, 13);
            this.labelPercent.TabIndex = 6;
            this.labelPercent.Text = "0 %";
            // 
            // labelSpeed
            // 
            this.labelSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelSpeed.Location = new System.Drawing.Point(303, 158);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(252, 13);
            this.labelSpeed.TabIndex = 8;
            this.labelSpeed.Text = "0 kB";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUri
            // 
            this.labelUri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUri.Location = new System.Drawing.Point(9, 11);
            this.labelUri.Name = "labelUri";
            this.labelUri.Size = new System.Drawing.Size(543, 17);
            this.labelUri.TabIndex = 0;
            this.labelUri.Text = "Label1 URI";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(9, 96);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(543, 37);
            this.progressBar.TabIndex = 5;
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 235);
            this.Controls.Add(this.labelZielName);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.labelDownloaded);
            this.Controls.Add(this.labelPercent);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.labelUri);
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(583, 274);
            this.Name = "DownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datei herunterladen";
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.labelUri, 0);
            this.Controls.SetChildIndex(this.labelSpeed, 0);
            this.Controls.SetChildIndex(this.labelPercent, 0);
            this.Controls.SetChildIndex(this.labelDownloaded, 0);
            this.Controls.SetChildIndex(this.buttonStop, 0);
            this.Controls.SetChildIndex(this.labelZielName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
