/*
 * Summary data for a set of bids, prepared for XML serialization: identifiers, dates, a count, a
 * status and two PDF references. Each property except STATUS has a ShouldSerialize method. Strings
 * are written only when non-empty, and nullable values only when set.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class GEBOTE_ALLG
    {
        public String BOERSEID { get; set; }

        public String LOCALID { get; set; }

        public DateTime? DATUM { get; set; }

        public DateTime? FRIST { get; set; }

        public Int32? GEBOTE { get; set; }

        public DateTime? BINDEDATUM_B { get; set; }

        /// <summary>
        /// STATUS has no ShouldSerialize method and CpXmlStatusT has no ItemUnknown, so it is
        /// always written, as eingestellt if never assigned.
        /// </summary>
        public CpXmlStatusT STATUS { get; set; }

        public String GEBOTE_PDF { get; set; }

        public String GEBOTE_PDF2 { get; set; }

        // ==========

        public bool ShouldSerializeBOERSEID()
        {
            return !String.IsNullOrEmpty(BOERSEID);
        }

        public bool ShouldSerializeLOCALID()
        {
            return !String.IsNullOrEmpty(LOCALID);
        }

        public bool ShouldSerializeDATUM()
        {
            return DATUM.HasValue;
        }

        public bool ShouldSerializeFRIST()
        {
            return FRIST.HasValue;
        }

        public bool ShouldSerializeGEBOTE()
        {
            return GEBOTE.HasValue;
        }

        public bool ShouldSerializeBINDEDATUM_B()
        {
            return BINDEDATUM_B.HasValue;
        }

        public bool ShouldSerializeGEBOTE_PDF()
        {
            return !String.IsNullOrEmpty(GEBOTE_PDF);
        }

        public bool ShouldSerializeGEBOTE_PDF2()
        {
            return !String.IsNullOrEmpty(GEBOTE_PDF2);
        }
    }
}
