/*
 * Carries a vehicle's reduced market value figures: damage and merchantability factors, several
 * model values, average, expert and manual values, and repair, labor and parts costs. Each
 * nullable number and each of the two CurrencyAmountType costs has a ShouldSerialize method that
 * XmlSerializer calls by name, so only values that were set appear in the XML. There is no
 * constructor, so every property starts null and a fresh instance serializes as an empty element.
 * Vehicle creates one in its constructor, so a serialized Vehicle carries that empty element until
 * values are set.
 */
namespace ValtaRen.SaxifData
{
    using System;

    public class ReducedMarketValue
    {
        public decimal? DamageSeverity { get; set; }
        public decimal? Merchantability { get; set; }
        public decimal? PreviousDamageFactor { get; set; }
        public decimal? HamburgerModelValue { get; set; }
        public decimal? RuhkopfSahmModelValue { get; set; }
        public decimal? HalbgewachsModelValue { get; set; }
        public decimal? BVSKModelValue { get; set; }
        public decimal? AverageValue { get; set; }
        public decimal? ExpertValue { get; set; }
        /// <summary>
        /// RepairCost and RepairCostTotal are objects, not nullable numbers. Nothing creates them
        /// here, so both start null and stay out of the output until assigned.
        /// </summary>
        public CurrencyAmountType RepairCost { get; set; }
        public decimal? LaborCost { get; set; }
        public CurrencyAmountType RepairCostTotal { get; set; }
        public decimal? ThirteenVGT { get; set; }
        public decimal? Schlund { get; set; }
        public decimal? Heintges { get; set; }
        public decimal? Kasseler { get; set; }
        public decimal? PartsCost { get; set; }
        /// <summary>
        /// SelectedModel and LastCalculationItemId have no ShouldSerialize method. As plain
        /// strings, XmlSerializer already leaves them out when null, but an empty string still
        /// writes an empty element.
        /// </summary>
        public string SelectedModel { get; set; }
        public decimal? VehicleDeprecation { get; set; }
        public string LastCalculationItemId { get; set; }
        public decimal? ManualValue { get; set; }
        public decimal? MarketRelevanceModelValue { get; set; }
        public decimal? ModelDamageSeverity { get; set; }
        public decimal? ModelMerchantability { get; set; }
        public decimal? ModelPreviousDamageFactor { get; set; }
        public decimal? DamageInterventionFactor { get; set; }
        public decimal? DamageClassification { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the property name, and
        /// writes DamageSeverity only when it returns true. Renaming either side quietly breaks the
        /// pairing. Without the method, a null value would be written as an element marked xsi:nil.
        /// For example, DamageSeverity = 0 is written as 0, while null writes nothing.
        /// </summary>
        public Boolean ShouldSerializeDamageSeverity()
        {
            return DamageSeverity.HasValue;
        }

        public Boolean ShouldSerializeMerchantability()
        {
            return Merchantability.HasValue;
        }

        public Boolean ShouldSerializePreviousDamageFactor()
        {
            return PreviousDamageFactor.HasValue;
        }

        public Boolean ShouldSerializeHamburgerModelValue()
        {
            return HamburgerModelValue.HasValue;
        }

        public Boolean ShouldSerializeRuhkopfSahmModelValue()
        {
            return RuhkopfSahmModelValue.HasValue;
        }

        public Boolean ShouldSerializeHalbgewachsModelValue()
        {
            return HalbgewachsModelValue.HasValue;
        }

        public Boolean ShouldSerializeBVSKModelValue()
        {
            return BVSKModelValue.HasValue;
        }

        public Boolean ShouldSerializeAverageValue()
        {
            return AverageValue.HasValue;
        }

        public Boolean ShouldSerializeExpertValue()
        {
            return ExpertValue.HasValue;
        }

        /// <summary>
        /// For an object property the test is a null check rather than HasValue. An assigned
        /// CurrencyAmountType is written even if its own fields are empty.
        /// </summary>
        public Boolean ShouldSerializeRepairCost()
        {
            return RepairCost != null;
        }

        public Boolean ShouldSerializeLaborCost()
        {
            return LaborCost.HasValue;
        }

        public Boolean ShouldSerializeRepairCostTotal()
        {
            return RepairCostTotal != null;
        }

        public Boolean ShouldSerializeThirteenVGT()
        {
            return ThirteenVGT.HasValue;
        }

        public Boolean ShouldSerializeSchlund()
        {
            return Schlund.HasValue;
        }

        public Boolean ShouldSerializeHeintges()
        {
            return Heintges.HasValue;
        }

        public Boolean ShouldSerializeKasseler()
        {
            return Kasseler.HasValue;
        }

        public Boolean ShouldSerializePartsCost()
        {
            return PartsCost.HasValue;
        }

        public Boolean ShouldSerializeVehicleDeprecation()
        {
            return VehicleDeprecation.HasValue;
        }

        public Boolean ShouldSerializeManualValue()
        {
            return ManualValue.HasValue;
        }

        public Boolean ShouldSerializeMarketRelevanceModelValue()
        {
            return MarketRelevanceModelValue.HasValue;
        }

        public Boolean ShouldSerializeModelDamageSeverity()
        {
            return ModelDamageSeverity.HasValue;
        }

        public Boolean ShouldSerializeModelMerchantability()
        {
            return ModelMerchantability.HasValue;
        }

        public Boolean ShouldSerializeModelPreviousDamageFactor()
        {
            return ModelPreviousDamageFactor.HasValue;
        }

        public Boolean ShouldSerializeDamageInterventionFactor()
        {
            return DamageInterventionFactor.HasValue;
        }

        /// <summary>
        /// This is the last pair. A property added to the class needs its own method with the exact
        /// matching name to be left out when unset.
        /// </summary>
        public Boolean ShouldSerializeDamageClassification()
        {
            return DamageClassification.HasValue;
        }
    }
}
