/*
 * Maps an XML element with a decimal amount as its text and with Cur and Unit attributes.
 */
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
	public class CurrencyAmountPerUnitType
	{
		[XmlText]
		public decimal Value { get; set; }

		[XmlAttribute("Cur")]
		public string Currency { get; set; }

		[XmlAttribute("Unit")]
		public string Unit { get; set; }
	}
}
