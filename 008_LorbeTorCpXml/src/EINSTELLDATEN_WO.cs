/*
 * Optional vehicle settings for XML serialization. XmlSerializer writes each property only when
 * its ShouldSerialize method returns true, which means a non-null date, a non-empty string or an
 * enum other than ItemUnknown.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class EINSTELLDATEN_WO
    {
        public DateTime? RWFRISTWO { get; set; }

        /// <summary>
        /// GETRIEBEWO has no ShouldSerialize method, so it is always written, whatever its value.
        /// </summary>
        public CpXmlGetriebeT GETRIEBEWO { get; set; }

        public CpXmlZustandT ZUSTANDWO { get; set; }

        public String EURONORMWO { get; set; }

        public CpXmlBooleanT BRANDWO { get; set; }

        public CpXmlBooleanT FAHRERWO { get; set; }

        // ==========

        public bool ShouldSerializeRWFRISTWO()
        {
            return RWFRISTWO.HasValue;
        }

        public bool ShouldSerializeZUSTANDWO()
        {
            return ZUSTANDWO != CpXmlZustandT.ItemUnknown;
        }

        public bool ShouldSerializeEURONORMWO()
        {
            return !String.IsNullOrEmpty(EURONORMWO);
        }

        public bool ShouldSerializeBRANDWO()
        {
            return BRANDWO != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeFAHRERWO()
        {
            return FAHRERWO != CpXmlBooleanT.ItemUnknown;
        }
    }
}
