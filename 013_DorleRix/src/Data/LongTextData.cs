/*
 * Holds a Zeile number and Ltext for a Gu_Id and Gkz. XmlIgnore leaves GuNummer and GuDatum out of
 * XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    public class LongTextData
    {
        public int Gu_Id { get; set; }

        public string Gkz { get; set; }

        public int Zeile { get; set; }

        public string Ltext { get; set; }

        [XmlIgnore]
        public string GuNummer { get; set; }

        [XmlIgnore]
        public DateTime GuDatum { get; set; }
    }
}
