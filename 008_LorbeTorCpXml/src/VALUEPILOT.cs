/*
 * Holds two strings, VP_PDF and VP_XML; XmlSerializer emits each only when its ShouldSerialize
 * method finds it non-null and non-empty.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class VALUEPILOT
    {
        public String VP_PDF { get; set; }

        public String VP_XML { get; set; }

        // ==========

        public bool ShouldSerializeVP_PDF()
        {
            return !string.IsNullOrEmpty(VP_PDF);
        }

        public bool ShouldSerializeVP_XML()
        {
            return !string.IsNullOrEmpty(VP_XML);
        }
    }
}
