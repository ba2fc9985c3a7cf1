/*
 * XmlSerializer mapping of a SOAP Fault element onto its faultcode, faultstring and faultactor
 * children.
 */
using System.Xml.Serialization;

namespace LormeMex.DAT.Basis
{
    [XmlRoot(ElementName = "Fault")]
    public class DatSoapFault
    {
        [XmlElement(ElementName = "faultcode")]
        public string FaultCode { get; set; }
        [XmlElement(ElementName = "faultstring")]
        public string FaultDescription { get; set; }
        [XmlElement(ElementName = "faultactor")]
        public string FaultActor { get; set; }
    }
}
