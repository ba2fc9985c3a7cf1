/*
 * Client for a vehicle market-value web service that exchanges XML-serialized objects over HTTP
 * and records each step on disk. The constructor runs Validate on the start parameters once.
 * CreateRequest posts a VehicleSearchRequest to their RequestUrl and reads back a
 * CreateVehicleSearchResponse, and GetResponse fetches a VehicleSearchResponse from a result URL
 * and saves its document as a PDF. Both request methods hand a WebException to
 * GetResponseWebException, which stores the parsed error for GetLastError instead of throwing.
 * Request, response and error objects are also written as XML files under LogPath or
 * GutachtenPath, and messages are appended to the log file named by the start parameters.
 */
using CombiPlusBasis.Common;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace LormeMex.WinValueMarktwerte
{
    /// <summary>
    ///     Webservice VehicleSearch (Marktwert)
    /// </summary>
    internal class WinValueMarktwertAbfrage
    {

        /// <summary>
        /// Shared between calls: written only in GetResponseWebException and read by GetLastError,
        /// so it holds the result of the most recent handled WebException.
        /// </summary>
        private VehicleSearchError _vehicleSearchError;
        /// <summary>
        /// Supplies the request URL, folders and file names for every method; it passes Validate
        /// once in the constructor and is not checked again.
        /// </summary>
        private readonly VehicleSearchStartParameters _startParam;

        public WinValueMarktwertAbfrage(VehicleSearchStartParameters startParameter)
        {

            if (startParameter == null)
                throw new ArgumentNullException("startParameter", "Startparameter ist leer");
            
            StringBuilder notValid;
            // Validate returns false and fills notValid with the reasons, which become the
            // exception message.
            if (!startParameter.Validate(out notValid))
                throw new ArgumentException(notValid.ToString(), "startParameter");                        

            _startParam = startParameter;
            
        }

        
        /// <summary>
        /// Anfrage senden
        /// </summary>
        /// <param name="vehicleSearchRequest">Zu Beginn einer Marktwertabfragesession gibt das System immer den RequestStatus WAITING zurück, was so viel bedeutet wie warten, bis die Daten verfügbar sind. In der Regel reicht ein Request mit diesem Status aber nicht aus, vielmehr muss man denselben Request ein paar Mal stellen, bis man die eigentliche Antwort bekommt.</param>        
        /// <returns></returns>
        public CreateVehicleSearchResponse CreateRequest(VehicleSearchRequest vehicleSearchRequest)
        {
            string fileCreateVehicalSearchResponse;
            // Same call, with the path of the saved status XML discarded.
            return CreateRequest(vehicleSearchRequest, out fileCreateVehicalSearchResponse);
        }

        /// <summary>
        /// Anfrage senden
        /// </summary>
        /// <param name="vehicleSearchRequest">Zu Beginn einer Marktwertabfragesession gibt das System immer den RequestStatus WAITING zurück, was so viel bedeutet wie warten, bis die Daten verfügbar sind. In der Regel reicht ein Request mit diesem Status aber nicht aus, vielmehr muss man denselben Request ein paar Mal stellen, bis man die eigentliche Antwort bekommt.</param>
        /// <param name="fileCreateVehicalSearchResponse">Speicherort für die XML-Datei (Informationen zur Abfrage und RequestStatus)</param>
        /// <returns></returns>
        public CreateVehicleSearchResponse CreateRequest(VehicleSearchRequest vehicleSearchRequest, out string fileCreateVehicalSearchResponse)
        {

            if (vehicleSearchRequest == null)
                throw new ArgumentNullException("vehicleSearchRequest", "request-Objekt ist leer");

            StringBuilder notValid;
            if (!vehicleSearchRequest.Validate(out notValid))
                throw new ArgumentException(notValid.ToString());

            HttpWebResponse response = null;

            // A URL whose scheme does not give an HttpWebRequest yields null here; then nothing is
            // sent, response stays null and the method returns null with an empty file path.
            HttpWebRequest request = WebRequest.Create(_startParam.RequestUrl) as HttpWebRequest;

            if (request != null)
            {
                request.Method = "POST";
                request.ContentType = "application/xml";

                var requestSerializer = new XmlSerializer(typeof(VehicleSearchRequest));

                // The request is written to a timestamped XML file in LogPath before sending, so a
                // copy exists even if the send fails; an IO error here is not caught and reaches
                // the caller.
                this.CreateXmlFile(vehicleSearchRequest);

                try
                {
                    // GetResponse throws a WebException for an HTTP error status as well as for
                    // connection failures; the handler records the error, response stays null and
                    // the method returns null, so callers check GetLastError.
                    requestSerializer.Serialize(request.GetRequestStream(), vehicleSearchRequest);
                    response = request.GetResponse() as HttpWebResponse;
                }
                catch (WebException executable)
                {                    
                    this.GetResponseWebException(executable);                    
                }

            }

            // The out parameter is assigned on every path; it stays empty unless the response
            // object was saved to disk.
            fileCreateVehicalSearchResponse = string.Empty;
            CreateVehicleSearchResponse createVehicleSearchResponse = null;

            if (response != null)
            {
                try
                {

                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var serializer = new XmlSerializer(typeof(CreateVehicleSearchResponse));
                        // Malformed or unexpected XML makes Deserialize throw; the catch below
                        // logs it and the method returns null. If only the saving fails
                        // afterwards, the object is returned but the file path stays empty.
                        createVehicleSearchResponse = (CreateVehicleSearchResponse)serializer.Deserialize(sr);
                    }

                    if (createVehicleSearchResponse != null)
                    {
                        // Saved without a timestamp, so each call overwrites the same file in
                        // GutachtenPath with the latest status.
                        fileCreateVehicalSearchResponse = this.CreateXmlFile(createVehicleSearchResponse);
                    }
                    else
                    {
                        // A null result without an exception is only logged as information; the
                        // method then returns null with an empty path.
                        this.LogInformation("createVehicleSearchResponse-Objekt ist leer... ");
                    }
                    
                }                
                catch (Exception exception)
                {
                    this.LogException(exception);
                }
            }


            return createVehicleSearchResponse;
        }



        public VehicleSearchResponse GetResponse(string resultUrl)
        {
            if (string.IsNullOrEmpty(resultUrl))
                throw new ArgumentNullException("resultUrl", "URL zur Abfrage des Ergebnisses ist leer.");

            VehicleSearchResponse vehicleSearchResponse = null;

            HttpWebResponse response = null;

            // Created with the default GET method; an invalid URL makes WebRequest.Create throw,
            // which this method does not catch.
            HttpWebRequest request = WebRequest.Create(resultUrl) as HttpWebRequest;

            try
            {
                response = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException executable)
            {
                this.GetResponseWebException(executable);
            }

            if (response != null)
            {
            
                try
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var serializer = new XmlSerializer(typeof(VehicleSearchResponse));
                        vehicleSearchResponse = (VehicleSearchResponse)serializer.Deserialize(sr);                        
                    }

                    if (vehicleSearchResponse != null)
                    {                                                
                        if (vehicleSearchResponse.document != null
                            && !string.IsNullOrEmpty(vehicleSearchResponse.document))
                        {
                            // Only a non-empty document is saved; the PDF lands at the prepared
                            // GutachtenPath followed directly by FileVehicleSearchResponsePdf, so
                            // any separator must come from the returned path.
                            string path = CheckExistAndCreatePath(this._startParam.GutachtenPath);                            
                            FileManipulation.SaveToBinaryFile(vehicleSearchResponse.document, path + this._startParam.FileVehicleSearchResponsePdf);
                        }
        
                        // The document is cleared after saving, so both the XML file and the
                        // object returned to the caller carry every field except the document.
                        vehicleSearchResponse.document = null;
                        // Uses the same untimestamped FileVehicleSearchResponse name as the
                        // CreateRequest status file, so it replaces that file in GutachtenPath.
                        this.CreateXmlFile(vehicleSearchResponse);
                    
                    }

                    
                }
                catch (Exception ex)
                {
                    this.LogException(ex);
                }

            }


            return vehicleSearchResponse;
        }

        /// <summary>
        /// Returns the error parsed from the last failed call (the WebException's status when no
        /// HTTP response came), or one with Code 0. The field is reset only when a new WebException
        /// is handled, so a successful call keeps the previous error.
        /// </summary>
        public VehicleSearchError GetLastError()
        {
            if (_vehicleSearchError != null)
            {
                return _vehicleSearchError;
            }
            else
            {
                // Code 0 stands for no recorded error; this fresh object is not stored in the
                // field.
                return new VehicleSearchError { Code = 0 };
            }
        }

        private void GetResponseWebException(WebException exception)
        {

            // Cleared first, so an error from an earlier call never survives a later failure whose
            // body cannot be parsed.
            _vehicleSearchError = null;
            HttpWebResponse errorResponse = exception.Response as HttpWebResponse;

            // No HTTP response is attached, for example when the connection could not be made.
            // The exception's status and message become the error, so callers do not take the
            // call for a success, and the message is logged.
            if (errorResponse == null)
            {
                _vehicleSearchError = new VehicleSearchError { Code = (int)exception.Status, Reason = exception.Message };
                this.LogException(exception);
                return;
            }

            try {
                // The error body is expected to be a serialized VehicleSearchError; if it is not,
                // Deserialize throws, the field stays null and GetLastError then reports Code 0.
                using (StreamReader sr = new StreamReader(errorResponse.GetResponseStream()))
                {
                    var serializer = new XmlSerializer(typeof(VehicleSearchError));
                    _vehicleSearchError = (VehicleSearchError)serializer.Deserialize(sr);
                }

                if (_vehicleSearchError != null)
                {
                    // Each parsed error gets its own timestamped XML file in LogPath.
                    this.CreateXmlFile(_vehicleSearchError);
                    // errorResponse.Method is the HTTP method of the failed request, such as POST
                    // or GET, and heads the log entry.
                    this.LogException(errorResponse.Method, exception, _vehicleSearchError);
                }
                else
                {
                    this.LogException(errorResponse.Method, exception);
                }
                
            }
            catch (Exception ex) {
                // The deserialization or save failure is passed as the second exception; that
                // overload logs its message first and the web exception's message after it.
                this.LogException(errorResponse.Method, exception, ex);
            }
        }

        #region LOG
        /// <summary>
        /// Info loggen
        /// </summary>
        /// <param name="message"></param>
        private void LogInformation(string message)
        {
            // Every log method builds the same target, the LogPath returned by
            // CheckExistAndCreatePath joined directly to LogFile, and hands its text to
            // WriteToLog.
            string logPath = CheckExistAndCreatePath(_startParam.LogPath);
            string fileName = logPath + _startParam.LogFile;
            
            this.WriteToLog(new StringBuilder(message).AppendLine(), fileName);
        }


        /// <summary>
        /// Fehler loggen
        /// </summary>
        /// <param name="exception"></param>
        private void LogException(Exception exception)
        {
            string logPath = CheckExistAndCreatePath(_startParam.LogPath);
            string fileName = logPath + _startParam.LogFile;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Ein Fehler wurde aufgetreten: ");
            sb.AppendLine(exception.Message);


            this.WriteToLog(sb, fileName);
        }




        /// <summary>
        /// Fehler loggen
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="exception"></param>
        private void LogException(string methodName, WebException exception)
        {
            string logPath = CheckExistAndCreatePath(_startParam.LogPath);
            string fileName = logPath + _startParam.LogFile;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(methodName + " Methode");
            sb.AppendLine("Ein Fehler wurde aufgetreten: ");
            sb.AppendLine(exception.Message);
            sb.AppendLine();
            // Written when the error body deserialized to null, so the entry says that no error
            // object could be built.
            sb.AppendLine("Fehlerobjekt konnte nicht erstellt werden.");
               

            this.WriteToLog(sb, fileName);
        }


        /// <summary>
        /// Fehler loggen
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="exception"></param>
        /// <param name="vehicleSearchError"></param>
        private void LogException(string methodName, WebException exception, VehicleSearchError vehicleSearchError)
        {
            string logPath = CheckExistAndCreatePath(_startParam.LogPath);
            string fileName = logPath + _startParam.LogFile;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(methodName + " Methode");
            sb.AppendLine("Ein Fehler wurde aufgetreten: ");
            sb.AppendLine(exception.Message);
            sb.AppendLine();
            sb.AppendLine(vehicleSearchError.ToString());


            this.WriteToLog(sb, fileName);
        }


        /// <summary>
        /// Fehler beim Speichern bzw. deserialisieren - loggen
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="exception"></param>
        /// <param name="exception2"></param>
        private void LogException(string methodName, WebException exception, Exception exception2)
        {
            string logPath = CheckExistAndCreatePath(_startParam.LogPath);
            string fileName = logPath + _startParam.LogFile;


            StringBuilder sb = new StringBuilder();
            sb.AppendLine(methodName + " Methode");
            sb.AppendLine("Ein Fehler wurde aufgetreten: ");
            sb.AppendLine(exception2.Message);
            sb.AppendLine("beim Speichern des Fehlers: ");
            sb.AppendLine(exception.Message);


            this.WriteToLog(sb, fileName);
        }

        #endregion

         

        /// <summary>
        ///     Nachricht mit Zeitstempel in Datei schreiben.
        /// </summary>
        /// <param name="message">Fehlernachricht
        /// </param>
        /// <param name="fileName">Nachricht in diese Datei schreiben
        /// </param>
        private void WriteToLog(StringBuilder message, string fileName)
        {
            // The timestamp goes in front of the message, with a line break inside the format
            // string copied as literal text, so each entry starts with a line in the form
            // dd.MM.yyyy HH:mm:ss.
            message.Insert(0, DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss" + Environment.NewLine));
            // PadLeft(100, '*') on a one-star string yields a row of 100 asterisks that separates
            // entries.
            message.AppendLine("*".PadLeft(100, '*'));
            message.AppendLine();

            // Append mode: the file is created if absent and entries accumulate; a directory that
            // does not exist would make the constructor throw, so callers pass a path prepared by
            // CheckExistAndCreatePath.
            using (StreamWriter objectIxSWrite = new StreamWriter(fileName, true))
            {
                objectIxSWrite.WriteLine(message);
            }
        }


        private void CreateXmlFile(VehicleSearchError vehicleSearchError)
        {
            string path = CheckExistAndCreatePath(this._startParam.LogPath);
            // Timestamped name, so separate errors do not overwrite each other unless they fall
            // within the same second.
            string fileName = GetXmlFileName(path, this._startParam.FileVehicleSearchError);

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                var serializer = new XmlSerializer(typeof(VehicleSearchError));
                serializer.Serialize(sw, vehicleSearchError);
            }
        }

        private void CreateXmlFile(VehicleSearchRequest vehicleSearchRequest)
        {

            string path = CheckExistAndCreatePath(this._startParam.LogPath);
            string fileName = GetXmlFileName(path, this._startParam.FileVehicleSearchRequest);

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                var serializer = new XmlSerializer(typeof(VehicleSearchRequest));
                serializer.Serialize(sw, vehicleSearchRequest);
            }

        }


        private void CreateXmlFile(VehicleSearchResponse vehicleSearchResponse)
        {
            string path = CheckExistAndCreatePath(_startParam.GutachtenPath);
            // No timestamp here, unlike the request and error files.
            string fileName = GetXmlFileName(path, this._startParam.FileVehicleSearchResponse, true);

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                var serializer = new XmlSerializer(typeof(VehicleSearchResponse));
                serializer.Serialize(sw, vehicleSearchResponse);
            }
        }

        /// <summary>
        /// Response (Anzeigender Status)
        /// </summary>
        /// <param name="createVehicleSearchResponse"></param>
        private string CreateXmlFile(CreateVehicleSearchResponse createVehicleSearchResponse)
        {
            string path = CheckExistAndCreatePath(_startParam.GutachtenPath);
            string fileName = GetXmlFileName(path, this._startParam.FileVehicleSearchResponse, true);

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                var serializer = new XmlSerializer(typeof(CreateVehicleSearchResponse));
                serializer.Serialize(sw, createVehicleSearchResponse);
            }

            // The returned name reaches the caller through the out parameter of CreateRequest.
            return fileName;
        }

        /// <summary>
        /// Generiert den Dateinamensstring
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filename"></param>
        /// <param name="withoutDateitime">Wenn TRUE, kein Datum/Uhrzeit im Dateinamen</param>
        /// <returns></returns>
        private static string GetXmlFileName(string path, string filename, bool withoutDateitime = false)
        {
            // Joins path, base name, optional stamp and extension with no separator added.
            // Example: path Logs\ and filename request.xml give Logs\request_yyyyMMdd-HHmmss.xml
            // with the current time filled in, or Logs\request.xml when withoutDateitime is true.
            filename = string.Format("{0}{1}{2}{3}",
                                    path,
                                    Path.GetFileNameWithoutExtension(filename),
                                    withoutDateitime ? string.Empty : "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss"),
                                    Path.GetExtension(filename));
            return filename;
        }

        private string CheckExistAndCreatePath(string pathToCheck)
        {
            // Returns the path from FileManipulation, on which every file and log name in this
            // class is built.
            return FileManipulation.CheckExistAndCreatePath(pathToCheck);
        }
        

    }
}
