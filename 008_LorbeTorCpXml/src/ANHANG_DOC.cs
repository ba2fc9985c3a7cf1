/*
 * Describes one attached document and writes the INHALT bytes as base64 text; TYP starts as
 * Sonstige and keeps that value when deserialized XML has no TYP element.
 */
using System.Xml.Serialization;


namespace LorbeTor.CpXml
{
    public class ANHANG_DOC
    {
        #region Properties

        public string NAME { get; set; }

        public string ERWEITERUNG { get; set; }

        public CpXmlAnhangDocTyp TYP { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] INHALT { get; set; }

        #endregion

        #region Constructors

        public ANHANG_DOC()
        {
            TYP = CpXmlAnhangDocTyp.Sonstige;
        }

        #endregion
    }
}
