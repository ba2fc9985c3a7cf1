/*
 * Root cartvcheck element of a session reply, holding a response element and a Message element,
 * each null when absent.
 */
using System.Xml.Serialization;

namespace MelveZo.Objects.Response
{
    [XmlRoot("cartvcheck")]
    public class RootGetCarTvCheckSessionID
    {
        [XmlElement("response")]
        public ResponseGetCarTvCheckSessionID responseGetCarTvCheckSessionID { get; set; }
        public ErrorMessage Message { get; set; }
    }
}
