/*
 * Location of a vehicle as country and post code text, passed on unchanged in the request.
 */
namespace MelveZo.Objects.Request
{
    using System.Xml.Serialization;

    public class Location
    {
        public string LocationCountry { get; set; }

        public string LocationPostCode { get; set; }
    }
}
