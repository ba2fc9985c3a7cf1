/*
 * Adds to the error-text base an event that hands each log text to its subscribers and does
 * nothing when none are attached.
 */
using CombiPlusCore;

namespace RensaFenBasis
{
   public class WebServiceEvents : ErrorTextBasis
   {
      public delegate void ProcessLogging( string toLog );

      /// <summary>
      /// Ereignis um Log-Texte zu übergeben
      /// </summary>
      public event ProcessLogging ProcessLoggingEvent;

      public void OnProcessLogging( string toLog )
      {
         this.ProcessLoggingEvent?.Invoke( toLog );
      }
   }
}
