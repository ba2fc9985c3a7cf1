/*
 * Root object mapped to the element DATA, holding a few scalar header values, the main sections as
 * child objects, and two lists written as wrapped element arrays. ToXmlExportData builds the
 * matching export object from it. The ShouldSerialize methods keep unset header values and empty
 * lists out of the XML.
 */
using LorbeTor.CpXmlSchema;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    [XmlRoot("DATA")]
    public class XML_IMPORT_DATA
    {
        /// <summary>
        /// CombiPlus intern Sonderedition
        /// </summary>
        public Int32? SM_ID { get; set; }

        /// <summary>
        /// CombiPlus intern Sonderedition
        /// </summary>
        public String FREMD_ID { get; set; }

        /// <summary>
        /// Import: 0 Gutachten wird neu angelegt, 1 bereits angelegtes Gutachten wird überschrieben
        /// </summary>
        public CpXmlBooleanT IMPORT { get; set; }

        /// <summary>
        /// CombiPlus intern
        /// </summary>
        public Int32? DAT_CALCULATE_ID { get; set; }

        /// <summary>
        /// CombiPlus intern
        /// </summary>
        public Int32? DAT_VALUATE_ID { get; set; }

        /// <summary>
        /// CombiPlus intern
        /// </summary>
        public String RECHNUNGSNR { get; set; }

        // ==========

        public GUGUTACHTEN GUGUTACHTEN { get; set; }

        /// <summary>
        /// Like GUGUTACHTEN before it and the sections after it, this has no ShouldSerialize
        /// method; XmlSerializer simply omits the element while the reference is null.
        /// </summary>
        public GUADRESSE GUADRESSE { get; set; }

        public GUFAHRZEUG GUFAHRZEUG { get; set; }

        public ERGEBNISSE ERGEBNISSE { get; set; }

        public GUKALKULATION GUKALKULATION { get; set; }

        public GUBEWERTUNG GUBEWERTUNG { get; set; }

        public VALUEPILOT VALUEPILOT { get; set; }

        public RESTWERT RESTWERT { get; set; }

        // ==========

        [XmlArray("GUFOTOS")]
        [XmlArrayItem("FOTO")]
        public List<FOTO> GUFOTOS { get; set; }

        /// <summary>
        /// As with GUFOTOS, XmlArray and XmlArrayItem write an ANHANGLISTE wrapper with one
        /// ANHANG_DOC child per entry. ShouldSerializeANHANGLISTE drops the wrapper when the list
        /// is null or empty.
        /// </summary>
        [XmlArray("ANHANGLISTE")]
        [XmlArrayItem("ANHANG_DOC")]
        public List<ANHANG_DOC> ANHANGLISTE { get; set; }

        // ==========

        /// <summary>
        /// Nur genutzte Eigenschaften übernehmen, hier nichts verändern.
        /// </summary>
        public XML_EXPORT_DATA ToXmlExportData()
        {
            // The new object receives the same references as this one, so both share the GUFOTOS
            // and ANHANGLISTE lists and a change made through either is seen by the other. IMPORT
            // is always set to Item0 regardless of this object's value, and VALUEPILOT is not
            // carried over.
            return new XML_EXPORT_DATA() {
                SM_ID = this.SM_ID,
                FREMD_ID = this.FREMD_ID,
                IMPORT = CpXmlBooleanT.Item0,
                DAT_CALCULATE_ID = this.DAT_CALCULATE_ID,
                DAT_VALUATE_ID = this.DAT_VALUATE_ID,
                RECHNUNGSNR = this.RECHNUNGSNR,
                GUGUTACHTEN = this.GUGUTACHTEN,
                GUADRESSE = this.GUADRESSE,
                GUFAHRZEUG = this.GUFAHRZEUG,
                ERGEBNISSE = this.ERGEBNISSE,
                GUKALKULATION = this.GUKALKULATION,
                GUBEWERTUNG = this.GUBEWERTUNG,
                RESTWERT = this.RESTWERT,
                GUFOTOS = this.GUFOTOS,
                ANHANGLISTE = this.ANHANGLISTE,
            };
        }

        public bool ShouldSerializeSM_ID()
        {
            return this.SM_ID.HasValue;
        }

        public bool ShouldSerializeFREMD_ID()
        {
            return !String.IsNullOrEmpty(this.FREMD_ID);
        }

        public bool ShouldSerializeIMPORT()
        {
            // IMPORT is omitted only while it is ItemUnknown; Item0 and Item1 are written as 0 and
            // 1.
            return this.IMPORT != CpXmlBooleanT.ItemUnknown;
        }

        public bool ShouldSerializeDAT_CALCULATE_ID()
        {
            return this.DAT_CALCULATE_ID.HasValue;
        }

        public bool ShouldSerializeDAT_VALUATE_ID()
        {
            return this.DAT_VALUATE_ID.HasValue;
        }

        public bool ShouldSerializeRECHNUNGSNR()
        {
            return !String.IsNullOrEmpty(this.RECHNUNGSNR);
        }

        public bool ShouldSerializeGUFOTOS()
        {
            return (this.GUFOTOS != null && this.GUFOTOS.Count > 0);
        }

        public bool ShouldSerializeANHANGLISTE()
        {
            return (this.ANHANGLISTE != null && this.ANHANGLISTE.Count > 0);
        }
    }
}
