/*
 * Base of the web-service clients. It sends HTTP requests, stores the status, status text and
 * location of the latest response in properties, and reports each step and failure through the
 * inherited logging event. CreateRequest sends a string body, and UploadFileAsPostAsync posts a
 * file's raw bytes. GetResponseWebException recovers the body of a failed HttpWebRequest. Failures
 * are returned as strings rather than thrown, so callers check StatusCode and ErrorText after each
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

using CombiPlusCore;

namespace RensaFenBasis
{
   public class WebServiceBasis : WebServiceEvents
   {
#pragma warning disable S1075
      public const string HeaderKeyAuthorization = "Authorization";
#pragma warning restore S1075

      /// <summary>
      /// Dictionary key callers use for the user agent; AddToRequestHeader sends it as the real
      /// user-agent header, not under this literal name.
      /// </summary>
      public const string RequestUserAgentTitel = "UserAgent";
      public const string RequestUserAgentDefaultContent = "CombiPlusProfessional";

      /// <summary>
      /// Remark: Da wo dieser Wert im WinApp gesetzt werden konnte ist dieser WinApp-Wert hardcodiert
      /// </summary>
      public string RequestUserAgentContent { private get; set; }

      /// <summary>
      /// These values are not reset when a call starts, so a call that fails before any response
      /// leaves those of the previous request.
      /// </summary>
      public HttpStatusCode StatusCode { get; protected set; }
      public string StatusDescription { get; protected set; }
      public Uri ResponseLocation { get; protected set; }

      /// <summary>
      /// Returns the response body, or an empty string when no response arrives. Example: a POST of
      /// "&lt;a/&gt;" as "text/xml" with a null dictionary sends no custom headers, not even the
      /// user agent, because that is added only when a dictionary is passed.
      /// </summary>
      protected string CreateRequest( string xmlRequest, string requestUrl, HttpMethod requestMethod, string contentType, Dictionary<string, string>? authenticationDictionary )
      {
         string result = string.Empty;
         HttpResponseMessage response = null;

         // Sets the allowed TLS versions on the process-wide ServicePointManager before every
         // request.
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;

         try
         {
            HttpClient httpClient = new();

            HttpRequestMessage httpRequest = new()
            {
               RequestUri = new Uri( requestUrl ),
               Method = requestMethod
            };

            // HeaderKeys in des Request schreiben
            if (authenticationDictionary != null)
            {
               foreach (KeyValuePair<string, string> kvp in authenticationDictionary)
               {
                  // Entries with an empty key or value are skipped, so a null authorization value
                  // sends no Authorization header at all.
                  if (!string.IsNullOrEmpty( kvp.Key ) && !string.IsNullOrEmpty( kvp.Value ))
                  {
                     AddToRequestHeader( httpRequest, kvp.Key, kvp.Value );
                  }
               }
            }

            // A set RequestUserAgentContent replaces the default text; either is added only when
            // the dictionary lacks a UserAgent key.
            if (authenticationDictionary != null && !authenticationDictionary.ContainsKey( RequestUserAgentTitel ))
            {
               if (string.IsNullOrEmpty( RequestUserAgentContent ))
               {
                  AddToRequestHeader( httpRequest, RequestUserAgentTitel, RequestUserAgentDefaultContent );
               }
               else
               {
                  AddToRequestHeader( httpRequest, RequestUserAgentTitel, RequestUserAgentContent );
               }
            }

            // An empty body attaches no content, which is how GET calls send nothing; without a
            // content type StringContent keeps its text/plain default.
            if (!string.IsNullOrEmpty( xmlRequest ))
            {
               StringContent stringContent = null;
               if (!string.IsNullOrEmpty( contentType ))
               {
                  stringContent = new StringContent( xmlRequest, Encoding.UTF8, contentType );
               }
               else
               {
                  stringContent = new StringContent( xmlRequest, Encoding.UTF8 );
               }

               httpRequest.Content = stringContent;
            }

            // Process
            this.OnProcessLogging( $"URL: {requestUrl}{Environment.NewLine}Method: {httpRequest.Method}{Environment.NewLine}Request: {Environment.NewLine}" + xmlRequest );

            try
            {
               // Blocks on the send; an error status still arrives as a response, so its body is
               // read below.
               response = httpClient.SendAsync( httpRequest ).Result;
            }
            catch (WebException e)
            {
               result = GetResponseWebException( e );
            }

            if (response != null)
            {
               this.StatusCode = response.StatusCode;
               // The description is the enum name, e.g. 404 gives "NotFound", not the server's
               // reason phrase.
               this.StatusDescription = this.StatusCode.ToString( "G" );
               this.ResponseLocation = response.Headers?.Location;

               try
               {
                  result = response.Content.ReadAsStringAsync().Result;
               }
               catch (Exception e)
               {
                  this.ErrorText = GetExceptionText( e );
                  OnProcessLogging( "Funktion: CreateRequest / GetResponseStream;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
                  OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
               }

               // Bodies are trimmed for every method except GET, whose text is returned as
               // received.
               if (!string.IsNullOrEmpty( result ) && httpRequest.Method != HttpMethod.Get)
               {
                  result = result.Trim();
               }

               OnProcessLogging( $"ResponseLocation: {this.ResponseLocation}{Environment.NewLine}Response:{Environment.NewLine}StatusCode: {(int) this.StatusCode}, {this.StatusDescription}{Environment.NewLine}{result}" );
            }
         }
         catch (Exception ex)
         {
            // An exception from the send that is not a WebException also ends here, leaving result
            // empty.
            this.ErrorText = GetExceptionText( ex );
            OnProcessLogging( "Funktion: CreateRequest;" + Environment.NewLine + "URL: " + requestUrl + Environment.NewLine );
            OnProcessLogging( "Exception:" + Environment.NewLine + this.ErrorText );
         }
         return result;
      }

      /// <summary>
      /// Posts the file as one raw byte body, not multipart. It returns the response text, or
      /// ErrorText when the file is empty or unreadable or the post throws. ErrorText is cleared
      /// first, so callers check it to tell the cases apart.
      /// </summary>
      protected string UploadFileAsPostAsync( string url, string filename, Dictionary<string, string>? authenticationDictionary )
      {
         this.ErrorText = string.Empty;
         byte[] dataToUpload = null;

         try
         {
            dataToUpload = System.IO.File.ReadAllBytes( filename );
            // An empty file counts as BadRequest (400) and no request is sent.
            if (dataToUpload == null || dataToUpload.Length == 0)
            {
               StatusCode = System.Net.HttpStatusCode.BadRequest;
               StatusDescription = StatusCode.ToString( "G" );

               this.ErrorText = $"Upload Datei: \"{filename}\"{Environment.NewLine}Datei ist leer oder nicht vorhanden.";

               OnProcessLogging( this.ErrorText );
               return this.ErrorText;
            }
         }
         catch (Exception e)
         {
            this.ErrorText = GetExceptionText( e );
            this.OnProcessLogging( $"Funktion: UploadFileAsPostAsync / File.ReadAllBytes;{Environment.NewLine}URL: {url}{Environment.NewLine}Upload Datei: \"{filename}\"{Environment.NewLine}Exception:{Environment.NewLine}{Environment.NewLine}{e}" );

            return this.ErrorText;
         }

         HttpClient httpClient = new();

         httpClient.DefaultRequestHeaders.Accept.Clear();

         // HeaderKeys in des Request schreiben
         if (authenticationDictionary != null)
         {
            foreach (KeyValuePair<string, string> kvp in authenticationDictionary)
            {
               if (!string.IsNullOrEmpty( kvp.Key ) && !string.IsNullOrEmpty( kvp.Value ))
               {
                  httpClient.DefaultRequestHeaders.Add( kvp.Key, kvp.Value );
               }
            }
         }

         // Here the default text is always used and the key goes in as given, without the mapping
         // AddToRequestHeader performs.
         if (authenticationDictionary != null && !authenticationDictionary.ContainsKey( RequestUserAgentTitel ))
         {
            httpClient.DefaultRequestHeaders.Add( RequestUserAgentTitel, RequestUserAgentDefaultContent );
         }

         OnProcessLogging( $"Start Datei \"{filename}\"" );

         string result = string.Empty;

         using ( ByteArrayContent byteContent = new( dataToUpload ) )
         {
            try
            {
               // Status values are copied only after the body is read, so a failure while reading
               // keeps those of an earlier call.
               HttpResponseMessage? responseMessage = httpClient.PostAsync( url, byteContent ).Result;

               result = responseMessage.Content.ReadAsStringAsync().Result;

               StatusCode = responseMessage.StatusCode;
               StatusDescription = StatusCode.ToString( "G" );
               ResponseLocation = responseMessage.Headers?.Location;
            }
            catch (Exception e)
            {
               this.ErrorText = GetExceptionText( e );
               this.OnProcessLogging( $"Funktion: UploadFileAsPostAsync / PostAsync;{Environment.NewLine}URL: {url}{Environment.NewLine}Upload Datei: \"{filename}\"{Environment.NewLine}Exception:{Environment.NewLine}{Environment.NewLine}{e}" );

               return this.ErrorText;
            }
         }

         OnProcessLogging( $"ResponseLocation: {this.ResponseLocation}{Environment.NewLine}Datei \"{filename}\"{Environment.NewLine}StatusCode: {(int) StatusCode}, {StatusDescription}{Environment.NewLine}{result}" );

         return result;
      }

      /// <summary>
      /// The UserAgent key sets the request's UserAgent property; any other key is added to Headers
      /// unchanged.
      /// </summary>
      protected static void AddToRequestHeader( HttpWebRequest httpWebRequest, string headerKey, string headerValue )
      {
         if (httpWebRequest is null)
         {
            throw new ArgumentNullException( nameof( httpWebRequest ) );
         }

         if (headerKey == RequestUserAgentTitel)
         {
            httpWebRequest.UserAgent = headerValue;
         }
         else
         {
            httpWebRequest.Headers.Add( headerKey, headerValue );
         }
      }

      protected static void AddToRequestHeader( HttpRequestMessage httpWebRequest, string headerKey, string headerValue )
      {
         if (httpWebRequest is null)
         {
            throw new ArgumentNullException( nameof( httpWebRequest ) );
         }

         if (headerKey == RequestUserAgentTitel)
         {
            httpWebRequest.Headers.Add( "User-Agent", headerValue );
         }
         else
         {
            httpWebRequest.Headers.Add( headerKey, headerValue );
         }
      }

      /// <summary>
      /// Reads the body the server sent with an error status, stores the status values and
      /// exception text, logs them and returns the trimmed body. When no response is attached, e.g.
      /// on a timeout, it returns an empty string.
      /// </summary>
      protected string GetResponseWebException( WebException exception )
      {
         HttpWebResponse response = (HttpWebResponse) exception.Response;

         this.ErrorText = GetExceptionText( exception );

         string result = string.Empty;
         try
         {
            if (response != null)
            {
               StatusCode = response.StatusCode;
               StatusDescription = response.StatusDescription;

               using StreamReader stream = new( response.GetResponseStream() ?? throw new InvalidOperationException( "exception.ResponseStream ist leer" ) );

               result = stream.ReadToEnd();
            }
         }
         catch (Exception e)
         {
            // A failure while reading the error body is appended, so the original exception text
            // stays first.
            this.ErrorText += $"{Environment.NewLine}{Environment.NewLine}Funktion: GetResponseWebException; GetResponseStream()";
            this.ErrorText += $"{Environment.NewLine}Exception:{Environment.NewLine}{GetExceptionText( e )}";
         }

         if (!string.IsNullOrEmpty( result ))
         {
            result = result.Trim();
         }

         string toLog = "WebException:" + Environment.NewLine + this.ErrorText;
         if (!string.IsNullOrEmpty( result ))
         {
            toLog += $"{Environment.NewLine}{Environment.NewLine}Response:{Environment.NewLine}{result}";
         }
         OnProcessLogging( toLog );

         return result;
      }

      protected static string GetExceptionText( Exception exception )
      {
         return exception.GetExceptionText();
      }
   }
}
