/*
 * Downloads a network resource with WebClient, either returning its bytes or saving it to a
 * caller-given path. Both overloads give the proxy the default credentials and never throw. Every
 * exception is logged through the inherited event, and the caller gets null or false.
 */
using System;
using System.IO;
using System.Net;

using CombiPlusCore;

namespace RensaFenBasis
{
   public class WebClientDownload : WebServiceEvents
   {
      /// <summary>
      /// Lädt eine Datei aus dem Netz herunter.
      /// </summary>
      /// <param name="uri">URI der herunter zu ladenden "Ressource"</param>
      /// <returns></returns>
      public byte[] DownloadFile( string uri )
      {
         WebClient wc = new();

         try
         {
            wc.Proxy.Credentials = CredentialCache.DefaultCredentials;

            // GetTempFileName creates an empty file that the download overwrites; the bytes are
            // read back before the file is deleted, and any exception on the way jumps to the
            // catch blocks below.
            string tmpfilename = Path.GetTempFileName();

            wc.DownloadFile( new Uri( uri ), tmpfilename );
            byte[] result = File.ReadAllBytes( tmpfilename );
            File.Delete( tmpfilename );

            return result;
         }
         catch (WebException e)
         {
            // WebException and every other exception produce the same log text, so the caller sees
            // only null and must read the log for the cause.
            OnProcessLogging( uri + Environment.NewLine + "Ressource konnte nicht heruntergeladen werden." + Environment.NewLine + e.GetExceptionText() );
            return null;
         }
         catch (Exception e)
         {
            OnProcessLogging( uri + Environment.NewLine + "Ressource konnte nicht heruntergeladen werden." + Environment.NewLine + e.GetExceptionText() );
            return null;
         }
      }

      /// <summary>
      /// Lädt eine Datei aus dem Netz herunter.
      /// </summary>
      /// <param name="uri">URI der herunter zu ladenden "Ressource"</param>
      /// <param name="filename">Lokaler Name des herunter zu ladenden Ressource</param>
      /// <returns></returns>
      public bool DownloadFile( string uri, string filename )
      {
         WebClient wc = new();

         try
         {
            wc.Proxy.Credentials = CredentialCache.DefaultCredentials;
            wc.DownloadFile( new Uri( uri ), filename );
            // Success means the target file exists after the call; its content is not checked.
            return File.Exists( filename );
         }
         catch (WebException e)
         {
            OnProcessLogging( uri + Environment.NewLine + filename + Environment.NewLine + "Ressource konnte nicht heruntergeladen werden." + Environment.NewLine + e.GetExceptionText() );
            return false;
         }
         catch (Exception e)
         {
            OnProcessLogging( uri + Environment.NewLine + filename + Environment.NewLine + "Ressource konnte nicht heruntergeladen werden." + Environment.NewLine + e.GetExceptionText() );
            return false;
         }
      }
   }
}
