/*
 * Two settings, a date and a yes/no flag, for XmlSerializer, which calls each ShouldSerialize
 * method and writes a value only once it is set.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class EINSTELLDATEN_CC
    {
        public DateTime? RWFRISTCC { get; set; }

        public CpXmlBooleanT CCFZENTW { get; set; }

        // ==========

        public bool ShouldSerializeRWFRISTCC()
        {
            return RWFRISTCC.HasValue;
        }

        public bool ShouldSerializeCCFZENTW()
        {
            return CCFZENTW != CpXmlBooleanT.ItemUnknown;
        }
    }
}
