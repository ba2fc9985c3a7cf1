namespace DorleRix.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Implementiert die Datenklasse für "Winvalue Marktwerte" Silvercar. 
    /// Es sind nur die für die DAT Anbindung wichtigen Felder vorhanden.
    /// </summary>
    public class WinvalueMarktwerteData
    {
        /// <summary>
        /// Holt oder setzt die Gutachtenid.
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Winvalue_Id.
        /// </summary>
        public int? Winvalue_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die URL für den Anmeldeaufruf mit ID.
        /// </summary>
        public string AutologinUrl { get; set; }

        /// <summary>
        /// Holt oder setzt die URL zum Auslesen der Ergebnisse. Die URL wird aus dem Element "ResultPlatformAccess/ResultPlatformLink", der XML-Response der Anmeldung, gelesen.
        /// </summary>
        public string ResultUrl { get; set; }

        /// <summary>
        /// Holt oder setzt das Element "ErrorStatus" der letzten Abfrage.
        /// </summary>
        public int? ErrorStatus { get; set; }

        /// <summary>
        /// Holt oder setzt das Element "ErrorCode" der letzten Abfrage.
        /// </summary>
        public int? ErrorCode { get; set; }

        /// <summary>
        /// Holt oder setzt das Element "ErrorReason" der letzten Abfrage.
        /// </summary>
        public string ErrorReason { get; set; }

        /// <summary>
        /// Holt oder setzt das Element "ErrorMoreInfo" der letzten Abfrage.
        /// </summary>
        public string ErrorMoreInfo { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="WinvalueMarktwerteData"/>.
        /// </summary>
        public WinvalueMarktwerteData()
            : base()
        {
            // int.MinValue marks the report id as unset so that Validate fails until a real id is
            // assigned.
            Gu_Id = int.MinValue;
        }

        /// <summary>
        /// Validiert das Datenobjekt auf gueltige Inhalte.
        /// </summary>
        /// <param name="errorText">Gefundenr(n) Fehlertext(e).</param>
        /// <returns>True bei fehlerfrei, False bei Fehler aufgetreten.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            // Only Gu_Id is required. The URL and error fields may stay null.
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText =  "GU_ID nicht initialisiert.";
                return false;
            }

            return true;
        }
    }
}
