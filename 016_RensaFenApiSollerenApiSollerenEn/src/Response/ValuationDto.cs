/*
 * Carries valuation figures, mostly nullable amounts, type ids and notes, and turns them into
 * patch strings. ToPatchList hands each scalar property, its name and a parent path to
 * CommonFunctions.ToPatchString, and collects the results in declaration order. The nested
 * DynamicValuationHint object is held but not patched; only its id is. The class derives from
 * BaseDto, but no BaseDto member appears in the list built here.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Enums;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Net and gross variants of each amount are separate properties; nothing in this class
    /// computes one from the other, so a caller that sets only one leaves the other null.
    /// </summary>
    public class ValuationDto : BaseDto
    {
        /// <summary>
        /// A nullable int id rather than the TaxationType enum; the class only stores and patches
        /// the number and does no mapping to enum members.
        /// </summary>
        public int? ReplacementValueTaxationTypeId { get; set; }
        public decimal? DifferentialTaxation { get; set; }
        public int? ReplacementValueGrossTextTypeId { get; set; }
        public decimal? ReplacementValueNet { get; set; }
        public decimal? ReplacementValueGross { get; set; }
        public int? SalvageValueTaxationTypeId { get; set; }
        public int? SalvageValueTextTypeId { get; set; }
        public decimal? SalvageValueNet { get; set; }
        public decimal? SalvageValueGross { get; set; }
        public decimal? CostOfModificationNet { get; set; }
        public decimal? CostOfModificationGross { get; set; }
        public decimal? CostOfDisposalNet { get; set; }
        public decimal? CostOfDisposalGross { get; set; }
        public decimal? DealerPurchaseValueNet { get; set; }
        public decimal? DealerPurchaseValueGross { get; set; }
        public decimal? DealerSalesValueNet { get; set; }
        public decimal? DealerSalesValueGross { get; set; }
        public decimal? OriginalPriceNet { get; set; }
        public decimal? OriginalPriceGross { get; set; }
        /// <summary>
        /// From and To are independent nullable values; each goes into its own patch entry, and
        /// this class never compares them.
        /// </summary>
        public decimal? DurationOfRepairFrom { get; set; }
        public decimal? DurationOfRepairTo { get; set; }
        public decimal? DurationOfReplacementFrom { get; set; }
        public decimal? DurationOfReplacementTo { get; set; }
        /// <summary>
        /// Type ids like this one are plain nullable ints, and their meaning is not resolved
        /// anywhere in this class.
        /// </summary>
        public int? LossOfUseTypeId { get; set; }
        public decimal? LossOfUseValue { get; set; }
        /// <summary>
        /// Reference-typed text, so null is possible just as with the nullable numbers, and it is
        /// passed to ToPatchString the same way.
        /// </summary>
        public string LossOfUseNotes { get; set; }
        public int? RentalCarTypeId { get; set; }
        public decimal? CostOfRentalCar { get; set; }
        public decimal? CostOfProvision { get; set; }
        public string RoadSafetyType { get; set; }
        public string ValuationType { get; set; }
        public string AssessmentAttribute { get; set; }
        public int? ValuationInfoId { get; set; }
        public string Hint { get; set; }
        public int? ValuationWageId { get; set; }
        public int? InputTaxReductionId { get; set; }
        public int? PermissionToRepairId { get; set; }
        /// <summary>
        /// Only a net list price is held; there is no gross counterpart as with the other price
        /// pairs.
        /// </summary>
        public decimal? ListNewPriceNet { get; set; }
        public decimal? RelativeVehicleValue { get; set; }
        /// <summary>
        /// Three-state flag: null, false and true are distinct values, and each reaches
        /// ToPatchString as such.
        /// </summary>
        public bool? HasDeedOfAssignment { get; set; }
        public int? InvoiceTypeId { get; set; }
        /// <summary>
        /// Gross, VAT and net of the provider invoice are three separate inputs; no sum or
        /// difference among them is formed here.
        /// </summary>
        public decimal? ProviderInvoiceGross { get; set; }
        public decimal? ProviderInvoiceVat { get; set; }
        public decimal? ProviderInvoiceNet { get; set; }
        public bool? IsSameValueAsBilledInvoice { get; set; }
        public int? PlausibilityRatingId { get; set; }
        /// <summary>
        /// Only this id, not the DynamicValuationHint object below, appears in the patch list.
        /// </summary>
        public int? DynamicValuationHintId { get; set; }
        /// <summary>
        /// Nested object kept for reading; ToPatchList skips it, so changes made to it are not
        /// turned into patch strings by this class.
        /// </summary>
        public DynamicValuationHintDto DynamicValuationHint { get; set; }

        /// <summary>
        /// Returns one string per scalar property, 47 in all, in the order they are declared.
        /// parentProperty is passed on unchanged: VehicleDto.ToPatchList appends '/' to a non-empty
        /// prefix first, this method does not, so the prefix a caller passes must already have the
        /// form ToPatchString expects.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // The list is filled in one initializer, so its size never depends on the values;
            // whatever ToPatchString returns for a null property is kept as an entry, and nothing
            // is filtered out here.
            return new List<string>()
            {
                CommonFunctions.ToPatchString(ReplacementValueTaxationTypeId, nameof(ReplacementValueTaxationTypeId), parentProperty),
                CommonFunctions.ToPatchString(DifferentialTaxation, nameof(DifferentialTaxation), parentProperty),
                CommonFunctions.ToPatchString(ReplacementValueGrossTextTypeId, nameof(ReplacementValueGrossTextTypeId), parentProperty),
                CommonFunctions.ToPatchString(ReplacementValueNet, nameof(ReplacementValueNet), parentProperty),
                CommonFunctions.ToPatchString(ReplacementValueGross, nameof(ReplacementValueGross), parentProperty),
                CommonFunctions.ToPatchString(SalvageValueTaxationTypeId, nameof(SalvageValueTaxationTypeId), parentProperty),
                CommonFunctions.ToPatchString(SalvageValueTextTypeId, nameof(SalvageValueTextTypeId), parentProperty),
                CommonFunctions.ToPatchString(SalvageValueNet, nameof(SalvageValueNet), parentProperty),
                CommonFunctions.ToPatchString(SalvageValueGross, nameof(SalvageValueGross), parentProperty),
                CommonFunctions.ToPatchString(CostOfModificationNet, nameof(CostOfModificationNet), parentProperty),
                CommonFunctions.ToPatchString(CostOfModificationGross, nameof(CostOfModificationGross), parentProperty),
                CommonFunctions.ToPatchString(CostOfDisposalNet, nameof(CostOfDisposalNet), parentProperty),
                CommonFunctions.ToPatchString(CostOfDisposalGross, nameof(CostOfDisposalGross), parentProperty),
                CommonFunctions.ToPatchString(DealerPurchaseValueNet, nameof(DealerPurchaseValueNet), parentProperty),
                CommonFunctions.ToPatchString(DealerPurchaseValueGross, nameof(DealerPurchaseValueGross), parentProperty),
                CommonFunctions.ToPatchString(DealerSalesValueNet, nameof(DealerSalesValueNet), parentProperty),
                CommonFunctions.ToPatchString(DealerSalesValueGross, nameof(DealerSalesValueGross), parentProperty),
                CommonFunctions.ToPatchString(OriginalPriceNet, nameof(OriginalPriceNet), parentProperty),
                CommonFunctions.ToPatchString(OriginalPriceGross, nameof(OriginalPriceGross), parentProperty),
                CommonFunctions.ToPatchString(DurationOfRepairFrom, nameof(DurationOfRepairFrom), parentProperty),
                CommonFunctions.ToPatchString(DurationOfRepairTo, nameof(DurationOfRepairTo), parentProperty),
                CommonFunctions.ToPatchString(DurationOfReplacementFrom, nameof(DurationOfReplacementFrom), parentProperty),
                CommonFunctions.ToPatchString(DurationOfReplacementTo, nameof(DurationOfReplacementTo), parentProperty),

                CommonFunctions.ToPatchString(LossOfUseTypeId, nameof(LossOfUseTypeId), parentProperty),
                CommonFunctions.ToPatchString(LossOfUseValue, nameof(LossOfUseValue), parentProperty),
                CommonFunctions.ToPatchString(LossOfUseNotes, nameof(LossOfUseNotes), parentProperty),
                CommonFunctions.ToPatchString(RentalCarTypeId, nameof(RentalCarTypeId), parentProperty),
                CommonFunctions.ToPatchString(CostOfRentalCar, nameof(CostOfRentalCar), parentProperty),
                CommonFunctions.ToPatchString(CostOfProvision, nameof(CostOfProvision), parentProperty),
                CommonFunctions.ToPatchString(RoadSafetyType, nameof(RoadSafetyType), parentProperty),
                CommonFunctions.ToPatchString(ValuationType, nameof(ValuationType), parentProperty),
                CommonFunctions.ToPatchString(AssessmentAttribute, nameof(AssessmentAttribute), parentProperty),
                CommonFunctions.ToPatchString(ValuationInfoId, nameof(ValuationInfoId), parentProperty),
                CommonFunctions.ToPatchString(Hint, nameof(Hint), parentProperty),
                CommonFunctions.ToPatchString(ValuationWageId, nameof(ValuationWageId), parentProperty),
                CommonFunctions.ToPatchString(InputTaxReductionId, nameof(InputTaxReductionId), parentProperty),
                CommonFunctions.ToPatchString(PermissionToRepairId, nameof(PermissionToRepairId), parentProperty),
                CommonFunctions.ToPatchString(ListNewPriceNet, nameof(ListNewPriceNet), parentProperty),
                CommonFunctions.ToPatchString(RelativeVehicleValue, nameof(RelativeVehicleValue), parentProperty),
                CommonFunctions.ToPatchString(HasDeedOfAssignment, nameof(HasDeedOfAssignment), parentProperty),
                CommonFunctions.ToPatchString(InvoiceTypeId, nameof(InvoiceTypeId), parentProperty),
                CommonFunctions.ToPatchString(ProviderInvoiceGross, nameof(ProviderInvoiceGross), parentProperty),
                CommonFunctions.ToPatchString(ProviderInvoiceVat, nameof(ProviderInvoiceVat), parentProperty),
                CommonFunctions.ToPatchString(ProviderInvoiceNet, nameof(ProviderInvoiceNet), parentProperty),
                CommonFunctions.ToPatchString(IsSameValueAsBilledInvoice, nameof(IsSameValueAsBilledInvoice), parentProperty),
                CommonFunctions.ToPatchString(PlausibilityRatingId, nameof(PlausibilityRatingId), parentProperty),
                CommonFunctions.ToPatchString(DynamicValuationHintId, nameof(DynamicValuationHintId), parentProperty),
            };
            
        }
    }
}
