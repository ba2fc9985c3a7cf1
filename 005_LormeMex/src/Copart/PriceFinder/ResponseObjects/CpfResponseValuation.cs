/*
 * Valuation figures of a case response. Every price and mileage is a nullable decimal, so an unset
 * value is null rather than 0, and the two dates are kept as unparsed strings.
 */
namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResponseValuation
    {
        public string valuationDate { get; set; }
        public string valuationSourceDate { get; set; }
        public decimal? newVehiclePrice { get; set; }
        public decimal? newEquipmentPrice { get; set; }
        public decimal? mileageCorrectionPrice { get; set; }
        public decimal? registrationCorrectionPrice { get; set; }
        public decimal? valuatedEquipmentPrice { get; set; }
        /// <summary>
        /// Net and VAT figures are held as separate pairs for the margin, sales and purchase
        /// prices, and nothing here adds them together.
        /// </summary>
        public decimal? marginPriceNet { get; set; }
        public decimal? marginPriceVat { get; set; }
        public decimal? salesPriceNet { get; set; }
        public decimal? salesPriceVat { get; set; }
        public decimal? purchasePriceNet { get; set; }
        public decimal? purchasePriceVat { get; set; }
        public decimal? referenceMileage { get; set; }
        public decimal? basePrice { get; set; }
        public decimal? basePrice2 { get; set; }
    }
}
