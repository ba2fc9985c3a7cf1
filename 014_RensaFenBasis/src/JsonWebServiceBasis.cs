using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

namespace RensaFenBasis
{
   /// <summary>
   /// Request helpers for JSON services. The single-value overloads wrap the value into a
   /// dictionary under HeaderKeyAuthorization. POST, PUT and GET go through the HttpClient-based
   /// CreateRequest, PATCH and DELETE through HttpWebRequest. Every call returns the response body
   /// as a string and reports failures through ErrorText and ProcessLoggingEvent instead of
   /// throwing.
   /// </summary>
   public class JsonWebServiceBasis : WebServiceBasis
   {
      /// <summary>
      /// Method names as strings for HttpWebRequest.Method; they are upper case so the comparisons
      /// in CreateRequestPatchOrDelete match after ToUpper.
      /// </summary>
      private const string RequestMethodPost = "POST";
      private const string RequestMethodPut = "PUT";
      private const string RequestMethodGet = "GET";
      private const string RequestMethodPatch = "PATCH";
      private const string RequestMethodDelete = "DELETE";

      /// <summary>
      /// Erstellt als Post eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePostRequest( string jsonRequest, string requestUrl, string authenticationValue )
      {
         // Passing a non-null dictionary also makes CreateRequest add the User-Agent header; in
         // CreateRequest an empty authentication value is skipped, so no Authorization header is
         // sent.
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreatePostRequest( jsonRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Post eine Request. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="jsonRequest">Reqwuest via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePostRequest( string jsonRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         return CreateRequest( jsonRequest, requestUrl, HttpMethod.Post, authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Post eine Request. 
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Request</param>
      /// <returns></returns>
      public string CreatePostRequest( string jsonRequest, string requestUrl )
      {
         // The dictionary is null here, so neither Authorization nor User-Agent is sent. The
         // content type is form-urlencoded and the body is sent exactly as given, so it must
         // already be form-encoded.
         return CreateRequest( jsonRequest, requestUrl, HttpMethod.Post, "application/x-www-form-urlencoded", null );
      }

      /// <summary>
      /// Erstellt als Put eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePutRequest( string jsonRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreatePutRequest( jsonRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Put eine Request. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePutRequest( string jsonRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         return CreateRequest( jsonRequest, requestUrl, HttpMethod.Put, authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Get eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreateGetRequest( string jsonRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreateGetRequest( jsonRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Get eine Request. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreateGetRequest( string jsonRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         return CreateRequest( jsonRequest, requestUrl, HttpMethod.Get, authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Patch eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePatchRequest( string jsonRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreatePatchRequest( jsonRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Patch eine Request. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      private string CreatePatchRequest( string jsonRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         // PATCH goes through HttpWebRequest, not HttpClient, and the body is written with the
         // given content type.
         return CreateRequestPatchOrDelete( jsonRequest, requestUrl, RequestMethodPatch, "application/json", authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Delete eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreateDeleteRequest( string jsonRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreateDeleteRequest( jsonRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Delete eine Request. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="jsonRequest">Request via json</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      private string CreateDeleteRequest( string jsonRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         // For DELETE the body is never written in CreateRequestPatchOrDelete; jsonRequest only
         // ends up in the log.
         return CreateRequestPatchOrDelete( jsonRequest, requestUrl, RequestMethodDelete, "application/json", authenticationDictionary );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationValue">Der Wert der authentification ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string UploadFile( string filename, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> authenticationDictionary = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };
         return UploadFile( filename, requestUrl, authenticationDictionary );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string UploadFile( string filename, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         // The helper takes the URL before the file name. This path posts the raw file bytes
         // without a multipart envelope, unlike the overloads with sendFileAsXml.
         return UploadFileAsPostAsync( requestUrl, filename, authenticationDictionary );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationValue">Der Wert der authentification ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <param name="sendFileAsXml"></param>
      /// <param name="xmlHeaderFileKey"></param>
      /// <returns></returns>
      public string UploadFile( string filename, string requestUrl, string authenticationValue, bool sendFileAsXml, string xmlHeaderFileKey = "file" )
      {
         Dictionary<string, string> authenticationDictionary = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };
         // These overloads always send POST; UploadFilePut is the PUT variant with the same
         // multipart body.
         return UploadFile( filename, requestUrl, authenticationDictionary, sendFileAsXml, RequestMethodPost, xmlHeaderFileKey );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <param name="sendFileAsXml"></param>
      /// <param name="xmlHeaderFileKey"></param>
      /// <returns></returns>
      public string UploadFile( string filename, string requestUrl, Dictionary<string, string> authenticationDictionary, bool sendFileAsXml, string xmlHeaderFileKey = "file" )
      {
         return UploadFile( filename, requestUrl, authenticationDictionary, sendFileAsXml, RequestMethodPost, xmlHeaderFileKey );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationValue">Der Wert der authentification ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <param name="sendFileAsXml"></param>
      /// <param name="xmlHeaderFileKey"></param>
      /// <returns></returns>
      public string UploadFilePut( string filename, string requestUrl, string authenticationValue, bool sendFileAsXml, string xmlHeaderFileKey = "file" )
      {
         Dictionary<string, string> authenticationDictionary = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };
         return UploadFile( filename, requestUrl, authenticationDictionary, sendFileAsXml, RequestMethodPut, xmlHeaderFileKey );
      }

      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <param name="sendFileAsXml"></param>
      /// <param name="xmlHeaderFileKey"></param>
      /// <returns></returns>
      public string UploadFilePut( string filename, string requestUrl, Dictionary<string, string> authenticationDictionary, bool sendFileAsXml, string xmlHeaderFileKey = "file" )
      {
         return UploadFile( filename, requestUrl, authenticationDictionary, sendFileAsXml, RequestMethodPut, xmlHeaderFileKey );
      }

      /// <summary>
      /// Anfrage einen Storno
      /// </summary>
      /// <param name="auftragsnummer"></param>
      /// <param name="requestUrl"></param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string Restwert24Storno( string auftragsnummer, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> authenticationDictionary = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };
         // Storno and GeboteAbrufen send the identical form body; the URL alone selects the
         // operation, isStorno only changes the log label.
         return Restwert24Post( auftragsnummer, requestUrl, authenticationDictionary, true );
      }

      /// <summary>
      /// Anfrage die Liste der Gebote
      /// </summary>
      /// <param name="auftragsnummer"></param>
      /// <param name="requestUrl"></param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string Restwert24GeboteAbrufen( string auftragsnummer, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> authenticationDictionary = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };
         return Restwert24Post( auftragsnummer, requestUrl, authenticationDictionary, false );
      }

      /// <summary>
      /// Erstellt die entsprechende Request
      /// </summary>
      /// <param name="xmlRequest"></param>
      /// <param name="requestUrl"></param>
      /// <param name="requestMethod"></param>
      /// <param name="authenticationDictionary"></param>
      /// <returns></returns>
      private string CreateRequest( string xmlRequest, string requestUrl, HttpMethod requestMethod, Dictionary<string, string> authenticationDictionary )
      {
         // Default content type for POST, PUT and GET in this class.
         return CreateRequest( xmlRequest, requestUrl, requestMethod, "application/json", authenticationDictionary );
      }


#pragma warning disable S2589
      /// <summary>
      /// Überträgt eine Datei
      /// </summary>
      /// <param name="filename">Die zu übertragende Datei</param>
      /// <param name="requestUrl">Die Ziel-Url</param>
      /// <param name="authenticationDictionary"></param>
      /// <param name="sendFileAsXml"></param>
      /// <param name="requestMethod"></param>
      /// <param name="xmlHeaderFileKey"></param>
      /// <returns>Meldung von der Gegenstelle</returns>
      private string UploadFile( string filename, string requestUrl, Dictionary<string, string> authenticationDictionary, bool sendFileAsXml, string requestMethod, string xmlHeaderFileKey )
      {
         // The result is the response body, the error body from a WebException, or empty when the
         // request could not be built or sent; details are then in ErrorText.
         string result = string.Empty;
         HttpWebResponse response = null;

         try
         {
            // The boundary separates the parts of the body and must not occur in the file bytes;
            // the tick count in hex makes it differ between calls.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString( "x" );

            // Step 1 
            HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create( requestUrl );
            webRequest.Method = requestMethod;
            // This boundary string must match the one written in the part header and in the
            // closing trailer exactly, otherwise the server cannot split the body.
            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;

            // HeaderKeys in des Request schreiben
            if (authenticationDictionary != null)
            {
               foreach (KeyValuePair<string, string> kvp in authenticationDictionary)
               {
                  AddToRequestHeader( webRequest, kvp.Key, kvp.Value );
               }
            }

            // The default User-Agent is added only when a dictionary is given and it has no own
            // UserAgent entry. RequestUserAgentContent is not consulted on this path.
            if (authenticationDictionary != null && !authenticationDictionary.ContainsKey( RequestUserAgentTitel ))
            {
               AddToRequestHeader( webRequest, RequestUserAgentTitel, RequestUserAgentDefaultContent );
            }

            // Step 2
            using (Stream requestStream = webRequest.GetRequestStream())
            {
               FileInfo file = new( filename );
               // With sendFileAsXml the form field is named xmlHeaderFileKey (default "file") and
               // typed application/xml; otherwise the field name is the file name and the type
               // application/octet-stream. The filename attribute is always the name without
               // directory. The trailing double line break ends the part headers.
               string dispositionSeparator = string.Format( "--{0}{4}Content-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"{4}Content-Type: application/{3}{4}{4}",
                                                            boundary,
                                                            sendFileAsXml ? xmlHeaderFileKey : file.Name,
                                                            file.Name,
                                                            sendFileAsXml ? "xml" : "octet-stream",
                                                            Environment.NewLine );

               // Step 3
               byte[] dispositionSeparatorBuffer = Encoding.UTF8.GetBytes( dispositionSeparator );
               // The order of steps 3 to 6 forms the multipart body: part header, file data, line
               // break, closing boundary.
               requestStream.Write( dispositionSeparatorBuffer, 0, dispositionSeparatorBuffer.Length );

               // Step 4
               using (FileStream fileStream = new( filename, FileMode.Open, FileAccess.Read ))
               {
                  // The file is copied in 4096-byte chunks so it is never held in memory as a
                  // whole.
                  byte[] buffer = new byte[4096];
                  int bytesRead;
                  while ((bytesRead = fileStream.Read( buffer, 0, buffer.Length )) != 0)
                  {
                     requestStream.Write( buffer, 0, bytesRead );
                  }
               }


               // Step 5
               byte[] endBoundary = Encoding.ASCII.GetBytes( Environment.NewLine );
               // The line break ends the file data so the closing delimiter starts on its own
               // line.
               requestStream.Write( endBoundary, 0, endBoundary.Length );

               // Step 6
               byte[] trailer = Encoding.ASCII.GetBytes( "--" + boundary + "--" + Environment.NewLine );
               // The closing delimiter is the boundary with "--" before and after, e.g. boundary
               // "---X" gives "-----X--".
               requestStream.Write( trailer, 0, trailer.Length );
            }

            // Step 7  -  Process
            OnProcessLogging( "URL: " + requestUrl + Environment.NewLine + "Dateiname: " + filename );

            try
            {
               // GetResponse throws WebException for error status codes; response then stays null,
               // and the status and error body come from GetResponseWebException.
               response = (HttpWebResponse) webRequest.GetResponse();
            }
            catch (WebException e)
            {
               result = GetResponseWebException( e );
            }

            if (response != null)
            {
               // StatusCode and StatusDescription change only when a response or an error response
               // exists; after a connection failure they keep the values of the previous call.
               this.StatusCode = response.StatusCode;
               this.StatusDescription = response.StatusDescription;

               try
               {
                  // A missing response stream is turned into an exception so that the catch below
                  // logs it; result then stays empty.
                  using (StreamReader stream = new( response.GetResponseStream() ?? throw new InvalidOperationException( "response.ResponseStream ist leer" ) ))
                  {
                     result = stream.ReadToEnd();
                  }
               }
               catch (Exception e)
               {
                  this.ErrorText = GetExceptionText( e );
                  OnProcessLogging( "Funktion: UploadFile / GetResponseStream;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
                  OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
               }
               // The response is logged even when reading its body failed.
               OnProcessLogging( $"Response:{Environment.NewLine}StatusCode: {(int) this.StatusCode}, {this.StatusDescription}{Environment.NewLine}{result}" );
            }
         }
         catch (Exception ex)
         {
            // This catch covers building the request, opening the file and writing the body; the
            // returned result is then empty.
            this.ErrorText = GetExceptionText( ex );
            OnProcessLogging( "Funktion: UploadFile;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
            OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
         }
         return result;
      }
#pragma warning restore S2589

      /// <summary>
      /// Erstellt als Post eine Request. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="auftragsnummer">Auftragsnummer der diskutierten Rest24Abfrage</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <param name="isStorno">Storno=true, GeboteAbrufen=false</param>
      /// <returns></returns>
      private string Restwert24Post( string auftragsnummer, string requestUrl, Dictionary<string, string> authenticationDictionary, bool isStorno )
      {
         // typAbfrage is only used in log texts.
         string typAbfrage = isStorno ? "Storno" : "Angebotabruf";
         string result = string.Empty;
         HttpWebResponse response = null;

         try
         {
            HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create( requestUrl );
            webRequest.Method = RequestMethodPost;
            // Cache-Control is not a restricted header on HttpWebRequest, so it can be set through
            // Headers.
            webRequest.Headers.Add( "cache-control", "no-cache" );
            webRequest.ContentType = "application/x-www-form-urlencoded";

            // HeaderKeys in des Request schreiben
            if (authenticationDictionary != null)
            {
               foreach (KeyValuePair<string, string> kvp in authenticationDictionary)
               {
                  AddToRequestHeader( webRequest, kvp.Key, kvp.Value );
               }
            }

            // Daten als Formularwert
            string jsonRequest = $"caseNumber={auftragsnummer}";
            byte[] byteArray = Encoding.UTF8.GetBytes( jsonRequest );
            // Disposing the stream finishes the body; that has to happen before GetResponse.
            using (Stream newStream = webRequest.GetRequestStream())
            {
               newStream.Write( byteArray, 0, byteArray.Length );
            }

            // Process
            OnProcessLogging( "URL: " + requestUrl + Environment.NewLine + "Auftragsnummer: " + auftragsnummer );

            try
            {
               response = (HttpWebResponse) webRequest.GetResponse();
            }
            catch (WebException e)
            {
               result = GetResponseWebException( e );
            }

            if (response != null)
            {
               this.StatusCode = response.StatusCode;
               this.StatusDescription = response.StatusDescription;

               try
               {
                  using (StreamReader stream = new( response.GetResponseStream() ?? throw new InvalidOperationException( "response.ResponseStream ist leer" ) ))
                  {
                     result = stream.ReadToEnd();
                  }
               }
               catch (Exception e)
               {
                  this.ErrorText = GetExceptionText( e );
                  OnProcessLogging( "Funktion: " + typAbfrage + " / GetResponseStream;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
                  OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
               }

               OnProcessLogging( $"Response:{Environment.NewLine}StatusCode: {(int) this.StatusCode}, {this.StatusDescription}{Environment.NewLine}{result}" );
            }
         }
         catch (Exception ex)
         {
            this.ErrorText = GetExceptionText( ex );
            OnProcessLogging( "Funktion: " + typAbfrage + ";" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
            OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
         }
         return result;
      }

      /// <summary>
      /// Erstellt die Request für Patch und Delete
      /// </summary>
      /// <param name="jsonRequest"></param>
      /// <param name="requestUrl"></param>
      /// <param name="requestMethod"></param>
      /// <param name="contentType"></param>
      /// <param name="authenticationDictionary"></param>
      /// <returns></returns>
      private string CreateRequestPatchOrDelete( string jsonRequest, string requestUrl, string requestMethod, string contentType, Dictionary<string, string> authenticationDictionary )
      {
         string result = string.Empty;
         HttpWebResponse response = null;

         // ServicePointManager is process-wide, so this assignment affects every later
         // HttpWebRequest connection in the process, and it is repeated on each call.
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;

         try
         {
            HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create( requestUrl );
            // Upper-casing with the invariant culture keeps the comparisons below independent of
            // the current culture.
            webRequest.Method = requestMethod.ToUpper( System.Globalization.CultureInfo.InvariantCulture );
            webRequest.ContentType = contentType;

            // HeaderKeys in des Request schreiben
            if (authenticationDictionary != null)
            {
               foreach (KeyValuePair<string, string> kvp in authenticationDictionary)
               {
                  AddToRequestHeader( webRequest, kvp.Key, kvp.Value );
               }
            }

            // A body is written only for methods other than GET and DELETE; of the callers shown
            // that is only PATCH.
            if (webRequest.Method != RequestMethodGet && webRequest.Method != RequestMethodDelete)
            {
               // StreamWriter writes UTF-8 without a byte order mark by default; disposing it
               // closes the request stream before GetResponse.
               using (StreamWriter writer = new( webRequest.GetRequestStream() ))
               {
                  writer.Write( jsonRequest );
               }
            }

            // Process
            this.OnProcessLogging( $"URL: {requestUrl}{Environment.NewLine}Method: {webRequest.Method}{Environment.NewLine}Request: {Environment.NewLine}{jsonRequest}" );

            try
            {
               // As in UploadFile, error status codes arrive as WebException and are read in
               // GetResponseWebException.
               response = (HttpWebResponse) webRequest.GetResponse();
            }
            catch (WebException e)
            {
               result = GetResponseWebException( e );
            }

            if (response != null)
            {
               this.StatusCode = response.StatusCode;
               this.StatusDescription = response.StatusDescription;

               try
               {
                  using (StreamReader stream = new( response.GetResponseStream() ?? throw new InvalidOperationException( "response.ResponseStream ist leer" ) ))
                  {
                     result = stream.ReadToEnd();
                  }
               }
               catch (Exception e)
               {
                  this.ErrorText = GetExceptionText( e );
                  OnProcessLogging( "Funktion: CreateRequestPatchOrDelete / GetResponseStream;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
                  OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
               }
               OnProcessLogging( $"Response:{Environment.NewLine}StatusCode: {(int) this.StatusCode}, {this.StatusDescription}{Environment.NewLine}{result}" );
            }
         }
         catch (Exception ex)
         {
            // Failures while building the request or writing the body end here; the result is then
            // empty.
            this.ErrorText = GetExceptionText( ex );
            OnProcessLogging( "Funktion: CreateRequestPatchOrDelete;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
            OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
         }
         return result;
      }
   }
}
