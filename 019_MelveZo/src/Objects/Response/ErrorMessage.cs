/*
 * Error part of a response: the text comes from a Message element and its kind from a Type
 * attribute.
 */
namespace MelveZo.Objects.Response
{
    using System.Xml.Serialization;

    public class ErrorMessage
    {
        [XmlElement("Message")]
        public string Message { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }
    }
}
