/*
 * Maps a string XML text value with a Chg flag attribute.
 */
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
	public class StringValueWithChangeType
	{
		[XmlText]
		public string Value { get; set; }

		[XmlAttribute("Chg")]
		public BooleanTypes Chg { get; set; }
	}
}
