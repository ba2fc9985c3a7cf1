/*
 * Holds the access data and default booking ids for one company and branch. The three Pi_ values
 * are kept only as their encrypted forms, which XmlSerializer writes under the plain element
 * names, while XmlIgnore wrappers decrypt on read and encrypt on write. Validate first requires
 * Firma_id and Filiale_id to have left their int.MinValue default and returns at once otherwise.
 * It then collects every empty credential and every missing default into one multi-line message
 * instead of stopping at the first.
 */
using CombiPlusCore;
using System.Xml.Serialization;
using System.Text;

namespace DorleRix.Data
{
    public class ObrilixEgubZugangsdatenData
    {
        #region Properties
        public int Firma_id { get; set; }

        public int Filiale_id { get; set; }

        public string Bueronr { get; set; }

        // Pi_bueronr wird verschluesselt gespeichert, siehe CryptPi_bueronr
        [XmlElement("Pi_bueronr")]
        public string CryptPi_bueronr { get; set; } = string.Empty;
        [XmlIgnore]
        public string Pi_bueronr
        {
            get { return this.CryptPi_bueronr.ToDecrypt(); }
            // A null value is stored as an empty string instead of being passed to ToCrypt, so
            // this setter never makes the Crypt property null. The same holds for Pi_nr and Pi_pw
            // below.
            set { this.CryptPi_bueronr = value == null ? string.Empty : value.ToCrypt(); }
        }

        // Pi_nr wird verschluesselt gespeichert, siehe CryptPi_nr
        [XmlElement("Pi_nr")]
        public string CryptPi_nr { get; set; } = string.Empty;
        [XmlIgnore]
        public string Pi_nr
        {
            get { return this.CryptPi_nr.ToDecrypt(); }
            set { this.CryptPi_nr = value == null ? string.Empty : value.ToCrypt(); }
        }

        // Pi_pw wird verschluesselt gespeichert, siehe CryptPi_pw
        [XmlElement("Pi_pw")]
        public string CryptPi_pw { get; set; } = string.Empty;
        [XmlIgnore]
        public string Pi_pw
        {
            get { return this.CryptPi_pw.ToDecrypt(); }
            set { this.CryptPi_pw = value == null ? string.Empty : value.ToCrypt(); }
        }

        public int Mahncode_id { get; set; }

        public int Artikel_id { get; set; }

        public int Vorgangsart_id { get; set; }

        public int Konto_id { get; set; }
        #endregion

        #region constructor
        /// <summary>
        /// Both ids start at int.MinValue so Validate can detect an instance whose ids were never
        /// assigned and report the access data as missing.
        /// </summary>
        public ObrilixEgubZugangsdatenData()
        {
            Firma_id = int.MinValue;
            Filiale_id = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Firma_id.Equals(int.MinValue) ||
                Filiale_id.Equals(int.MinValue))
            {
                errorText = "Zugangsdaten sind nicht vorhanden.";
                return false;
            }

            StringBuilder errorBuilder = new StringBuilder();
            // The checks read the decrypting wrappers, so each credential is decrypted here and
            // again in the branch below. The heading line is added once, followed by one line per
            // empty field.
            if (string.IsNullOrEmpty(Pi_bueronr) || string.IsNullOrEmpty(Pi_nr) || string.IsNullOrEmpty(Pi_pw) || string.IsNullOrEmpty(Bueronr))
            {
                errorBuilder.AppendLine("Zugangsdaten sind nicht vollständig: ");
                if (string.IsNullOrEmpty(Pi_bueronr))
                {
                    errorBuilder.AppendLine("Pi_bueronr ist leer");
                }
                if (string.IsNullOrEmpty(Pi_nr))
                {
                    errorBuilder.AppendLine("Pi_nr ist leer");
                }
                if (string.IsNullOrEmpty(Pi_pw))
                {
                    errorBuilder.AppendLine("Pi_pw ist leer");
                }
                if (string.IsNullOrEmpty(Bueronr))
                {
                    errorBuilder.AppendLine("Bueronr ist leer");
                }
            }
            // Mahncode_id fails only when negative, so 0 is accepted. Vorgangsart_id and Konto_id
            // fail only at exactly 0 and accept negative values, and Artikel_id is not checked.
            // Example: Mahncode_id 0, Vorgangsart_id 0 and Konto_id 5 add the heading and only
            // 'Vorgangsart_id ist leer'.
            if (0 > Mahncode_id || 0 == Vorgangsart_id || 0 == Konto_id)
            {
                errorBuilder.AppendLine("Vorgabewerte sind nicht vollständig: ");
                if (0 > Mahncode_id)
                {
                    errorBuilder.AppendLine("Mahncode_id ist leer");
                }
                if (0 == Vorgangsart_id)
                {
                    errorBuilder.AppendLine("Vorgangsart_id ist leer");
                }
                if (0 == Konto_id)
                {
                    errorBuilder.AppendLine("Konto_id ist leer");
                }
            }
            // Trim drops the trailing line break left by the last AppendLine, so the text ends
            // with the last field message.
            if (0 < errorBuilder.Capacity)
            {
                errorText = errorBuilder.ToString().Trim();
            }

            // The result depends only on whether any message was collected. With all credentials
            // and defaults present the builder stays empty, the trimmed text is empty, and true is
            // returned.
            return string.IsNullOrEmpty(errorText);
        }
        #endregion

    }
}
