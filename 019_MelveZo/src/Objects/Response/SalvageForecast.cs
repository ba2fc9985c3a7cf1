/*
 * Salvage value range and offer of a check result, held as text with decimal views, plus a list of
 * dealers.
 */
namespace MelveZo.Objects.Response
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class SalvageForecast
    {
        public string salvageFrom { get; set; }
        public string salvageTo { get; set; }
        public string salvageOfferInfo { get; set; }
        public string salvageOfferValue { get; set; }

        [XmlIgnore]
        public decimal? SalvageFrom
        {
            get { return CartvHelper.GetDecimalValue(salvageFrom); }
        }

        [XmlIgnore]
        public decimal? SalvageTo
        {
            get { return CartvHelper.GetDecimalValue(salvageTo); }
        }

        [XmlIgnore]
        public decimal? SalvageOfferValue
        {
            get { return CartvHelper.GetDecimalValue(salvageOfferValue); }
        }

        /// <summary>
        /// Read from a salvageOfferDealerList element that holds one cartvDealer element per entry,
        /// each deserialized as a CartvDealer.
        /// </summary>
        [XmlArray("salvageOfferDealerList")]
        [XmlArrayItem("cartvDealer")]
        public List<CartvDealer> salvageOfferDealerList { get; set; }
    }
}
