/*
 * Holds a postal address with optional coordinates for XML serialisation.
 */
namespace ValtaRen.SaxifData
{
    public class Address
    {
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountryISO { get; set; }

        public decimal? Latitude { get; set; }
        /// <summary>
        /// XmlSerializer calls this by naming convention, so a null latitude is left out of the XML
        /// instead of being written empty.
        /// </summary>
        public bool ShouldSerializeLatitude() { return Latitude.HasValue; }

        public decimal? Longitude { get; set; }
        public bool ShouldSerializeLongitude() { return Longitude.HasValue; }
    }
}
