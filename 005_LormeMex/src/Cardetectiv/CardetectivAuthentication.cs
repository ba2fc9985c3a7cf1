/*
 * Builds a JSON body from a username and password, POSTs it to the given URI, and turns the
 * response body into a token string. CardetectivRequestParameter escapes the two values and
 * assembles the JSON. CardetectivAuthentication checks the inputs, writes the body, then reads and
 * strips the reply. A WebException while sending, receiving or reading is logged to the configured
 * path and file, and an empty string is returned instead of an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using CombiPlusBasis.Common;

namespace LormeMex.Cardetectiv
{
    public class CardetectivRequestParameter
    {
        public string username { get; private set; }
        public string password { get; private set; }

        public CardetectivRequestParameter(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        public string GetJsonString()
        {
            // The JSON is assembled by hand, so escaping decides whether the body parses; a
            // username a"b is sent as "a\"b". A null value makes EscapeJson return null, which
            // concatenation turns into an empty string.
            return "{\"username\": \"" + EscapeJson(this.username) + "\", \"password\": \"" + EscapeJson(this.password) + "\"}";
        }

        private static string EscapeJson(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again: \" becomes \\\".
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }


    public class CardetectivAuthentication
    {
        private const string FILENAME_Init = "cardetective";

        private string _logPath = string.Empty;
        private string _logFile = string.Empty;

        public CardetectivAuthentication(string logPath, string logFileName = "cardetective_authentication.log")
        {
            this._logFile = logFileName;
            this._logPath = logPath;
        }


        public string GetToken(string username, string password, string uriRequest)
        {
            string _return = string.Empty;

            // Null and empty values are both rejected before any request object is created.
            if (String.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException("username", "username ist leer");
            }

            if (String.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException("password", "password ist leer");
            }

            if (String.IsNullOrEmpty(uriRequest))
            {
                throw new ArgumentNullException("uriString", "uriString ist leer");
            }

            HttpWebResponse responseTest = null;
            HttpWebRequest requestTest = (HttpWebRequest)WebRequest.Create(uriRequest);

            if (requestTest != null)
            {
                requestTest.Method = "POST";
                requestTest.ContentType = "application/json";

                try
                {
                    // The request stream is disposed before GetResponse is called, so the whole
                    // body has been written when the response is requested.
                    using (Stream stream = requestTest.GetRequestStream())
                    {
                        CardetectivRequestParameter requestParameter = new CardetectivRequestParameter(username, password);

                        Byte[] requestParam = new UTF8Encoding().GetBytes(requestParameter.GetJsonString());
                        stream.Write(requestParam, 0, requestParam.Length);
                    }
                }
                catch (WebException webEx)
                {
                    new Logging(_logPath, _logFile, true, true).LogException(webEx);
                    // A failure while sending ends the call at once with an empty token, and no
                    // response is requested.
                    return _return;
                }

                try
                {
                    // GetResponse throws a WebException for error status codes, so responseTest
                    // stays null and the empty token is returned.
                    responseTest = (HttpWebResponse)requestTest.GetResponse();
                }
                catch (WebException webEx)
                {
                    new Logging(_logPath, _logFile, true, true).LogException(webEx);
                }

                string responseString = string.Empty;
                if (responseTest != null)
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(responseTest.GetResponseStream()))
                        {
                            responseString = sr.ReadToEnd();
                        }
                        _return = this.GetTokenFromResponse(responseString);
                    }
                    catch (WebException webEx)
                    {
                        new Logging(_logPath, _logFile, true, true).LogException(webEx);
                    }
                }
            }

            return _return;
        }


        private string GetTokenFromResponse(string responseString)
        {
            string _return = responseString;

            // A reply {"token":"abc"} becomes {"token=abc"}, then token=abc"} and finally
            // token=abc, so the key name and '=' stay in the returned string.
            _return = _return.Replace("\":\"", "=");
            _return = _return.Replace("{\"", "");
            _return = _return.Replace("\"}", "");

            return _return;
        }
    }
}
