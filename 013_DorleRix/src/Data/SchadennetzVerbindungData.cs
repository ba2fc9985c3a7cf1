/*
 * Holds one connection record. The password Pw lives only in CryptPw, which XML stores under the
 * element name Pw, while Pw decodes on read and encodes on write.
 */
using CombiPlusCore;
using System.Xml.Serialization;
namespace DorleRix.Data
{
    public class SchadennetzVerbindungData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        // Pw wird verschluesselt gespeichert, siehe CryptPw
        [XmlElement("Pw")]
        public string CryptPw { get; set; } = string.Empty;
        /// <summary>
        /// Assigning null stores an empty string rather than encoding null, so this setter never
        /// leaves CryptPw null.
        /// </summary>
        [XmlIgnore]
        public string Pw
        {
            get { return this.CryptPw.ToDecrypt(); }
            set { this.CryptPw = value == null ? string.Empty : value.ToCrypt(); }
        }
        public string Url { get; set; }
        public string Server { get; set; }
        public int? Https { get; set; }
        public string Filialnr { get; set; }
        public string Partnernr { get; set; }
        public string Downloaddat { get; set; }
        public SchadennetzVerbindungData()
        {
        }
    }
}
