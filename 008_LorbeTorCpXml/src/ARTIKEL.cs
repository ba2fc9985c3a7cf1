/*
 * Models one article line for XML; optional text and amounts are written only when present, while
 * POSITION has no ShouldSerialize method and is therefore always written, even as 0.
 */
using System.Xml.Serialization;


namespace LorbeTor.CpXml
{
    public class ARTIKEL
    {
        #region Properties

        public int POSITION { get; set; }

        public string ARTIKELBEZEICHNUNG { get; set; }

        public decimal? ANZAHL { get; set; }

        public string EINHEIT { get; set; }

        public decimal? EINZELPREIS { get; set; }

        public decimal? BETRAG { get; set; }

        public string ARTIKELGRUPPE { get; set; }

        /// <summary>
        /// An empty name is omitted rather than written as an empty element.
        /// </summary>
        public bool ShouldSerializeARTIKELBEZEICHNUNG()
        {
            if (string.IsNullOrEmpty(ARTIKELBEZEICHNUNG))
                return false;
            return true;
        }

        /// <summary>
        /// A null ANZAHL drops the element, but ANZAHL = 0 is written as 0, so zero and missing
        /// stay distinguishable in the output.
        /// </summary>
        public bool ShouldSerializeANZAHL()
        {
            return ANZAHL.HasValue;
        }

        public bool ShouldSerializeEINHEIT()
        {
            if (string.IsNullOrEmpty(EINHEIT))
                return false;
            return true;
        }

        public bool ShouldSerializeEINZELPREIS()
        {
            return EINZELPREIS.HasValue;
        }

        public bool ShouldSerializeBETRAG()
        {
            return BETRAG.HasValue;
        }

        public bool ShouldSerializeARTIKELGRUPPE()
        {
            if (string.IsNullOrEmpty(ARTIKELGRUPPE))
                return false;
            return true;
        }

        #endregion
    }
}
