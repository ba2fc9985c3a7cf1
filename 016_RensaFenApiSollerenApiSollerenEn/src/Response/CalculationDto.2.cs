/*
 * Holds the figures of one repair calculation as nullable values and turns them into patch
 * entries. ToPatchList makes one CommonFunctions.ToPatchString call per scalar property, keyed by
 * the literal property name and the caller's parentProperty. When AdditionalFields has items, it
 * renders each through AdditionalCalculationFieldsDto.ToPatchValueString, joins them line by line
 * and adds the block through CommonFunctions.ToReplaceValueListString. Entries that come back null
 * or empty are dropped before the list is returned. No value in the class is computed from
 * another: sums, reductions, VAT and differences are whatever the caller assigned.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis;
#endregion
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Carries all calculation related data
    /// </summary>
    public class CalculationDto : BaseDto
    {
        /// <summary>
        /// Sum of spare parts cost (material + spare parts); Correlates with SPSUM18
        /// </summary>
        public decimal? SparePartsCosts { get; set; }

        /// <summary>
        /// Like every scalar here it is nullable and patched under a key equal to its property
        /// name; CommonFunctions.ToPatchString decides what a null becomes, and empty results are
        /// removed at the end of ToPatchList.
        /// </summary>
        public decimal? WageSum { get; set; }

        /// <summary>
        /// Sum of paint cost; Correlates with LSSUM8
        /// </summary>
        public decimal? PaintSum { get; set; }
        /// <summary>
        /// Sum, total of all costs that does not fall into the categories of wages, spare parts or painting;
        /// Correlates with WASSUM12
        /// </summary>
        public decimal? AdditionalCosts { get; set; }
        /// <summary>
        /// Net, gross and CostOfRepairVat are independent values; nothing here checks that net plus
        /// VAT equals gross, so a caller changing one must keep the others in step.
        /// </summary>
        public decimal? CostOfRepairNet { get; set; }
        public decimal? CostOfRepairGross { get; set; }
        /// <summary>
        /// Tax which the client gets collected as for his material processed during the repair - VAT which he collected
        /// while selling cars and spare parts
        /// Correlates with RAB03 (called Alttr1 in old calc)
        /// </summary>
        public decimal? OldPartsTax { get; set; }
        /// <summary>
        /// Each reduction comes as an amount and a percent property. Both are patched separately
        /// and neither is derived from the other in this class, so setting only the percent leaves
        /// the amount unchanged.
        /// </summary>
        public decimal? MaterialReduction { get; set; }
        public decimal? MaterialReductionPercent { get; set; }
        public decimal? WageReduction { get; set; }
        public decimal? WageReductionPercent { get; set; }
        public decimal? PaintReduction { get; set; }
        public decimal? PaintReductionPercent { get; set; }
        /// <summary>
        /// Correlates with TOTMN
        /// </summary>
        public decimal? NfaReductionNet { get; set; }
        /// <summary>
        /// Correlates with TOT
        /// </summary>
        public decimal? NfaReductionGross { get; set; }
        /// <summary>
        /// Reduction due to pervious damages - Pre damage profit 
        /// Correlates with ZNDNAN
        /// </summary>
        public decimal? PreviousDamagesReductionNet { get; set; }
        /// <summary>
        /// Previous damages reduction gross - Alttot
        /// </summary>
        public decimal? PreviousDamagesReductionGross { get; set; }
        /// <summary>
        /// Reduction Sum - IMNET + wage_reduction
        /// </summary>
        public decimal? SumReductionNet { get; set; }
        /// <summary>
        /// SumReductionNet, SumReductionGross and SumReductionVat are sent exactly as assigned; no
        /// totals are added up here.
        /// </summary>
        public decimal? SumReductionGross { get; set; }
        /// <summary>
        /// Correlates with TOTMN
        /// </summary>
        public decimal? EstimatedCostOfRepairNet { get; set; }
        /// <summary>
        /// Correlates with TOT
        /// </summary>
        public decimal? EstimatedCostOfRepairGross { get; set; }
        /// <summary>
        /// The Estimated* amounts are distinct from the Estimate* values further down, and both
        /// groups are patched under their own keys.
        /// </summary>
        public decimal? EstimatedSparePartsCosts { get; set; }
        public decimal? EstimatedWageSum { get; set; }
        public decimal? EstimatedPaintSum { get; set; }
        /// <summary>
        /// ReductionValue and Betterment each travel with an int text-type id patched as a separate
        /// key; nothing here checks the id against the amount.
        /// </summary>
        public decimal? ReductionValue { get; set; }
        public int? ReductionValueTextTypeId { get; set; }
        public decimal? Betterment { get; set; }
        public int? BettermentTextTypeId { get; set; }
        /// <summary>
        /// RealizableValue and RealizableValueNet are separate properties and appear at different
        /// positions in the patch list.
        /// </summary>
        public decimal? RealizableValue { get; set; }
        /// <summary>
        /// An amount only; the chosen deductible option is held separately in DeductibleChoiceId
        /// and DeductibleChoiceTextTypeId.
        /// </summary>
        public decimal? Deductible { get; set; }
        /// <summary>
        /// Patched as its own amount; nothing here derives it from the repair cost, the deductible
        /// or any other figure.
        /// </summary>
        public decimal? AmountPaidOut { get; set; }
        /// <summary>
        /// VAT from repair
        /// Summe Rep.-Kosten Netto × aktuelle Ust. [15.69]
        /// </summary>
        public decimal? CostOfRepairVat { get; set; }
        /// <summary>
        /// previous damages reduction net [15.84] + VAT (default 19%)
        /// </summary>
        public decimal? PreviousDamagesReductionVat { get; set; }
        /// <summary>
        /// VAT from repair [15.94] + previous damages reduction [15.89]
        /// </summary>
        public decimal? SumReductionVat { get; set; }
        /// <summary>
        /// Emergency repair costs have only net and gross values, with no VAT property beside them.
        /// </summary>
        public decimal? CostOfEmergencyRepairNet { get; set; }
        public decimal? CostOfEmergencyRepairGross { get; set; }
        /// <summary>
        /// A decimal patched like the amounts; nothing in this class compares it with
        /// MaterialReduction.
        /// </summary>
        public decimal? MaterialReductionValidation { get; set; }
        /// <summary>
        /// The *Cause strings are passed to ToPatchString as they are, with no trimming, length
        /// check or validation here; only that helper and the final empty-entry filter decide
        /// whether a null or empty cause appears.
        /// </summary>
        public string WageSumCause { get; set; }
        public string SparePartsCostsCause { get; set; }
        public string MaterialCause { get; set; }
        public string MaterialReductionCause { get; set; }
        public string PaintSumCause { get; set; }
        /// <summary>
        /// Correlates with the field of the additional costs in the master data sheet of the order and thus results from
        /// the calculated additional costs as well.
        /// </summary>
        public string AdditionalCostsCause { get; set; }
        public string RepairSumCause { get; set; }
        public string OldPartsTaxCause { get; set; }

        /// <summary>
        /// The Estimate* values and their *Difference partners are stored values; no difference is
        /// computed here from an estimate and its actual amount.
        /// </summary>
        public decimal? EstimateWageSum { get; set; } //SPRLOHN
        public decimal? EstimateSparePartsCosts { get; set; } //SMATT
        public decimal? EstimateMaterialReduction { get; set; } //RAB02
        public decimal? EstimatePaintSum { get; set; } //SPRLACK
        public decimal? EstimateAdditionalCosts { get; set; } //SPRNEB
        public decimal? EstimateOldPartsTax { get; set; } //RAB01
        public decimal? EstimateCostOfRepairNet { get; set; } //TOTMN
        public decimal? EstimateWageSumDifference { get; set; } //SPRLOHN_D
        public decimal? EstimateSparePartsCostsDifference { get; set; } //SMATT
        public decimal? EstimateMaterialReductionDifference { get; set; } //RAB02_D
        public decimal? EstimatePaintSumDifference { get; set; } //SPRLACK_D
        public decimal? EstimateAdditionalCostsDifference { get; set; } //SPRNEB_D
        public decimal? EstimateOldPartsTaxDifference { get; set; } //RAB01_D
        public decimal? EstimateCostOfRepairNetDifference { get; set; } //TOTMN_D

        /// <summary>
        /// The option id and its text-type id are both patched as plain ints, without any lookup.
        /// </summary>
        public int? DeductibleChoiceId { get; set; }

        public int? DeductibleChoiceTextTypeId { get; set; }
        public string RepairCostAnnotation { get; set; }
        /// <summary>
        /// The factAndCircumstances in the CalculationXml
        /// </summary>
        public bool? IsFictional { get; set; }
        /// <summary>
        /// Handed to ToPatchString as a nullable DateTime, so that helper chooses its textual
        /// format.
        /// </summary>
        public DateTime? EvaluationOn { get; set; }
        /// <summary>
        /// Case related fields to be transferred to SilverDAT
        /// </summary>
        public List<AdditionalCalculationFieldsDto> AdditionalFields { get; set; }
        public int? RealizableCalculationTypeId { get; set; }
        public decimal? RealizableValueNet { get; set; }

        /// <summary>
        /// Each scalar maps to one ToPatchString call with a literal name string, so renaming a
        /// property also means editing its string here. The AdditionalFields block, if there is
        /// one, is appended after RealizableValueNet.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // List order follows the property declarations, except that AdditionalFields, declared
            // before RealizableCalculationTypeId, is added at the very end.
            List<string> patchString = new List<string>
                                       {
                                           CommonFunctions.ToPatchString(SparePartsCosts, "SparePartsCosts",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(WageSum, "WageSum", parentProperty),
                                           CommonFunctions.ToPatchString(PaintSum, "PaintSum", parentProperty),
                                           CommonFunctions.ToPatchString(AdditionalCosts, "AdditionalCosts",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(CostOfRepairNet, "CostOfRepairNet",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(CostOfRepairGross, "CostOfRepairGross",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(OldPartsTax, "OldPartsTax", parentProperty),
                                           CommonFunctions.ToPatchString(MaterialReduction, "MaterialReduction",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(MaterialReductionPercent,
                                                                         "MaterialReductionPercent", parentProperty),
                                           CommonFunctions.ToPatchString(WageReduction, "WageReduction", parentProperty),
                                           CommonFunctions.ToPatchString(WageReductionPercent, "WageReductionPercent",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(PaintReduction, "PaintReduction",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(PaintReductionPercent,
                                                                         "PaintReductionPercent", parentProperty),
                                           CommonFunctions.ToPatchString(NfaReductionNet, "NfaReductionNet",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(NfaReductionGross, "NfaReductionGross",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(PreviousDamagesReductionNet,
                                                                         "PreviousDamagesReductionNet", parentProperty),
                                           CommonFunctions.ToPatchString(PreviousDamagesReductionGross,
                                                                         "PreviousDamagesReductionGross", parentProperty),
                                           CommonFunctions.ToPatchString(SumReductionNet, "SumReductionNet",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(SumReductionGross, "SumReductionGross",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimatedCostOfRepairNet,
                                                                         "EstimatedCostOfRepairNet", parentProperty),
                                           CommonFunctions.ToPatchString(EstimatedCostOfRepairGross,
                                                                         "EstimatedCostOfRepairGross", parentProperty),
                                           CommonFunctions.ToPatchString(EstimatedSparePartsCosts,
                                                                         "EstimatedSparePartsCosts", parentProperty),
                                           CommonFunctions.ToPatchString(EstimatedWageSum, "EstimatedWageSum",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimatedPaintSum, "EstimatedPaintSum",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(ReductionValue, "ReductionValue",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(ReductionValueTextTypeId,
                                                                         "ReductionValueTextTypeId", parentProperty),
                                           CommonFunctions.ToPatchString(Betterment, "Betterment", parentProperty),
                                           CommonFunctions.ToPatchString(BettermentTextTypeId, "BettermentTextTypeId",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(RealizableValue, "RealizableValue",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(Deductible, "Deductible", parentProperty),
                                           CommonFunctions.ToPatchString(AmountPaidOut, "AmountPaidOut", parentProperty),
                                           CommonFunctions.ToPatchString(CostOfRepairVat, "CostOfRepairVat",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(PreviousDamagesReductionVat,
                                                                         "PreviousDamagesReductionVat", parentProperty),
                                           CommonFunctions.ToPatchString(SumReductionVat, "SumReductionVat",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(CostOfEmergencyRepairNet,
                                                                         "CostOfEmergencyRepairNet", parentProperty),
                                           CommonFunctions.ToPatchString(CostOfEmergencyRepairGross,
                                                                         "CostOfEmergencyRepairGross", parentProperty),
                                           CommonFunctions.ToPatchString(MaterialReductionValidation,
                                                                         "MaterialReductionValidation", parentProperty),
                                           CommonFunctions.ToPatchString(WageSumCause, "WageSumCause", parentProperty),
                                           CommonFunctions.ToPatchString(SparePartsCostsCause, "SparePartsCostsCause",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(MaterialCause, "MaterialCause", parentProperty),
                                           CommonFunctions.ToPatchString(MaterialReductionCause,
                                                                         "MaterialReductionCause", parentProperty),
                                           CommonFunctions.ToPatchString(PaintSumCause, "PaintSumCause", parentProperty),
                                           CommonFunctions.ToPatchString(AdditionalCostsCause, "AdditionalCostsCause",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(RepairSumCause, "RepairSumCause",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(OldPartsTaxCause, "OldPartsTaxCause",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateWageSum, "EstimateWageSum",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateSparePartsCosts,
                                                                         "EstimateSparePartsCosts", parentProperty),
                                           CommonFunctions.ToPatchString(EstimateMaterialReduction,
                                                                         "EstimateMaterialReduction", parentProperty),
                                           CommonFunctions.ToPatchString(EstimatePaintSum, "EstimatePaintSum",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateAdditionalCosts,
                                                                         "EstimateAdditionalCosts", parentProperty),
                                           CommonFunctions.ToPatchString(EstimateOldPartsTax, "EstimateOldPartsTax",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateCostOfRepairNet,
                                                                         "EstimateCostOfRepairNet", parentProperty),
                                           CommonFunctions.ToPatchString(EstimateWageSumDifference,
                                                                         "EstimateWageSumDifference", parentProperty),
                                           CommonFunctions.ToPatchString(EstimateSparePartsCostsDifference,
                                                                         "EstimateSparePartsCostsDifference",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateMaterialReductionDifference,
                                                                         "EstimateMaterialReductionDifference",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimatePaintSumDifference,
                                                                         "EstimatePaintSumDifference", parentProperty),
                                           CommonFunctions.ToPatchString(EstimateAdditionalCostsDifference,
                                                                         "EstimateAdditionalCostsDifference",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateOldPartsTaxDifference,
                                                                         "EstimateOldPartsTaxDifference",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(EstimateCostOfRepairNetDifference,
                                                                         "EstimateCostOfRepairNetDifference",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(DeductibleChoiceId, "DeductibleChoiceId",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(DeductibleChoiceTextTypeId,
                                                                         "DeductibleChoiceTextTypeId", parentProperty),
                                           CommonFunctions.ToPatchString(RepairCostAnnotation, "RepairCostAnnotation",
                                                                         parentProperty),
                                           CommonFunctions.ToPatchString(IsFictional, "IsFictional", parentProperty),
                                           CommonFunctions.ToPatchString(EvaluationOn, "EvaluationOn", parentProperty),
                                           CommonFunctions.ToPatchString(RealizableCalculationTypeId,
                                                                         "RealizableCalculationTypeId", parentProperty),
                                           CommonFunctions.ToPatchString(RealizableValueNet, "RealizableValueNet",
                                                                         parentProperty)
                                       };

            // A null or empty list adds no AdditionalFields entry at all, so the patch then
            // carries nothing about the miscellaneous positions.
            if (AdditionalFields != null && AdditionalFields.Count > 0)
            {
                List<string> additionalPatchStrings = new List<string>();
                // Each position is rendered on its own as "{...}," holding only its set fields, so
                // a position with nothing set still contributes "{},".
                foreach (AdditionalCalculationFieldsDto additionalField in AdditionalFields)
                {
                    // ToPatchValueString is used instead of ToPatchList, so each position becomes
                    // one object string rather than separate key entries.
                    additionalPatchStrings.Add(additionalField.ToPatchValueString());
                }

                if (additionalPatchStrings.Count > 0)
                {
                    // Positions are separated by Environment.NewLine after each object's own
                    // trailing comma. Example: two positions give "{…}," + Environment.NewLine +
                    // "{…},", and the last comma stays.
                    string val = String.Join(Environment.NewLine,
                                            additionalPatchStrings.Where(s => !String.IsNullOrEmpty(s)));
                    if (!String.IsNullOrEmpty(val))
                    {
                        // The whole block goes through ToReplaceValueListString rather than
                        // ToPatchString, under the key AdditionalFields with the same
                        // parentProperty.
                        patchString.Add(CommonFunctions.ToReplaceValueListString(val, "AdditionalFields",
                                                                                 parentProperty));
                    }
                }
            }

            // Removes null and empty entries, so a property for which ToPatchString produced
            // nothing is absent from the result; ToList returns a new list.
            return patchString.Where(s => !String.IsNullOrEmpty(s)).ToList();
        }
    }
}
