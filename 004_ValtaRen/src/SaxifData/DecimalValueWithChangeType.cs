/*
 * Maps a decimal XML text value with a Chg flag attribute.
 */
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
	public class DecimalValueWithChangeType
	{
		[XmlText]
		public decimal Value { get; set; }

		[XmlAttribute("Chg")]
		public BooleanTypes Chg { get; set; }
	}
}
