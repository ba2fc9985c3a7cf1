/*
 * Holds the figures of one cost calculation as nullable values and converts them into patch
 * entries for an update. ToPatchList passes each scalar property through a ToPatchString
 * extension, under its own name and the caller's parentProperty. It then folds the
 * AdditionalFields items, each rendered by AdditionalCalculationFieldsDto.ToPatchValueString, into
 * one extra entry via ToReplaceValueListString. Null and empty entries are removed before the list
 * is returned, so only fields that produced text reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CalculationDto : BaseDto
    {
        /// <summary>
        /// Every scalar property here is nullable, so any of them can be absent. ToPatchList names
        /// each one with a string literal equal to the property name, so renaming a property means
        /// renaming its literal there as well, or the patch will carry the old name.
        /// </summary>
        public decimal? SparePartsCosts { get; set; }
        public decimal? WageSum { get; set; }
        public decimal? PaintSum { get; set; }
        public decimal? AdditionalCosts { get; set; }
        public decimal? CostOfRepairNet { get; set; }
        public decimal? CostOfRepairGross { get; set; }
        public decimal? OldPartsTax { get; set; }
        /// <summary>
        /// Material, wage and paint each have an amount property and a separate percent property.
        /// Nothing in this class derives one from the other, so whoever fills the object must set
        /// both consistently.
        /// </summary>
        public decimal? MaterialReduction { get; set; }
        public decimal? MaterialReductionPercent { get; set; }
        public decimal? WageReduction { get; set; }
        public decimal? WageReductionPercent { get; set; }
        public decimal? PaintReduction { get; set; }
        public decimal? PaintReductionPercent { get; set; }
        /// <summary>
        /// Net and gross values are stored independently, and this class does no VAT arithmetic.
        /// The matching Vat values for cost of repair, previous damages reduction and sum reduction
        /// are separate properties further down, while NfaReduction has no Vat sibling.
        /// </summary>
        public decimal? NfaReductionNet { get; set; }
        public decimal? NfaReductionGross { get; set; }
        public decimal? PreviousDamagesReductionNet { get; set; }
        public decimal? PreviousDamagesReductionGross { get; set; }
        public decimal? SumReductionNet { get; set; }
        public decimal? SumReductionGross { get; set; }
        /// <summary>
        /// The Estimated… group here and the Estimate… group further down are distinct properties
        /// with distinct patch names. They must not be merged or swapped when mapping data in or
        /// out.
        /// </summary>
        public decimal? EstimatedCostOfRepairNet { get; set; }
        public decimal? EstimatedCostOfRepairGross { get; set; }
        public decimal? EstimatedSparePartsCosts { get; set; }
        public decimal? EstimatedWageSum { get; set; }
        public decimal? EstimatedPaintSum { get; set; }
        /// <summary>
        /// ReductionValue and Betterment each pair an amount with an Int32 text type id. Each of
        /// the four is sent as its own patch entry.
        /// </summary>
        public decimal? ReductionValue { get; set; }
        public Int32? ReductionValueTextTypeId { get; set; }
        public decimal? Betterment { get; set; }
        public Int32? BettermentTextTypeId { get; set; }
        public decimal? RealizableValue { get; set; }
        public decimal? Deductible { get; set; }
        public decimal? AmountPaidOut { get; set; }
        public decimal? CostOfRepairVat { get; set; }
        public decimal? PreviousDamagesReductionVat { get; set; }
        public decimal? SumReductionVat { get; set; }
        public decimal? CostOfEmergencyRepairNet { get; set; }
        public decimal? CostOfEmergencyRepairGross { get; set; }
        public decimal? MaterialReductionValidation { get; set; }
        /// <summary>
        /// The …Cause strings go through the same ToPatchString call as the numbers, with no
        /// empty-string check of their own. Unlike
        /// AdditionalCalculationFieldsDto.ToPatchValueString, an empty Cause is passed on, and its
        /// entry is dropped only if ToPatchString itself returns null or empty.
        /// </summary>
        public String WageSumCause { get; set; }
        public String SparePartsCostsCause { get; set; }
        public String MaterialCause { get; set; }
        public String MaterialReductionCause { get; set; }
        public String PaintSumCause { get; set; }
        public String AdditionalCostsCause { get; set; }
        public String RepairSumCause { get; set; }
        public String OldPartsTaxCause { get; set; }
        public decimal? EstimateWageSum { get; set; }
        public decimal? EstimateSparePartsCosts { get; set; }
        public decimal? EstimateMaterialReduction { get; set; }
        public decimal? EstimatePaintSum { get; set; }
        public decimal? EstimateAdditionalCosts { get; set; }
        public decimal? EstimateOldPartsTax { get; set; }
        public decimal? EstimateCostOfRepairNet { get; set; }
        /// <summary>
        /// The …Difference values are stored as given, not computed from their Estimate…
        /// counterparts. This class never subtracts one from another, so they can disagree if only
        /// one side is updated.
        /// </summary>
        public decimal? EstimateWageSumDifference { get; set; }
        public decimal? EstimateSparePartsCostsDifference { get; set; }
        public decimal? EstimateMaterialReductionDifference { get; set; }
        public decimal? EstimatePaintSumDifference { get; set; }
        public decimal? EstimateAdditionalCostsDifference { get; set; }
        public decimal? EstimateOldPartsTaxDifference { get; set; }
        public decimal? EstimateCostOfRepairNetDifference { get; set; }
        public Int32? DeductibleChoiceId { get; set; }
        public Int32? DeductibleChoiceTextTypeId { get; set; }
        public String RepairCostAnnotation { get; set; }
        /// <summary>
        /// IsFictional and EvaluationOn are the only Boolean and DateTime members. They reach the
        /// patch through the ToPatchString overloads for those types.
        /// </summary>
        public Boolean? IsFictional { get; set; }
        public DateTime? EvaluationOn { get; set; }
        /// <summary>
        /// AdditionalFields is the only collection here and the only member missing from the main
        /// patch list. ToPatchList turns the whole list into a single extra entry.
        /// </summary>
        public List<AdditionalCalculationFieldsDto> AdditionalFields { get; set; }
        public Int32? RealizableCalculationTypeId { get; set; }
        public decimal? RealizableValueNet { get; set; }

        /// <summary>
        /// The result has at most one entry per scalar property plus one for AdditionalFields, and
        /// can be shorter or empty when fields produce no text.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Entries are built in declaration order, and that order survives the final filter.
            var additionalFieldPatchString = new List<string>
            {
                SparePartsCosts.ToPatchString("SparePartsCosts", parentProperty),
                WageSum.ToPatchString("WageSum", parentProperty),
                PaintSum.ToPatchString("PaintSum", parentProperty),
                AdditionalCosts.ToPatchString("AdditionalCosts", parentProperty),
                CostOfRepairNet.ToPatchString("CostOfRepairNet", parentProperty),
                CostOfRepairGross.ToPatchString("CostOfRepairGross", parentProperty),
                OldPartsTax.ToPatchString("OldPartsTax", parentProperty),
                MaterialReduction.ToPatchString("MaterialReduction", parentProperty),
                MaterialReductionPercent.ToPatchString("MaterialReductionPercent", parentProperty),
                WageReduction.ToPatchString("WageReduction", parentProperty),
                WageReductionPercent.ToPatchString("WageReductionPercent", parentProperty),
                PaintReduction.ToPatchString("PaintReduction", parentProperty),
                PaintReductionPercent.ToPatchString("PaintReductionPercent", parentProperty),
                NfaReductionNet.ToPatchString("NfaReductionNet", parentProperty),
                NfaReductionGross.ToPatchString("NfaReductionGross", parentProperty),
                PreviousDamagesReductionNet.ToPatchString("PreviousDamagesReductionNet", parentProperty),
                PreviousDamagesReductionGross.ToPatchString("PreviousDamagesReductionGross", parentProperty),
                SumReductionNet.ToPatchString("SumReductionNet", parentProperty),
                SumReductionGross.ToPatchString("SumReductionGross", parentProperty),
                EstimatedCostOfRepairNet.ToPatchString("EstimatedCostOfRepairNet", parentProperty),
                EstimatedCostOfRepairGross.ToPatchString("EstimatedCostOfRepairGross", parentProperty),
                EstimatedSparePartsCosts.ToPatchString("EstimatedSparePartsCosts", parentProperty),
                EstimatedWageSum.ToPatchString("EstimatedWageSum", parentProperty),
                EstimatedPaintSum.ToPatchString("EstimatedPaintSum", parentProperty),
                ReductionValue.ToPatchString("ReductionValue", parentProperty),
                ReductionValueTextTypeId.ToPatchString("ReductionValueTextTypeId", parentProperty),
                Betterment.ToPatchString("Betterment", parentProperty),
                BettermentTextTypeId.ToPatchString("BettermentTextTypeId", parentProperty),
                RealizableValue.ToPatchString("RealizableValue", parentProperty),
                Deductible.ToPatchString("Deductible", parentProperty),
                AmountPaidOut.ToPatchString("AmountPaidOut", parentProperty),
                CostOfRepairVat.ToPatchString("CostOfRepairVat", parentProperty),
                PreviousDamagesReductionVat.ToPatchString("PreviousDamagesReductionVat", parentProperty),
                SumReductionVat.ToPatchString("SumReductionVat", parentProperty),
                CostOfEmergencyRepairNet.ToPatchString("CostOfEmergencyRepairNet", parentProperty),
                CostOfEmergencyRepairGross.ToPatchString("CostOfEmergencyRepairGross", parentProperty),
                MaterialReductionValidation.ToPatchString("MaterialReductionValidation", parentProperty),
                WageSumCause.ToPatchString("WageSumCause", parentProperty),
                SparePartsCostsCause.ToPatchString("SparePartsCostsCause", parentProperty),
                MaterialCause.ToPatchString("MaterialCause", parentProperty),
                MaterialReductionCause.ToPatchString("MaterialReductionCause", parentProperty),
                PaintSumCause.ToPatchString("PaintSumCause", parentProperty),
                AdditionalCostsCause.ToPatchString("AdditionalCostsCause", parentProperty),
                RepairSumCause.ToPatchString("RepairSumCause", parentProperty),
                OldPartsTaxCause.ToPatchString("OldPartsTaxCause", parentProperty),
                EstimateWageSum.ToPatchString("EstimateWageSum", parentProperty),
                EstimateSparePartsCosts.ToPatchString("EstimateSparePartsCosts", parentProperty),
                EstimateMaterialReduction.ToPatchString("EstimateMaterialReduction", parentProperty),
                EstimatePaintSum.ToPatchString("EstimatePaintSum", parentProperty),
                EstimateAdditionalCosts.ToPatchString("EstimateAdditionalCosts", parentProperty),
                EstimateOldPartsTax.ToPatchString("EstimateOldPartsTax", parentProperty),
                EstimateCostOfRepairNet.ToPatchString("EstimateCostOfRepairNet", parentProperty),
                EstimateWageSumDifference.ToPatchString("EstimateWageSumDifference", parentProperty),
                EstimateSparePartsCostsDifference.ToPatchString("EstimateSparePartsCostsDifference", parentProperty),
                EstimateMaterialReductionDifference.ToPatchString("EstimateMaterialReductionDifference", parentProperty),
                EstimatePaintSumDifference.ToPatchString("EstimatePaintSumDifference", parentProperty),
                EstimateAdditionalCostsDifference.ToPatchString("EstimateAdditionalCostsDifference", parentProperty),
                EstimateOldPartsTaxDifference.ToPatchString("EstimateOldPartsTaxDifference", parentProperty),
                EstimateCostOfRepairNetDifference.ToPatchString("EstimateCostOfRepairNetDifference", parentProperty),
                DeductibleChoiceId.ToPatchString("DeductibleChoiceId", parentProperty),
                DeductibleChoiceTextTypeId.ToPatchString("DeductibleChoiceTextTypeId", parentProperty),
                RepairCostAnnotation.ToPatchString("RepairCostAnnotation", parentProperty),
                IsFictional.ToPatchString("IsFictional", parentProperty),
                EvaluationOn.ToPatchString("EvaluationOn", parentProperty),
                RealizableCalculationTypeId.ToPatchString("RealizableCalculationTypeId", parentProperty),
                RealizableValueNet.ToPatchString("RealizableValueNet", parentProperty)
            };
            // A null or empty AdditionalFields list adds no entry at all.
            if (AdditionalFields != null && AdditionalFields.Count > 0)
            {
                var list = new List<String>();
                foreach (var additionalCalculationFieldsDto in AdditionalFields)
                {
                    // Each item renders as a braced object ending in a comma, so even an item with
                    // nothing set contributes "{},".
                    list.Add(additionalCalculationFieldsDto.ToPatchValueString());
                }
                if (list.Count > 0)
                {
                    // Items are placed one per line. For two items the text is "{a},", a newline,
                    // then "{b},", and the last item keeps its trailing comma.
                    var joinedValues = String.Join(Environment.NewLine, list.Where(s => !String.IsNullOrEmpty(s)));

                    if (!String.IsNullOrEmpty(joinedValues))
                    {
                        // The whole joined block becomes one entry, named AdditionalFields and
                        // built with the same parentProperty as the scalar entries.
                        additionalFieldPatchString.Add(joinedValues.ToReplaceValueListString("AdditionalFields", parentProperty));
                    }
                }
            }
            // String.IsNullOrEmpty removes both null and empty entries, so the caller gets a new
            // list holding only non-empty strings.
            return additionalFieldPatchString.Where(s => !String.IsNullOrEmpty(s)).ToList();
        }
    }
}
