using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    /// <summary>
    /// Mit Hilfe der Calculation Options kann bei der Rückgabe einer Kalkulation auf die USt. des Teilenetzwerkes (OEM Parts)
    /// Einfluss genommen werden. Dies geschieht durch übergeben der Optionen "tnwsteuer" und "opsteuer". Der
    /// zu übergebene Wert sollte jeweils die USt. des Landes entsprechen.
    /// </summary>
    public class CalculationOptions
    {
        /// <summary>
        /// Name/value pairs, such as "tnwsteuer" or "opsteuer" with the country's VAT rate.
        /// </summary>
        [XmlArray("NameValuePair")]
        public List<CalculationOptionType> NameValuePairs { get; set; }
    }

    public class CalculationOptionType
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
