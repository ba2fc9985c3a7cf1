/*
 * Root of a check result. It holds identifiers, the car count, the price range as text with
 * decimal views, and one nested block each for valuation, two corridors, rental car, salvage
 * forecast and vehicle details. Any nested block stays null when its element is missing.
 */
using System;
using System.Xml.Serialization;

namespace MelveZo.Objects.Response
{
    [XmlRoot("root")]
    public class RootQCheck
    {
        public string cartvNumber { get; set; }
        public string operationID { get; set; }
        /// <summary>
        /// Non-nullable, so a missing operationDate element leaves DateTime.MinValue.
        /// </summary>
        public DateTime operationDate { get; set; }
        public string pdfId { get; set; }
        public int? carCount { get; set; }
        [XmlIgnore]
        public decimal? PriceMax
        {
            get { return CartvHelper.GetDecimalValue(priceMax); }
        }

        public string priceMax { get; set; }
        [XmlIgnore]
        public decimal? PriceMin
        {
            get { return CartvHelper.GetDecimalValue(priceMin); }
        }

        public string priceMin { get; set; }

        [XmlIgnore]
        public decimal? PriceAvg
        {
            get { return CartvHelper.GetDecimalValue(priceAvg); }
        }

        public string priceAvg { get; set; }

        public DatValuation datValuation { get; set; }
        public InternetCorridor internetCorridor { get; set; }
        public InternetCorridor cartvCorridor { get; set; }
        public DatRentalCar datRentalCar { get; set; }
        public SalvageForecast salvageForecast { get; set; }
        public VehicleDetails vehicleDetails { get; set; }
    }
}
