/*
 * Holds the figures of a vehicle valuation: replacement and salvage values, modification, disposal
 * and dealer values, repair and replacement durations, loss of use, rental car, invoice data and
 * assorted type ids. ToPatchList emits one entry per scalar property in declaration order, under
 * the given parent property. The nested DynamicValuationHint object is not serialized, only its
 * id. There is no value-string form here, and no field is derived from another.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class ValuationDto : BaseDto
	{
		/// <summary>
		/// Most amounts come as separate Net and Gross properties; each is set on its own, and
		/// nothing here computes one from the other or checks that they agree.
		/// </summary>
		public int? ReplacementValueTaxationTypeId { get; set; }
		public decimal? DifferentialTaxation { get; set; }
		/// <summary>
		/// Like every property ending in Id here, this is a bare int? reference;
		/// DynamicValuationHint is the only referenced object carried alongside its id.
		/// </summary>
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
		/// From and To pairs are kept as two decimals; nothing in this class checks that From does
		/// not exceed To.
		/// </summary>
		public decimal? DurationOfRepairFrom { get; set; }
		public decimal? DurationOfRepairTo { get; set; }
		public decimal? DurationOfReplacementFrom { get; set; }
		public decimal? DurationOfReplacementTo { get; set; }
		public int? LossOfUseTypeId { get; set; }
		public decimal? LossOfUseValue { get; set; }
		/// <summary>
		/// One of the five string fields, along with RoadSafetyType, ValuationType,
		/// AssessmentAttribute and Hint; each is handed to ToPatchString like the numbers.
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
		public decimal? ListNewPriceNet { get; set; }
		public decimal? RelativeVehicleValue { get; set; }
		/// <summary>
		/// A nullable bool, so unset, true and false are three distinct states;
		/// IsSameValueAsBilledInvoice works the same way.
		/// </summary>
		public bool? HasDeedOfAssignment { get; set; }
		public int? InvoiceTypeId { get; set; }
		public decimal? ProviderInvoiceGross { get; set; }
		/// <summary>
		/// Invoice gross, VAT and net are stored as given; nothing here checks that net plus VAT
		/// equals gross.
		/// </summary>
		public decimal? ProviderInvoiceVat { get; set; }
		public decimal? ProviderInvoiceNet { get; set; }
		public bool? IsSameValueAsBilledInvoice { get; set; }
		public int? PlausibilityRatingId { get; set; }
		public int? DynamicValuationHintId { get; set; }
		/// <summary>
		/// ToPatchList writes DynamicValuationHintId but none of this object's contents.
		/// </summary>
		public DynamicValuationHintDto DynamicValuationHint { get; set; }

		/// <summary>
		/// Returns 47 entries, one for each property except DynamicValuationHint, in declaration
		/// order, each built whether or not its value is set.
		/// </summary>
		public List<string> ToPatchList(string parentProperty)
		{
			// Every entry receives the same parentProperty; only the field name differs from entry
			// to entry.
			return new List<string>
			{
				ReplacementValueTaxationTypeId.ToPatchString("ReplacementValueTaxationTypeId", parentProperty),
				DifferentialTaxation.ToPatchString("DifferentialTaxation", parentProperty),
				ReplacementValueGrossTextTypeId.ToPatchString("ReplacementValueGrossTextTypeId", parentProperty),
				ReplacementValueNet.ToPatchString("ReplacementValueNet", parentProperty),
				ReplacementValueGross.ToPatchString("ReplacementValueGross", parentProperty),
				SalvageValueTaxationTypeId.ToPatchString("SalvageValueTaxationTypeId", parentProperty),
				SalvageValueTextTypeId.ToPatchString("SalvageValueTextTypeId", parentProperty),
				SalvageValueNet.ToPatchString("SalvageValueNet", parentProperty),
				SalvageValueGross.ToPatchString("SalvageValueGross", parentProperty),
				CostOfModificationNet.ToPatchString("CostOfModificationNet", parentProperty),
				CostOfModificationGross.ToPatchString("CostOfModificationGross", parentProperty),
				CostOfDisposalNet.ToPatchString("CostOfDisposalNet", parentProperty),
				CostOfDisposalGross.ToPatchString("CostOfDisposalGross", parentProperty),
				DealerPurchaseValueNet.ToPatchString("DealerPurchaseValueNet", parentProperty),
				DealerPurchaseValueGross.ToPatchString("DealerPurchaseValueGross", parentProperty),
				DealerSalesValueNet.ToPatchString("DealerSalesValueNet", parentProperty),
				DealerSalesValueGross.ToPatchString("DealerSalesValueGross", parentProperty),
				OriginalPriceNet.ToPatchString("OriginalPriceNet", parentProperty),
				OriginalPriceGross.ToPatchString("OriginalPriceGross", parentProperty),
				DurationOfRepairFrom.ToPatchString("DurationOfRepairFrom", parentProperty),
				DurationOfRepairTo.ToPatchString("DurationOfRepairTo", parentProperty),
				DurationOfReplacementFrom.ToPatchString("DurationOfReplacementFrom", parentProperty),
				DurationOfReplacementTo.ToPatchString("DurationOfReplacementTo", parentProperty),
				LossOfUseTypeId.ToPatchString("LossOfUseTypeId", parentProperty),
				LossOfUseValue.ToPatchString("LossOfUseValue", parentProperty),
				LossOfUseNotes.ToPatchString("LossOfUseNotes", parentProperty),
				RentalCarTypeId.ToPatchString("RentalCarTypeId", parentProperty),
				CostOfRentalCar.ToPatchString("CostOfRentalCar", parentProperty),
				CostOfProvision.ToPatchString("CostOfProvision", parentProperty),
				RoadSafetyType.ToPatchString("RoadSafetyType", parentProperty),
				ValuationType.ToPatchString("ValuationType", parentProperty),
				AssessmentAttribute.ToPatchString("AssessmentAttribute", parentProperty),
				ValuationInfoId.ToPatchString("ValuationInfoId", parentProperty),
				Hint.ToPatchString("Hint", parentProperty),
				ValuationWageId.ToPatchString("ValuationWageId", parentProperty),
				InputTaxReductionId.ToPatchString("InputTaxReductionId", parentProperty),
				PermissionToRepairId.ToPatchString("PermissionToRepairId", parentProperty),
				ListNewPriceNet.ToPatchString("ListNewPriceNet", parentProperty),
				RelativeVehicleValue.ToPatchString("RelativeVehicleValue", parentProperty),
				HasDeedOfAssignment.ToPatchString("HasDeedOfAssignment", parentProperty),
				InvoiceTypeId.ToPatchString("InvoiceTypeId", parentProperty),
				ProviderInvoiceGross.ToPatchString("ProviderInvoiceGross", parentProperty),
				ProviderInvoiceVat.ToPatchString("ProviderInvoiceVat", parentProperty),
				ProviderInvoiceNet.ToPatchString("ProviderInvoiceNet", parentProperty),
				IsSameValueAsBilledInvoice.ToPatchString("IsSameValueAsBilledInvoice", parentProperty),
				PlausibilityRatingId.ToPatchString("PlausibilityRatingId", parentProperty),
				DynamicValuationHintId.ToPatchString("DynamicValuationHintId", parentProperty),
			};
		}
	}
}
