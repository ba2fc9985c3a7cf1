/*
 * Maps a SOAP 1.1 envelope, its body and a fault onto classes for XmlSerializer. The body and the
 * fault detail hold their content as raw XmlElement arrays, so a payload of any type can be
 * carried without a class of its own.
 */
using System.Xml;
using System.Xml.Serialization;

namespace RensaFenBasis.Soap
{
    /// <summary>
    /// SOAP 1.1 envelope as read and written by <see cref="SoapFactory"/>.
    /// </summary>
    [XmlType(Namespace = Envelope.SoapNamespace)]
    [XmlRoot(Namespace = Envelope.SoapNamespace, IsNullable = false)]
    public class Envelope
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public Body Body { get; set; }
    }

    [XmlType(Namespace = Envelope.SoapNamespace)]
    public class Body
    {
        /// <summary>
        /// XmlAnyElement gathers every child element of the body, whatever its name or namespace.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    /// <summary>
    /// SOAP 1.1 fault; its child elements carry no namespace.
    /// </summary>
    [XmlType(Namespace = Envelope.SoapNamespace)]
    [XmlRoot(Namespace = Envelope.SoapNamespace, IsNullable = false)]
    public class Fault
    {
        /// <summary>
        /// As an XmlQualifiedName, the fault code is written and read in prefix:name form, resolved
        /// against the namespace declarations in scope.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XmlQualifiedName faultcode { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faultstring { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "anyURI")]
        public string faultactor { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Detail detail { get; set; }
    }

    [XmlType(Namespace = Envelope.SoapNamespace)]
    public class Detail
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
