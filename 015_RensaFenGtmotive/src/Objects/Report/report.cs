// The report answer of the Gtmotive estimate service; each member holds one format as Base64.
namespace RensaFenGtmotive.Objects.Report
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class report {
        public string estimate { get; set; }
        public string estimateRTF { get; set; }
        public string estimateHTML { get; set; }
    }
}
