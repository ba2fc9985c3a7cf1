/*
 * Holds one text line of a valuation output under lowercase XML element names. Order, amount and
 * isSeparator are left out when null, while OutputLineId keeps its property name as its element
 * name.
 */
namespace ValtaRen.SaxifData
{
    using System.Xml.Serialization;

    public class TextLineValuation
    {
        [XmlElement("order")]
        public int? Order { get; set; }
        [XmlElement("text")]
        public string Text { get; set; }
        [XmlElement("currency")]
        public string Currency { get; set; }
        [XmlElement("amount")]
        public decimal? Amount { get; set; }
        [XmlElement("isSeparator")]
        public bool? IsSeparator { get; set; }
        public string OutputLineId { get; set; }

        public bool ShouldSerializeOrder()
        {
            return Order.HasValue;
        }

        public bool ShouldSerializeAmount()
        {
            return Amount.HasValue;
        }

        public bool ShouldSerializeIsSeparator()
        {
            return IsSeparator.HasValue;
        }
    }
}
