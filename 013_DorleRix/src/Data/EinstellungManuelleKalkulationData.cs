/*
 * Holds one manually entered calculation setting as a plain property bag with no logic.
 * XmlSerializer writes every property except the two nullable id properties marked XmlIgnore,
 * which exist only in memory.
 */
using System.Xml.Serialization;

namespace DorleRix.Data
{
    public class EinstellungManuelleKalkulationData
    {
        #region Properties

        public int Art_id { get; set; }

        public int Zone_id { get; set; }

        public int Id { get; set; }

        public string Titel { get; set; }

        public string Untertitel { get; set; }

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
        /// XmlIgnore keeps this id out of the XML, so deserialization does not restore it and it
        /// stays null after a round trip.
        /// </summary>
        [XmlIgnore]
        public int? Reparaturart_id { get; set; }

        [XmlIgnore]
        public int? Lackart_id { get; set; }

        public string Ersatzteilnummer { get; set; }

        public string Arbeitsposnummer { get; set; }

        public decimal? Anzahl { get; set; }

        public decimal? Einzelpreis { get; set; }

        #endregion
    }
}
