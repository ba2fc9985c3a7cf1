/*
 * Downloads a file from a URL in one of two ways. Start uses the LormeMex download window, sized
 * from module settings loaded out of the database. DownloadOhneDialog runs silently through
 * WebClientDownload, which reports log text back into ErrorText through an event.
 */
using DorleRix.Basis;
using DorleRix.Ini;
using RensaFenBasis;

namespace CombiPlusInterop
{
    public class DownloadFile : BasisInterop
    {
        private LormeMex.Download.DownloadFile _downloadFile = new LormeMex.Download.DownloadFile();

        public DownloadFile(string dbName, int userId) : base(dbName, userId)
        {
        }

        public void Start(string url, string destinationFilename, bool successfulMessage)
        {
            // Each Start call opens a new database engine and loads the settings again. The loaded
            // width and height are overridden before the settings are passed on.
            DatabaseEngine databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            PrModulIniData prModulIniData = new PrModulIniLoader(databaseEngine).Load();

            // If we start it from ProSig then the Window is very big, so we just make it a bit smaller...
            prModulIniData.MdiBreite = 12;
            prModulIniData.MdiHoehe = 4;
            this._downloadFile.Start(url, destinationFilename, successfulMessage, prModulIniData);
        }

        public bool IsInRun()
        {
            return this._downloadFile.IsInRun();
        }


        /// <summary>
        /// Returns what WebClientDownload.DownloadFile returns. Any log message raised during the
        /// download lands in ErrorText, and later messages replace earlier ones.
        /// </summary>
        public bool DownloadOhneDialog(string url, string destinationFilename)
        {
            WebClientDownload wc = new WebClientDownload();
            wc.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(this.WebClientDownload_ProcessLoggingEvent);
            
            return wc.DownloadFile(url, destinationFilename);
        }

        private void WebClientDownload_ProcessLoggingEvent(string toLog)
        {
            ErrorText = toLog;
        }
    }
}
