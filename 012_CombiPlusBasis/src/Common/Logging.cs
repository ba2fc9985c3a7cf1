/*
 * Appends text and exception reports to one log file per instance, in a directory given to the
 * constructor. Each public write method builds the full path by letting
 * FileManipulation.CheckExistAndCreatePath ensure the directory and appending the file name, then
 * hands a StringBuilder to WriteToLog. WriteToLog can prefix a timestamp and add a separator line
 * before it appends the text to the file. The static SaveToLog combines optional cleanup of old
 * logs with a single information entry and reports problems as text instead of throwing.
 */
using CombiPlusCore;
using System;
using System.Text;
using System.Net;
using System.IO;

namespace CombiPlusBasis.Common
{
    public class Logging
    {
        public string LogFilename { get;  }
        public string LogVerzeichnis { get; }
        private readonly bool _withSeparatingLine;
        private readonly bool _withDatetime;
        /// <summary>
        /// Returns an empty string when logging is off or the entry is written. Only a failed write
        /// returns text, which joins any cleanup message with the exception text.
        /// </summary>
        public static string SaveToLog(bool isLogging,string logPath, string logFilename , string logText,int  logDeleteAfterDays)
        {
            if (!isLogging)
            {
                return string.Empty;
            }
            string result = string.Empty;
            // Cleanup runs for -1 or any positive day count; 0 and other negative values skip it.
            if (logDeleteAfterDays == -1 || logDeleteAfterDays > 0)
            {
                FileManipulation.DeleteFilesFromDirectory(logPath, logDeleteAfterDays, out result);
                if (!string.IsNullOrEmpty(result))
                {
                    result = "Alte Logs löschen - Meldung:" + Environment.NewLine + result;
                }
            }
            try
            {
                var log = new Logging(logPath, logFilename);
                log.LogInformation(logText);
                return string.Empty;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += Environment.NewLine;
                }
                result += "Protokollierung: " + ex.GetExceptionText();
            }
            return result;
        }
        public Logging(string logPath, string logFileName, bool withDatetime = true, bool withSeparatingLine = true)
        {
            LogVerzeichnis = logPath.CheckBackslash();
            // A null or empty file name falls back to a fixed default name.
            LogFilename =  string.IsNullOrEmpty(logFileName)  ? "LormeMex.log" : logFileName;
            _withDatetime = withDatetime;
            _withSeparatingLine = withSeparatingLine;
        }
        
        public void LogException(WebException exception)
    {
            var fileName = $@"{FileManipulation.CheckExistAndCreatePath(LogVerzeichnis)}{LogFilename}";
        var sb = new StringBuilder();
        // Response is null when the request got no answer, and in that case the method and URL
        // lines are skipped.
        var response = (HttpWebResponse)exception.Response;

        if (response != null)
        {
            sb.AppendLine(response.Method + " Methode");
            sb.AppendLine("URL: " + response.ResponseUri.AbsoluteUri);
        }

        sb.AppendLine("Eine Ausnahme wurde ausgelöst: ");
        sb.AppendLine();
        sb.AppendLine(exception.ToString());

            WriteToLog(sb, fileName);
    }

        public void LogException(Exception exception, string additionalText)
        {
            var sb = new StringBuilder();
            var fileName = $@"{FileManipulation.CheckExistAndCreatePath(LogVerzeichnis)}{LogFilename}";
            sb.AppendLine("Eine Ausnahme wurde ausgelöst: ");
            sb.AppendLine();
            sb.AppendLine(exception.ToString());

            if (!string.IsNullOrEmpty(additionalText))
            {
                sb.AppendLine();
                sb.AppendLine("Zusatzinformation: ");
                sb.AppendLine();
                sb.AppendLine(additionalText);
            }

            WriteToLog(sb, fileName);
        }
        public void LogInformation(string message, bool withNewLine = true)
        {
            var fileName = $@"{FileManipulation.CheckExistAndCreatePath(LogVerzeichnis)}{LogFilename}";
            if (withNewLine)
            {
                // With withNewLine the separator starts on its own line; without it the asterisks
                // follow the message text directly.
                WriteToLog(new StringBuilder(message).AppendLine(), fileName);
                return;
            }
            WriteToLog(new StringBuilder(message), fileName);
        }

        public void DeleteLogFile()
        {
            var fileName = $@"{FileManipulation.CheckExistAndCreatePath(LogVerzeichnis)}{LogFilename}";
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch
            {

            }
           
        }
        
        /// <summary>
        /// Changes the builder it is given: the timestamp goes in as its own first line and the
        /// 100-asterisk line is appended last. The StreamWriter opened in append mode creates the
        /// file if it is missing and writes to its end.
        /// </summary>
        private void WriteToLog(StringBuilder message, string fileName)
        {
            if (_withDatetime)
            {
                message.Insert(0, $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}{Environment.NewLine}");
            }
            
            if (_withSeparatingLine)
            {
                message.AppendLine(new string('*', 100));

            }
            using (var file = new StreamWriter(fileName, true))
            {
                // When the separator is on, the extra line break from WriteLine leaves a blank
                // line between entries.
                file.WriteLine(message);

            }
        }
        
       
    }
}
