/*
 * XML-serializable input block of a calculation: a record string, six per-unit currency rates,
 * block codes written as IDBlockCodes, and options written as a CalculationOptions list of
 * NameValuePair elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
	public class CLASSInput
	{
		public string XRecords { get; set; }
		public CurrencyAmountPerUnitType Rate1 { get; set; }
		public CurrencyAmountPerUnitType Rate2 { get; set; }
		public CurrencyAmountPerUnitType Rate3 { get; set; }
		public CurrencyAmountPerUnitType Rate5 { get; set; }
		public CurrencyAmountPerUnitType RatePaint1 { get; set; }
		public CurrencyAmountPerUnitType RatePaint2 { get; set; }

		[XmlElement("IDBlockCodes")]
		public IdBlockCodes IdBlockCodes { get; set; }

		[XmlArray("CalculationOptions")]
		[XmlArrayItem("NameValuePair")]
		public List<CalculationOptionType> CalculationOptions { get; set; }
	}
}
