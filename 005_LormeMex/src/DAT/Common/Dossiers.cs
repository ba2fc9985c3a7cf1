/*
 * XML root wrapper that reads a namespaced Dossiers element into one Dossier, which starts as an
 * empty instance.
 */
using RensaFen.DatWebService;
using System.Xml.Serialization;

namespace LormeMex.DAT.Common
{
    [XmlRoot("Dossiers", Namespace = "http://www.dat.de/vxs")]
    public class Dossiers
    {
        [System.Xml.Serialization.XmlElement("Dossier")]
        public Dossier Dossier = new Dossier();
    }
}
