/*
 * Holds the settings for one market-value query: the service URL, the log and report folders, and
 * the fixed file names, which all derive from one base name. The folder getters add a trailing
 * backslash, so callers can append a file name directly. Validate reports which required values
 * are missing before a query is run.
 */
using System;
using System.Text;

namespace LormeMex.WinValueMarktwerte
{
    public class VehicleSearchStartParameters
    {
        /// <summary>
        /// Base name for every default file name set in the constructor, e.g.
        /// "WinValueMarktwerte.pdf" or "WinValueMarktwerte_Error.xml".
        /// </summary>
        const string FILENAME_Init = "WinValueMarktwerte"; 

        private string _errorPath;
        private string _gutachtenPath;

        public string RequestUrl { get; set; }
        public string LogPath 
        {
            // If a non-empty path lacks a trailing backslash, the getter appends one and writes it
            // back to the field, so later reads return the same value. Null or empty is returned
            // unchanged.
            get
            {
                if (!string.IsNullOrEmpty(_errorPath))
                {
                    if (!_errorPath.EndsWith(@"\"))
                    {
                        _errorPath += @"\";
                    }
                }

                return _errorPath; 
            }
            set {_errorPath = value;} 
        }
        public string LogFile { get; set; }
        public string GutachtenPath
        {
            // Follows the same rule as LogPath: @"C:\Gutachten" is read back as @"C:\Gutachten\".
            // This lets WinValueMarktwerte build file paths by plain concatenation.
            get 
            {
                if (!string.IsNullOrEmpty(_gutachtenPath))
                {
                    if (!_gutachtenPath.EndsWith(@"\"))
                    {
                        _gutachtenPath += @"\";
                    }
                }

                return _gutachtenPath; 
            }
            set { _gutachtenPath = value; } 
        }
        public string FileVehicleSearchRequest { get; set; }
        public string FileCreateVehicalSearchResponse { get; set; }
        public string FileVehicleSearchResponse { get; set; }
        public string FileVehicleSearchResponsePdf { get; set; }
        public string FileVehicleSearchError { get; set; }

        public VehicleSearchStartParameters()
        {
            this.LogFile = FILENAME_Init + ".log";
            this.FileVehicleSearchError      = FILENAME_Init + "_Error.xml";
            this.FileVehicleSearchResponse   = FILENAME_Init + ".xml";
            this.FileVehicleSearchResponsePdf =  FILENAME_Init + ".pdf";
            this.FileVehicleSearchRequest    = FILENAME_Init + "_Request.xml";
            this.FileCreateVehicalSearchResponse = FILENAME_Init + "_Response.xml";
        }

        /// <summary>
        /// Checks RequestUrl, LogPath and LogFile and collects one line per empty value instead of
        /// stopping at the first. The German header is put in front only when something is missing,
        /// so an empty log means success. Reading LogPath here also normalises its backslash.
        /// </summary>
        public bool Validate(out  StringBuilder log)
        {
            bool actual = true;
          
            log = new StringBuilder();
            if (string.IsNullOrEmpty(this.RequestUrl))
            {
                actual = false;
                log.AppendLine("- RequestUrl ist leer");
            }

            if (string.IsNullOrEmpty(this.LogPath))
            {
                actual = false;
                log.AppendLine("- ErrorLogPath ist leer");
            }

            if (string.IsNullOrEmpty(this.LogFile))
            {
                actual = false;
                log.AppendLine("- FilenameLog ist leer");
            }

            if (!actual)
            {
                log.Insert(0, string.Format("Mindestangaben für eine Abfrage sind nicht gefüllt: {0}", Environment.NewLine));
            }

            return actual;
        }
    }
}
