/*
 * Describes one bid for XML serialization: an identifier, an amount, the bidder's name lines,
 * address and contact data, a selection value and two dates. Every property has a ShouldSerialize
 * method that XmlSerializer calls before writing it, so unset values are omitted rather than
 * written as empty or nil elements. Strings count as unset when null or empty, nullable values
 * when null, and SELEKT while it is still ItemUnknown.
 */
using LorbeTor.CpXmlSchema;
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    public class GEBOT
    {
        /// <summary>
        /// Restwertbörse Angebot-ID
        /// </summary>
        public String GEBOTID { get; set; }

        /// <summary>
        /// In Euro
        /// </summary>
        public Decimal? GEBOTWERT { get; set; }

        /// <summary>
        /// Up to three name lines, each emitted independently, so GEBOTNAME2 can appear while
        /// GEBOTNAME1 is missing.
        /// </summary>
        public String GEBOTNAME1 { get; set; }

        public String GEBOTNAME2 { get; set; }

        public String GEBOTNAME3 { get; set; }

        public String GEBOTSTRASSE { get; set; }

        public String GEBOTLAND { get; set; }

        public String GEBOTPLZ { get; set; }

        public String GEBOTORT { get; set; }

        public String GEBOTTEL1 { get; set; }

        public String GEBOTFAX { get; set; }

        public String GEBOTEMAIL { get; set; }

        public String GEBOTMOBIL { get; set; }

        public String GEBOTKONTAKT { get; set; }

        public String GEBOTDEPART { get; set; }

        /// <summary>
        /// Serialized through its XmlEnum names, so Item0 to Item3 appear as the digits 0 to 3;
        /// ItemUnknown, the default, marks it as unset.
        /// </summary>
        public CpXmlSelektT SELEKT { get; set; }

        public DateTime? BINDEDATUM { get; set; }

        public DateTime? GEBOTDATUM { get; set; }

        // ==========

        public bool ShouldSerializeGEBOTID()
        {
            // An empty string is treated like null, so a blank ID is dropped instead of producing
            // an empty GEBOTID element.
            return !String.IsNullOrEmpty(GEBOTID);
        }

        public bool ShouldSerializeGEBOTWERT()
        {
            // Checking HasValue matters because XmlSerializer writes a null Nullable<T> as an
            // element with xsi:nil, and this keeps the element out instead.
            return GEBOTWERT.HasValue;
        }

        public bool ShouldSerializeGEBOTNAME1()
        {
            return !String.IsNullOrEmpty(GEBOTNAME1);
        }

        public bool ShouldSerializeGEBOTNAME2()
        {
            return !String.IsNullOrEmpty(GEBOTNAME2);
        }

        public bool ShouldSerializeGEBOTNAME3()
        {
            return !String.IsNullOrEmpty(GEBOTNAME3);
        }

        public bool ShouldSerializeGEBOTSTRASSE()
        {
            return !String.IsNullOrEmpty(GEBOTSTRASSE);
        }

        public bool ShouldSerializeGEBOTLAND()
        {
            return !String.IsNullOrEmpty(GEBOTLAND);
        }

        public bool ShouldSerializeGEBOTPLZ()
        {
            return !String.IsNullOrEmpty(GEBOTPLZ);
        }

        public bool ShouldSerializeGEBOTORT()
        {
            return !String.IsNullOrEmpty(GEBOTORT);
        }

        public bool ShouldSerializeGEBOTTEL1()
        {
            return !String.IsNullOrEmpty(GEBOTTEL1);
        }

        public bool ShouldSerializeGEBOTFAX()
        {
            return !String.IsNullOrEmpty(GEBOTFAX);
        }

        public bool ShouldSerializeGEBOTEMAIL()
        {
            return !String.IsNullOrEmpty(GEBOTEMAIL);
        }

        public bool ShouldSerializeGEBOTMOBIL()
        {
            return !String.IsNullOrEmpty(GEBOTMOBIL);
        }

        public bool ShouldSerializeGEBOTKONTAKT()
        {
            return !String.IsNullOrEmpty(GEBOTKONTAKT);
        }

        public bool ShouldSerializeGEBOTDEPART()
        {
            return !String.IsNullOrEmpty(GEBOTDEPART);
        }

        public bool ShouldSerializeSELEKT()
        {
            return SELEKT != CpXmlSelektT.ItemUnknown;
        }

        public bool ShouldSerializeBINDEDATUM()
        {
            return BINDEDATUM.HasValue;
        }

        public bool ShouldSerializeGEBOTDATUM()
        {
            return GEBOTDATUM.HasValue;
        }
    }
}
