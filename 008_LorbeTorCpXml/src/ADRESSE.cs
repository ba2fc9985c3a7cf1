/*
 * Holds one address block for XML output, where each property name becomes the element name.
 * XmlSerializer calls the matching ShouldSerialize method while writing to decide whether to emit
 * that element. String elements are left out when null or empty, and GUKOPIE is left out when it
 * holds CpXmlBooleanT.ItemUnknown, so a sparsely filled address writes only the elements that
 * carry data. A method name must match its property name exactly; otherwise the serializer stops
 * consulting it and empty strings appear as empty elements.
 */
using System.Xml.Serialization;


namespace LorbeTor.CpXml
{
    /// <summary>
    /// The same class is used for every role in GUADRESSE, so changing which fields are written
    /// here changes all of those roles at once.
    /// </summary>
    public class ADRESSE
    {
        #region Properties

        /// <summary>
        /// Each property has a matching ShouldSerialize method below; a property added without one
        /// is written whenever it is non-null.
        /// </summary>
        public string ART { get; set; }

        public string ANREDE { get; set; }

        public string TITEL { get; set; }

        public string NAME1 { get; set; }

        public string NAME2 { get; set; }

        public string NAME3 { get; set; }

        public string STRASSE { get; set; }

        public string PLZ { get; set; }

        public string AKZ { get; set; }

        public string ORT { get; set; }

        public string ANSPRECH { get; set; }

        public string TELEFON { get; set; }

        public string TELEFAX { get; set; }

        public string MOBIL1 { get; set; }

        public string EMAIL { get; set; }

        public string FKZ { get; set; }

        public string FTYP { get; set; }

        /// <summary>
        /// GUKOPIE is a value-type enum and can never be null, so ItemUnknown is the value that
        /// stands for absence here.
        /// </summary>
        public CpXmlBooleanT GUKOPIE { get; set; }

        /// <summary>
        /// IsNullOrEmpty treats empty and null alike: ART = "" writes no ART element, while ART = "
        /// " (a single space) still writes one.
        /// </summary>
        public bool ShouldSerializeART()
        {
            if (string.IsNullOrEmpty(ART))
                return false;
            return true;
        }

        public bool ShouldSerializeANREDE()
        {
            if (string.IsNullOrEmpty(ANREDE))
                return false;
            return true;
        }

        public bool ShouldSerializeTITEL()
        {
            if (string.IsNullOrEmpty(TITEL))
                return false;
            return true;
        }

        public bool ShouldSerializeNAME1()
        {
            if (string.IsNullOrEmpty(NAME1))
                return false;
            return true;
        }

        public bool ShouldSerializeNAME2()
        {
            if (string.IsNullOrEmpty(NAME2))
                return false;
            return true;
        }

        public bool ShouldSerializeNAME3()
        {
            if (string.IsNullOrEmpty(NAME3))
                return false;
            return true;
        }

        public bool ShouldSerializeSTRASSE()
        {
            if (string.IsNullOrEmpty(STRASSE))
                return false;
            return true;
        }

        public bool ShouldSerializePLZ()
        {
            if (string.IsNullOrEmpty(PLZ))
                return false;
            return true;
        }

        public bool ShouldSerializeAKZ()
        {
            if (string.IsNullOrEmpty(AKZ))
                return false;
            return true;
        }

        public bool ShouldSerializeORT()
        {
            if (string.IsNullOrEmpty(ORT))
                return false;
            return true;
        }

        public bool ShouldSerializeANSPRECH()
        {
            if (string.IsNullOrEmpty(ANSPRECH))
                return false;
            return true;
        }

        public bool ShouldSerializeTELEFON()
        {
            if (string.IsNullOrEmpty(TELEFON))
                return false;
            return true;
        }

        public bool ShouldSerializeTELEFAX()
        {
            if (string.IsNullOrEmpty(TELEFAX))
                return false;
            return true;
        }

        public bool ShouldSerializeMOBIL1()
        {
            if (string.IsNullOrEmpty(MOBIL1))
                return false;
            return true;
        }

        public bool ShouldSerializeEMAIL()
        {
            if (string.IsNullOrEmpty(EMAIL))
                return false;
            return true;
        }

        public bool ShouldSerializeFKZ()
        {
            if (string.IsNullOrEmpty(FKZ))
                return false;
            return true;
        }

        public bool ShouldSerializeFTYP()
        {
            if (string.IsNullOrEmpty(FTYP))
                return false;
            return true;
        }

        /// <summary>
        /// Any value other than ItemUnknown is written, Item0 included, so a false flag still shows
        /// up in the XML.
        /// </summary>
        public bool ShouldSerializeGUKOPIE()
        {
            if (GUKOPIE == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        #endregion
    }
}
