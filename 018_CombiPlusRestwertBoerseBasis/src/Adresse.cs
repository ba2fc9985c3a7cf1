using System;
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis
{
    public class Adresse
    {
        #region "Vermarktung"
        public Boolean? Anzeigen { get; set; }

        #region ShouldSerialize
        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// Fehlt das Element, gilt in der Restwertbörse der Default-Wert des Schemas.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeAnzeigen()
        {
            // Nullable so that "not set" is distinguishable from false; only a set value is
            // written, otherwise the exchange applies its schema default.
            return (Anzeigen.HasValue);
        }

        #endregion ShouldSerialize

        #endregion

        public string Anrede { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Strasse { get; set; }

        public string Land { get; set; }
        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Telefon { get; set; }
        public string TelefonMobil { get; set; }
        public string EMail { get; set; }
        public string Fax { get; set; }

        public string UmsatzsteuerNummer { get; set; }

        /// <summary>
        /// Name der Datenquelle aus der diese Adresse kommt
        /// </summary>
        [XmlIgnore()]
        public string Datenquelle { get; set; }

        /// <summary>
        /// Prüft ob Adresse für eine Versteigerung geeignet ist
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns>wenn false wird errorText mit Fehlertext gefüllt</returns>
        public bool ValidateVermarktung(out string errorText)
        {
            errorText = String.Empty;
            // One of the two names is enough; only when both are null or empty is it an error.
            if (String.IsNullOrEmpty(Vorname) && String.IsNullOrEmpty(Nachname))
                errorText += "Vorname und Nachname sind leer";
            if (String.IsNullOrEmpty(Telefon) && String.IsNullOrEmpty(TelefonMobil))
            {
                // Puts a comma and line break between messages only when the first check already
                // wrote text.
                if (!String.IsNullOrEmpty(errorText)) errorText += "," + Environment.NewLine;
                errorText += "Entweder Telefon oder TelefonMobil müssen vorhanden sein.";
            }

            // The result is derived from the collected text, so every new check must append to
            // errorText when it fails.
            return String.IsNullOrEmpty(errorText);
        }
    }
}
