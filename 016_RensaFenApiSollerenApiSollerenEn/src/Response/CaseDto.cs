/*
 * Describes one case as a response object: scalar case data plus nested objects for images,
 * vehicle, appointments, contacts, attachments, users, calculation, valuation, settings and
 * related lookups. It has no methods of its own. Patch entries come from nested types such as
 * CalculationDto, CaseInteractionDto, CaseNoteDto and CaseSettingDto, which build their own lists.
 * CaseImageDto and CaseInteractionDto each point back to a CaseDto, so the object graph can
 * contain cycles that any code walking it must allow for.
 */
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseDto : BaseDto
    {
        public Int32? Id { get; set; }
        /// <summary>
        /// Images are held in an array while every other collection here is a List, so adding an
        /// image means replacing the array rather than appending to it.
        /// </summary>
        public CaseImageDto[] VehicleImages { get; set; }
        public VehicleDto InsurantVehicle { get; set; }
        public String CaseNumber { get; set; }
        public DateTime? DamageDate { get; set; }
        public List<AppointmentDto> Appointments { get; set; }
        public String DamageNumber { get; set; }
        public String ServiceNumber { get; set; }
        /// <summary>
        /// Each …Id property sits beside the object it identifies: here CaseState, and likewise
        /// TenantCaseState, Agency, ExpertUser, WageRate, ClerkUser, Currency, CaseType,
        /// HandlingType, both changing reasons and TotalLossServiceDecisionType. Nothing in this
        /// class keeps an id and its object in step, so code that changes one should change the
        /// other.
        /// </summary>
        public Int32? CaseStateId { get; set; }
        public BaseEnumDto CaseState { get; set; }
        public Int32? TenantCaseStateId { get; set; }
        public TenantCaseStateDto TenantCaseState { get; set; }
        public DateTime? ExpertiseDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public Int32? AgencyId { get; set; }
        public AgencyDto Agency { get; set; }
        public Int32? ExpertUserId { get; set; }
        public UserDto ExpertUser { get; set; }
        /// <summary>
        /// ClaimantContact is a single contact held apart from the Contacts list. This class does
        /// not link the two.
        /// </summary>
        public ContactDto ClaimantContact { get; set; }
        public String InsurancePolicyNumber { get; set; }
        public QualityControlStateDto QualityControlState { get; set; }
        public List<ContactDto> Contacts { get; set; }
        public DateTime? LastGdvTransfer { get; set; }
        public List<AttachmentDto> Attachments { get; set; }
        public DateTime? InspectionDate { get; set; }
        public String AttendantName { get; set; }
        public Int32? DamageCategoryId { get; set; }
        public Decimal? ResidualValue { get; set; }
        public Decimal? Vat { get; set; }
        public Int32? WageRateId { get; set; }
        public WageRateDto WageRate { get; set; }
        public String Damages { get; set; }
        public String UnrepairedPreviousDamages { get; set; }
        public String RepairedPreviousDamages { get; set; }
        public Int32? IdExternalSystem { get; set; }
        public DateTime? Inserted { get; set; }
        public DateTime? Modified { get; set; }
        public String CreatedByUsername { get; set; }
        /// <summary>
        /// Surveyor is a user object with no matching id property, unlike ExpertUser and ClerkUser.
        /// </summary>
        public UserDto Surveyor { get; set; }
        public Int32? ClerkUserId { get; set; }
        public UserDto ClerkUser { get; set; }
        public String Company { get; set; }
        public String Client { get; set; }
        public String CaseProduct { get; set; }
        public String DamageLabel { get; set; }
        public String UnrepairedPreviousDamageLabel { get; set; }
        public String RepairedPreviousDamageLabel { get; set; }
        /// <summary>
        /// CaseInteractions, CaseNotes and CaseSettings hold items that each build their own patch
        /// lists from a parent property name.
        /// </summary>
        public List<CaseInteractionDto> CaseInteractions { get; set; }
        public List<CaseNoteDto> CaseNotes { get; set; }
        /// <summary>
        /// ResultCalculation is the CalculationDto whose ToPatchList produces calculation patch
        /// entries, including the single AdditionalFields entry.
        /// </summary>
        public CalculationDto ResultCalculation { get; set; }
        public ValuationDto Valuation { get; set; }
        public String OrderChannel { get; set; }
        public String Heading { get; set; }
        public String Subject { get; set; }
        public Int32? CalculationProviderId { get; set; }
        public Int32? ValuationProviderId { get; set; }
        public Boolean? HasCalculationBeenPerformed { get; set; }
        public Int32? CurrencyId { get; set; }
        public BaseEnumDto Currency { get; set; }
        public List<CaseSettingDto> CaseSettings { get; set; }
        public String WebServiceNotes { get; set; }
        public Int32? CaseTypeId { get; set; }
        public CaseTypeDto CaseType { get; set; }
        public Boolean? CanDeductInputTax { get; set; }
        public Int32? ExternalCaseTypeId { get; set; }
        public String InsuranceCompanyNumber { get; set; }
        public Int32? InsuranceTypeId { get; set; }
        public Int32? HandlingTypeId { get; set; }
        public BaseEnumDto HandlingType { get; set; }
        public Decimal? DeductiblePartCover { get; set; }
        public Decimal? DeductibleComprehensiveCover { get; set; }
        public Int32? GdvDamageCategoryId { get; set; }
        public Int32? GdvDamageKindId { get; set; }
        public List<SalvageRequestDto> SalvageRequests { get; set; }
        public String InsuranceCompanyAgencyNumber { get; set; }
        public String OrderDescription { get; set; }
        public String Remarks { get; set; }
        public String RemarksLabel { get; set; }
        /// <summary>
        /// The current and the last changing reason are kept as two separate id and object pairs.
        /// </summary>
        public Int32? ChangingReasonId { get; set; }
        public ChangingReasonDto ChangingReason { get; set; }
        public Int32? LastChangingReasonId { get; set; }
        public ChangingReasonDto LastChangingReason { get; set; }
        public Int32? TotalLossServiceDecisionTypeId { get; set; }
        public TotalLossServiceDecisionTypeDto TotalLossServiceDecisionType { get; set; }
        public CaseDetailsDto CaseDetails { get; set; }
        public SalvageVehicleDto SalvageVehicle { get; set; }
        public InfoPageDto InfoPage { get; set; }
        public DateTime? DateOfReception { get; set; }
        public String SearchString { get; set; }
        public String DamageImage { get; set; }
        public String Plausibility { get; set; }
        public String Evaluation { get; set; }
        public String PreviousDamages { get; set; }
        public String Roadworthy { get; set; }
        public DateTime? LastChangeCaseState { get; set; }
        public DateTime? LastChangeTenantCaseState { get; set; }
        public String AppointmentCondition { get; set; }
        public String AppointmentNote { get; set; }
        public String Interlocutor { get; set; }
        public String Tool { get; set; }
    }
}
