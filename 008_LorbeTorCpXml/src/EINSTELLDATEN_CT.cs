/*
 * Carries one optional date and seven yes/no flags for XML serialization. XmlSerializer calls the
 * matching ShouldSerialize method before writing each property. A null date, or a flag still at
 * ItemUnknown (the enum's zero default), is therefore left out of the XML entirely. A new instance
 * produces no child elements until values are assigned.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class EINSTELLDATEN_CT
    {
        public DateTime? RWFRISTCT { get; set; }

        /// <summary>
        /// Item0 and Item1 serialize as the texts 0 and 1, and JA shares Item1's value.
        /// </summary>
        public CpXmlBooleanT CTHAND1 { get; set; }

        public CpXmlBooleanT CTHAND2 { get; set; }

        public CpXmlBooleanT CTGARANTIE { get; set; }

        public CpXmlBooleanT CTGWVS { get; set; }

        public CpXmlBooleanT CTEGARANTIE { get; set; }

        public CpXmlBooleanT CTSCHECKHEFT { get; set; }

        public CpXmlBooleanT CTKOMBI { get; set; }

        // ==========

        public bool ShouldSerializeRWFRISTCT()
        {
            return RWFRISTCT.HasValue;
        }

        public bool ShouldSerializeCTHAND1()
        {
            return CTHAND1 != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTHAND2()
        {
            return CTHAND2 != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTGARANTIE()
        {
            return CTGARANTIE != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTGWVS()
        {
            return CTGWVS != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTEGARANTIE()
        {
            return CTEGARANTIE != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTSCHECKHEFT()
        {
            return CTSCHECKHEFT != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeCTKOMBI()
        {
            return CTKOMBI != CpXmlBooleanT.ItemUnknown;
        }
    }
}
