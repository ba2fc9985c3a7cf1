using System.Collections.Generic;
using System.Net.Http;

namespace RensaFenBasis
{
   /// <summary>
   /// Request helpers for XML services. All methods use the HttpClient-based CreateRequest; the
   /// default content type is application/xml, the TextXml variants send text/xml.
   /// </summary>
   public class XmlWebServiceBasis : WebServiceBasis
   {
      /// <summary>
      /// Erstellt als Post eine Request. Der Contenttyp ist immer 'text/xml'
      /// </summary>
      /// <param name="xmlRequest"></param>
      /// <param name="requestUrl"></param>
      /// <returns></returns>
      public string CreatePostRequestTextXml( string xmlRequest, string requestUrl )
      {
         // The dictionary is null, so neither Authorization nor User-Agent is sent.
         return CreateRequest( xmlRequest, requestUrl, HttpMethod.Post, "text/xml", null );
      }

      /// <summary>
      /// Erstellt als Post eine Request. Der Contenttyp ist immer 'text/xml'
      /// </summary>
      /// <param name="xmlRequest"></param>
      /// <param name="requestUrl"></param>
      /// <param name="authenticationDictionary"></param>
      /// <returns></returns>
      public string CreatePostRequestTextXml( string xmlRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         // Unlike CreatePostRequest, the content type is text/xml and not application/xml.
         return CreateRequest( xmlRequest, requestUrl, HttpMethod.Post, "text/xml", authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Post eine Request via xml. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="xmlRequest">Request via xml</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePostRequest( string xmlRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreatePostRequest( xmlRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Post eine Request via xml. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="xmlRequest">Reqwuest via xml</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePostRequest( string xmlRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         // Content type application/xml through the private overload below.
         return CreateRequest( xmlRequest, requestUrl, HttpMethod.Post, authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Put eine Request via xml. <see cref="requestUrl"/>
      /// </summary>
      /// <param name="xmlRequest">Reqwuest via xml</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePutRequest( string xmlRequest, string requestUrl, string authenticationValue )
      {
         Dictionary<string, string> requestHeaderKeyAndValue = new()
         {
            {HeaderKeyAuthorization, authenticationValue}
         };

         return CreatePutRequest( xmlRequest, requestUrl, requestHeaderKeyAndValue );
      }

      /// <summary>
      /// Erstellt als Put eine Request via xml. HeaderKeyAndValue können unterschiedlich sein.
      /// </summary>
      /// <param name="xmlRequest">Reqwuest via xml</param>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationDictionary">Keys and value für den Header. Key kann auch sein <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreatePutRequest( string xmlRequest, string requestUrl, Dictionary<string, string> authenticationDictionary )
      {
         return CreateRequest( xmlRequest, requestUrl, HttpMethod.Put, authenticationDictionary );
      }

      /// <summary>
      /// Erstellt als Get eine Request via xml. 
      /// </summary>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <returns></returns>      
      public string CreateGetRequest( string requestUrl )
      {
         // The empty body means no content is attached, so the empty content type has no effect.
         // The null dictionary sends no Authorization and no User-Agent header.
         return CreateRequest( string.Empty, requestUrl, HttpMethod.Get, string.Empty, null );
      }

      /// <summary>
      /// Erstellt als Get eine Request via xml. 
      /// </summary>
      /// <param name="requestUrl">Url der Ressource</param>
      /// <param name="authenticationValue">Wert von HeaderKey ist <see cref="WebServiceBasis.HeaderKeyAuthorization"/></param>
      /// <returns></returns>
      public string CreateGetRequest( string requestUrl, Dictionary<string, string> authenticationValue )
      {
         // Takes the complete header dictionary; a non-null dictionary also adds the default
         // User-Agent unless it has an own UserAgent entry.
         return CreateRequest( string.Empty, requestUrl, HttpMethod.Get, authenticationValue );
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
         // Fixes the content type for POST, PUT and GET in this class.
         return CreateRequest( xmlRequest, requestUrl, requestMethod, "application/xml", authenticationDictionary );
      }
   }
}
