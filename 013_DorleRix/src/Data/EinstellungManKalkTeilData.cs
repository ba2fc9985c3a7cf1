/*
 * Holds one part row of a manual calculation setting, tied to a zone through Zone_id. Price, time
 * and paint amounts are nullable decimals. The constructor marks Id and Zone_id unset with
 * int.MinValue. Validate checks them in that order and reports only the first that is still unset.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Data {
    public class EinstellungManKalkTeilData {

        public int Id { get; set; }
        public int Zone_id { get; set; }
        public string Name { get; set; }
        public decimal? Preis { get; set; }
        public decimal? Zeit { get; set; }
        public string Te_er { get; set; }
        public string Te_lo { get; set; }
        public string Te_la { get; set; }
        public decimal? Lackzeit { get; set; }
        public decimal? Pausch { get; set; }
        public decimal? Lackpauschal { get; set; }
        /// <summary>
        /// XmlSerializer skips Reparaturart_id and Lackart_id, so both read back null after an XML
        /// round trip.
        /// </summary>
        [XmlIgnore]
        public int? Reparaturart_id { get; set; }
        [XmlIgnore]
        public int? Lackart_id { get; set; }
        public string Ersatzteilnummer { get; set; }
        public string Arbeitsposnummer { get; set; }
        public decimal? Anzahl { get; set; }
        public decimal? Einzelpreis { get; set; }

        public EinstellungManKalkTeilData() {

            this.Id = int.MinValue;
            this.Zone_id = int.MinValue;
        }

        public bool Validate(out string errorText) {

            //initialisieren
            errorText = string.Empty;

            if (Id.Equals(int.MinValue)) {
                errorText = "Id nicht initialisiert.";
                return false;
            }
            if (Zone_id.Equals(int.MinValue)) {
                errorText = "Zone_id nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
