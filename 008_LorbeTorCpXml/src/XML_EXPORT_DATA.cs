/*
 * Defines the root of the export XML, named DATA, with scalar identifiers, nested sections and
 * three lists. ToXmlImportData turns an instance into XML_IMPORT_DATA, copying GUGUTACHTEN and
 * clearing branch and print fields on the copy while sharing the other sections with this object.
 * The ShouldSerialize methods let XmlSerializer skip null ids, empty strings, ItemUnknown flags
 * and null or empty lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace LorbeTor.CpXml
{
    /// <summary>
    /// XmlRoot makes the outer element DATA instead of the class name, so deserializing XML with
    /// any other root element fails.
    /// </summary>
    [XmlRoot("DATA")]
    public class XML_EXPORT_DATA
    {
        #region Properties

        public int? SM_ID { get; set; }

        public string FREMD_ID { get; set; }

        public CpXmlBooleanT IMPORT { get; set; }

        public int? EXTRA_ZU_SMID { get; set; }

        public string EXTRA_ART { get; set; }

        public int? DAT_CALCULATE_ID { get; set; }

        public int? DAT_VALUATE_ID { get; set; }

        public string RECHNUNGSNR { get; set; }

        public GUGUTACHTEN GUGUTACHTEN { get; set; }

        public GUADRESSE GUADRESSE { get; set; }

        public GUFAHRZEUG GUFAHRZEUG { get; set; }

        public ERGEBNISSE ERGEBNISSE { get; set; }

        public GUKALKULATION GUKALKULATION { get; set; }

        public GUBEWERTUNG GUBEWERTUNG { get; set; }

        public RESTWERT RESTWERT { get; set; }

        /// <summary>
        /// These attributes produce a GUFOTOS wrapper that holds one FOTO element per list entry.
        /// </summary>
        [XmlArray("GUFOTOS")]
        [XmlArrayItem("FOTO")]
        public List<FOTO> GUFOTOS { get; set; }

        public GURECHNUNG GURECHNUNG { get; set; }

        /// <summary>
        /// ZUZSCHREIBEN has no array attributes, so its entries use the serializer's default item
        /// element name for string inside a ZUZSCHREIBEN wrapper.
        /// </summary>
        public List<string> ZUZSCHREIBEN { get; set; }

        [XmlArray("ANHANGLISTE")]
        [XmlArrayItem("ANHANG_DOC")]
        public List<ANHANG_DOC> ANHANGLISTE { get; set; }

        /// <summary>
        /// Builds import data from this export. EXTRA_ZU_SMID, EXTRA_ART, GURECHNUNG and
        /// ZUZSCHREIBEN are not carried over. GUGUTACHTEN is copied; the other child objects and
        /// lists are assigned by reference.
        /// </summary>
        public XML_IMPORT_DATA ToXmlImportData()
        {
            // The scalar values are copied. Because the sections are shared, adding a FOTO to the
            // returned GUFOTOS list also adds it to this export's list.
            XML_IMPORT_DATA dataExport = new XML_IMPORT_DATA
            {
                SM_ID = this.SM_ID,
                FREMD_ID = this.FREMD_ID,
                IMPORT = this.IMPORT,
                DAT_CALCULATE_ID = this.DAT_CALCULATE_ID,
                DAT_VALUATE_ID = this.DAT_VALUATE_ID,
                RECHNUNGSNR = this.RECHNUNGSNR,
                GUGUTACHTEN = this.GUGUTACHTEN?.Clone(),
                GUADRESSE = this.GUADRESSE,
                GUFAHRZEUG = this.GUFAHRZEUG,
                ERGEBNISSE = this.ERGEBNISSE,
                GUKALKULATION = this.GUKALKULATION,
                GUBEWERTUNG = this.GUBEWERTUNG,
                RESTWERT = this.RESTWERT,
                GUFOTOS = this.GUFOTOS,
                ANHANGLISTE = this.ANHANGLISTE
            };

            // GUGUTACHTEN is a copy, so clearing the branch and print fields below leaves this
            // export object as it is.
            if(dataExport.GUGUTACHTEN != null)
            {
                dataExport.GUGUTACHTEN.FILIALE = string.Empty;
                dataExport.GUGUTACHTEN.VUNR = string.Empty;
                dataExport.GUGUTACHTEN.GUTACHTEN_PDF = string.Empty;
                dataExport.GUGUTACHTEN.DRUCKDATUM = null;

                // The three flag fields are reset to ItemUnknown, the value that the
                // ShouldSerialize methods in this namespace treat as absent.
                dataExport.GUGUTACHTEN.AUFTRAGSART = CpXmlAuftragT.ItemUnknown;
                dataExport.GUGUTACHTEN.VU_AN_RWBOERSE = CpXmlBooleanT.ItemUnknown;
                dataExport.GUGUTACHTEN.RG_SSH = CpXmlBooleanT.ItemUnknown;
            }

            // Each call creates a new object, but two calls yield two objects that share GUADRESSE
            // and the other referenced sections with each other and with this one.
            return dataExport;
        }

        public bool ShouldSerializeSM_ID()
        {
            return SM_ID.HasValue;
        }

        public bool ShouldSerializeFREMD_ID()
        {
            if (string.IsNullOrEmpty(FREMD_ID))
                return false;
            return true;
        }

        /// <summary>
        /// IMPORT = Item0 is written and ItemUnknown leaves it out; ToXmlImportData passes the
        /// value on unchanged.
        /// </summary>
        public bool ShouldSerializeIMPORT()
        {
            if (IMPORT == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeEXTRA_ZU_SMID()
        {
            return EXTRA_ZU_SMID.HasValue;
        }

        public bool ShouldSerializeEXTRA_ART()
        {
            if (string.IsNullOrEmpty(EXTRA_ART))
                return false;
            return true;
        }

        public bool ShouldSerializeDAT_CALCULATE_ID()
        {
            return DAT_CALCULATE_ID.HasValue;
        }

        public bool ShouldSerializeDAT_VALUATE_ID()
        {
            return DAT_VALUATE_ID.HasValue;
        }

        public bool ShouldSerializeRECHNUNGSNR()
        {
            if (string.IsNullOrEmpty(RECHNUNGSNR))
                return false;
            return true;
        }

        /// <summary>
        /// For a List, Count &lt;= 0 means Count == 0, so an empty list writes no GUFOTOS wrapper
        /// at all instead of an empty GUFOTOS element.
        /// </summary>
        public bool ShouldSerializeGUFOTOS()
        {
            if (GUFOTOS == null || GUFOTOS.Count <= 0)
                return false;
            return true;
        }

        /// <summary>
        /// ZUZSCHREIBEN is never carried into import data, but it is still written here when it has
        /// entries.
        /// </summary>
        public bool ShouldSerializeZUZSCHREIBEN()
        {
            if (ZUZSCHREIBEN == null || ZUZSCHREIBEN.Count <= 0)
                return false;
            return true;
        }

        public bool ShouldSerializeANHANGLISTE()
        {
            if (ANHANGLISTE == null || ANHANGLISTE.Count <= 0)
                return false;
            return true;
        }

        #endregion
    }
}
