using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Dieser Bereich enthält Daten zum Versicherer, der den Auftrag erteilt.
    /// </summary>
    public class Versicherung
    {
        /// <summary>
        /// A null number is left out instead of being written as 0.
        /// </summary>
        public int? GDVNummer { get; set; }
        public string Schadennummer { get; set; }
        public string Schadensart { get; set; }
        /// <summary>
        /// Not created by any constructor; it stays null unless set and is then not written.
        /// </summary>
        public Adresse Ansprechpartner { get; set; }


        /// <summary>
        /// Kept as free text; it is not tied to PartnerNetzEnum here.
        /// </summary>
        public string PartnerNetz { get; set; }

        #region ShouldSerialize

        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeGDVNummer()
        {
            return (GDVNummer.HasValue);
        }
        #endregion ShouldSerialize
    }
}
