/*
 * Reads the browser setting, connecting the engine only for that read if it was not already
 * connected. It then starts that program, or the system default when the setting is empty, with
 * the URL in quotes.
 */
using System.Diagnostics;
using DorleRix.Basis;
using DorleRix.DataAccess;

namespace LormeMex.WebBrowser
{
    /// <summary>
    /// Opens a URL with the browser named in the settings (Pfad_Internetbrowser), else with the
    /// standard browser.
    /// </summary>
    public class WebBrowserHelper
    {
        private readonly DatabaseEngine _dbEngine;

        public WebBrowserHelper(DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
        }

        public WebBrowserHelper(string dbName) : this(new DatabaseEngine(new DatabaseConnectionParams(dbName)))
        {
        }

        public void StartBrowser(string url)
        {
            // A connection the caller already holds is left open; one opened here is closed again.
            bool connected = _dbEngine.IsConnected;
            if (!connected)
            {
                _dbEngine.Connect();
            }
            string browser = new EinstellungenDataAccess(_dbEngine).GetBrowserPfad();
            if (!connected)
            {
                _dbEngine.Disconnect();
            }
            // The quotes keep a URL containing spaces or & as one argument.
            Process.Start(string.IsNullOrEmpty(browser) ? StandardBrowserPath.GetPath() : browser, "\"" + url + "\"");
        }
    }
}
