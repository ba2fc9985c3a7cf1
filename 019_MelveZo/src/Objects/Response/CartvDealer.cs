// Anforderungen vom Partner an Response Nachricht
namespace MelveZo.Objects.Response
{
    using System;

    /// <summary>
    /// Dealer entry in a salvage offer list. All text fields start as empty strings, so an element
    /// missing from the XML reads as empty rather than null.
    /// </summary>
    public class CartvDealer
    {
        public string serviceId { get; set; } = string.Empty;
        public string company { get; set; } = string.Empty;
        public string currency { get; set; } = string.Empty;
        public string offer { get; set; } = string.Empty;
        public DateTime? validUntil { get; set; }
        public string street { get; set; } = string.Empty;
        public string zip { get; set; } = string.Empty;
        public string country { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public string phone { get; set; } = string.Empty;
        public string email { get; set; } = string.Empty;

        /// <summary>
        /// Decimal view of offer, recomputed on every read through CartvHelper.GetDecimalValue and
        /// kept out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? Offer
        {
            get { return CartvHelper.GetDecimalValue(offer); }
        }
    }
}
