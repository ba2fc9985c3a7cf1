/*
 * Maps an XML element with a decimal amount as its text plus Cur and WithVAT attributes.
 */
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
	public class CurrencyAmountType
	{
		[XmlText]
		public decimal Value { get; set; }

		[XmlAttribute("Cur")]
		public string Currency { get; set; }

		[XmlAttribute("WithVAT")]
		public decimal WithVat { get; set; }
	}
}
