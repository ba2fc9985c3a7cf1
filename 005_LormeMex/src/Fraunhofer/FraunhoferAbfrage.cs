/*
 * Sends a SOAP request to a web service whose address and settings come from the database, and
 * stores a document taken from the reply in a file. StartRequest first calls LoadSettings to fill
 * the request fields from the settings record, then LoadRequestFile to read the request XML. It
 * then posts the XML and cuts the text between the ResultDocument tags out of the reply. The
 * result is a string: empty when the call went through, otherwise a message, and HTTP and read
 * failures come back as that message rather than as exceptions.
 */
using DorleRix.Basis;
using DorleRix.DataAccess;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LormeMex.Fraunhofer
{
    public class FraunhoferAbfrage
    {
        private const string RESPONSE_ResultDocument = "ResultDocument";

        private string _dbName;
        private string requestAdresse = string.Empty;
        private string requestLogin = string.Empty;
        private string requestFunktion = string.Empty;
        private string requestNameSpace = string.Empty;
        private string requestBenutzer = string.Empty;
        private string requestPasswort = string.Empty;

        public FraunhoferAbfrage(string dbName)
        {
            _dbName = dbName;
        }

        public string StartRequest(string requestFilename = "request.xml", string zipFilename = "result.zip")
        {
            
            this.LoadSettings();
            // The request file is read before the address check, so a nonexistent file throws from
            // the StreamReader even when the address is empty.
            string request = this.LoadRequestFile(requestFilename);

            if (string.IsNullOrEmpty(this.requestAdresse))
            {
                return "Fraunhofer Adresse ist leer. Abfrage kann nicht ausgeführt werden.";
            }
            else if (string.IsNullOrEmpty(request))
            {
                return "XML für die Abfrage ist leer. Abfrage kann nicht ausgeführt werden.";
            }
            else
            {


                HttpWebResponse response = null;

                HttpWebRequest webRequest = WebRequest.Create(this.requestAdresse) as HttpWebRequest;

                if (webRequest != null)
                {
                    webRequest.Method = "POST";

                    WebHeaderCollection headers = new WebHeaderCollection();
                    // Carries the Fraunhofer_Funktion setting as the SOAP action.
                    headers.Add("SoapAction", this.requestFunktion);
                    webRequest.Headers = headers;

                    webRequest.ContentType = "text/xml";
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] bytes = encoding.GetBytes(request);

                    try
                    {
                        webRequest.GetRequestStream().Write(bytes, 0, bytes.Length);
                        response = webRequest.GetResponse() as HttpWebResponse;
                    }
                    catch (WebException exWebExc)
                    {
                        // Failures while sending or waiting for the reply, including HTTP error
                        // statuses, which HttpWebRequest.GetResponse reports as a WebException,
                        // come back as the exception message.
                        return exWebExc.Message;
                    }

                    string responseXml = string.Empty;

                    if (response != null)
                    {

                        try
                        {
                            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                            {
                                responseXml = sr.ReadToEnd();
                            }
                        }
                        catch (Exception ex)
                        {
                            return ex.Message;
                        }

                        if (!string.IsNullOrEmpty(responseXml))
                        {
                            string responseZip = responseXml;

                            string startTag = "<" + RESPONSE_ResultDocument + " " + this.requestNameSpace + ">";
                            string endTag = "</" + RESPONSE_ResultDocument + ">";
                            // Both tags are searched as literal text; the start tag includes the
                            // xmlns attribute built in LoadSettings, so it must appear in the
                            // reply exactly as built there.
                            int posStartTag = responseXml.IndexOf(startTag);
                            int posEndTag = responseXml.IndexOf(endTag);
                            // The tags count only when both lie after position 0 and the start
                            // comes first. Example: a start tag found at 100 with length 30 and an
                            // end tag at 180 give posStartTag 130 and a Substring of 50
                            // characters.
                            if ((posStartTag > 0) && (posEndTag > 0) && (posStartTag < posEndTag))
                            {
                                posStartTag += startTag.Length;
                                responseZip = responseZip.Substring(posStartTag, posEndTag - posStartTag);

                                if (!string.IsNullOrEmpty(responseZip))
                                {
                                    CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(responseZip, zipFilename);
                                }
                            }
                        }

                    }

                }

                // Also reached when the reply was empty or held no matching tags; then no file is
                // written, yet the result is the same empty string as on success.
                return string.Empty;
            }
        }


        private void LoadSettings()
        {
            DatabaseConnectionParams connParams = new DatabaseConnectionParams(this._dbName);
            DatabaseEngine helperEngine = new DatabaseEngine(connParams);
            helperEngine.Connect();

            DorleRix.Data.EinstellungData einstellungData = new DorleRix.DataAccess.EinstellungenDataAccess(helperEngine).GetEinstellungData();

            this.requestAdresse = einstellungData.Fraunhofer_Adresse;
            this.requestLogin = einstellungData.Fraunhofer_Login;
            this.requestFunktion = einstellungData.Fraunhofer_Funktion;
            this.requestNameSpace = einstellungData.Fraunhofer_Name;
            this.requestBenutzer = einstellungData.Fraunhofer_Benutzer;
            this.requestPasswort = einstellungData.Fraunhofer_Passwort;

            helperEngine.Disconnect();



            // The raw setting is turned into an attribute so StartRequest can place it straight
            // into the start tag; an empty setting stays empty.
            if (!string.IsNullOrEmpty(this.requestNameSpace))
            {
                this.requestNameSpace = "xmlns=\"" + this.requestNameSpace + "\"";
            }
        }




        private string LoadRequestFile(string requestFilename)
        {
            string requestXml = string.Empty;
            // Reads the whole file as UTF-8; a relative name such as the default request.xml is
            // resolved against the current working directory.
            using (StreamReader sr = new StreamReader(requestFilename, Encoding.UTF8))
            {
                requestXml = sr.ReadToEnd();
            }

            return requestXml;
        }


    }



}
