/*
 * Holds one text entry whose RTF body travels in XML as Base64 under Content, while Titel and Text
 * appear as Category and Name.
 */
using System.Text;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class TexteData
    {
        public int Tinr { get; set; }
        public int Tenr { get; set; }
        [System.Xml.Serialization.XmlElement("Category")]
        public string Titel { get; set; }
        [System.Xml.Serialization.XmlElement("Name")]
        public string Text { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Rtf { get; set; }
        [System.Xml.Serialization.XmlElement("Content")]
        public string RtfBase64
        {
            // Encodes UTF-8 and then Base64, so Rtf "{\rtf1}" becomes "e1xydGYxfQ=="; a null Rtf
            // yields null. The setter reverses this, and a value that is not valid Base64 throws
            // FormatException.
            get => Rtf == null ? null : System.Convert.ToBase64String(Encoding.UTF8.GetBytes(Rtf));
            set => Rtf = Encoding.UTF8.GetString(System.Convert.FromBase64String(value));
        }
        public string Rot { get; set; }
        public string Fix { get; set; }
        public TexteData()
        {
        }
    }
}
