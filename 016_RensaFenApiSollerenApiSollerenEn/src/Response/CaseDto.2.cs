#region Imports
using System;
using System.Collections.Generic;
using CombiPlusCore.Helpers;
using CombiPlusCore.ModelBinding;
using CombiPlusCore.Pagination;
using RensaFenApiSolleren.Models;
using RensaFenApiSolleren.Models.CustomTypes;
using RensaFenBasis;
#endregion
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Aggregate of a case with its vehicle, contacts, calculation, valuation, notes and settings;
    /// it has no patch method of its own.
    /// </summary>
    public class CaseDto : BaseDto
    {
        #region Properties

        /// <summary>
        /// Identifier of the case.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// Pictures from images
        /// </summary>
        public CaseImageDto[] VehicleImages { get; set; }
        /// <summary>
        /// Insurant Vehicle of the claim
        /// </summary>
        public VehicleDto InsurantVehicle { get; set; }
        /// <summary>
        /// Case number, the primary way to describe the case besides the id for the customer.
        /// To be careful in combination with heading and subject.
        /// </summary>
        /// <remarks>
        /// String length must be at most 50.
        /// </remarks>
        public string CaseNumber { get; set; }
        /// <summary>
        /// Date of loss, unnamed
        /// </summary>
        public DateTime? DamageDate { get; set; }

        /// <summary>
        /// Filled only if appointment date is set
        /// </summary>
        public List<AppointmentDto> Appointments { get; set; }

        /// <summary>
        /// Damage number, unnamed
        /// </summary>
        public string DamageNumber { get; set; }
        /// <summary>
        /// Service number, unnamed
        /// </summary>
        public string ServiceNumber { get; set; }
        /// <summary>
        /// The processing state of the case - internal value
        /// </summary>
        public int? CaseStateId { get; set; }
        /// <summary>
        /// The processing state of the case
        /// </summary>
        public BaseEnumDto CaseState { get; set; }
        /// <summary>
        /// PassThrough for the workflow state defined by the tenant.
        /// </summary>
        /// <see cref="TenantConstants.CaseStateEnumId"></see>
        public int? TenantCaseStateId { get; set; }
        /// <summary>
        /// Tenant workflow state object, paired with TenantCaseStateId.
        /// </summary>
        [ForeignKeyDependency(typeof(TenantCaseState))]
        public TenantCaseStateDto TenantCaseState { get; set; }
        /// <summary>
        /// Date of expertise, unnamed
        /// </summary>
        public DateTime? ExpertiseDate { get; set; }
        /// <summary>
        /// Date of introduction of the damage order
        /// </summary>
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// The Agency object goes with AgencyId.
        /// </summary>
        public int? AgencyId { get; set; }
        [ForeignKeyDependency(typeof(Agency))]
        public AgencyDto Agency { get; set; }
        /// <summary>
        /// The Expert user object goes with ExpertUserId.
        /// </summary>
        public int? ExpertUserId { get; set; }
        /// <summary>
        /// unnamed
        /// </summary>
        [ForeignKeyDependency(typeof(User))]
        public UserDto ExpertUser { get; set; }
        /// <summary>
        /// Claimant contact, separate from the Contacts list.
        /// </summary>
        public ContactDto ClaimantContact { get; set; }

        /// <summary>
        /// Insurance Policy Number of the claim
        /// </summary>
        public string InsurancePolicyNumber { get; set; }
        /// <summary>
        /// The quality check state of the case - internal value
        /// </summary>
        public QualityControlStateDto QualityControlState { get; set; }
        /// <summary>
        /// Contact Persons with roles
        /// </summary>
        public List<ContactDto> Contacts { get; set; }
        /// <summary>
        /// latest failure - population of the main function of the Gdv-Guard project
        /// </summary>
        public DateTime? LastGdvTransfer { get; set; }
        /// <summary>
        /// Documents
        /// </summary>
        public List<AttachmentDto> Attachments { get; set; }
        /// <summary>
        /// Inspection data and damage texts, stored without checks.
        /// </summary>
        public DateTime? InspectionDate { get; set; }
        public string AttendantName { get; set; }
        public int? DamageCategoryId { get; set; }
        /// <summary>
        /// Residual value and VAT are stored as given; nothing here calculates with them.
        /// </summary>
        public decimal? ResidualValue { get; set; }
        public decimal? Vat { get; set; }
        /// <summary>
        /// WageRate carries the related rate object.
        /// </summary>
        public int? WageRateId { get; set; }
        [ForeignKeyDependency(typeof(WageRate))]
        public WageRateDto WageRate { get; set; }
        public string Damages { get; set; }
        public string UnrepairedPreviousDamages { get; set; }
        public string RepairedPreviousDamages { get; set; }
        /// <summary>
        /// Id of the case in an external system.
        /// </summary>
        public int? IdExternalSystem { get; set; }
        /// <summary>
        /// Insert and modify timestamps plus the creating user name.
        /// </summary>
        public DateTime? Inserted { get; set; }
        public DateTime? Modified { get; set; }
        public string CreatedByUsername { get; set; }
        /// <summary>
        /// Surveyor has no id property, unlike ExpertUser and ClerkUser.
        /// </summary>
        public UserDto Surveyor { get; set; }
        /// <summary>
        /// The ClerkUser object goes with ClerkUserId.
        /// </summary>
        public int? ClerkUserId { get; set; }
        public UserDto ClerkUser { get; set; }
        /// <summary>
        /// Company and client names as text.
        /// </summary>
        public string Company { get; set; }
        public string Client { get; set; }
        /// <summary>
        /// Product and damage labels as text.
        /// </summary>
        public string CaseProduct { get; set; }
        /// <summary>
        /// Label fields stand beside the raw Damages texts.
        /// </summary>
        public string DamageLabel { get; set; }
        public string UnrepairedPreviousDamageLabel { get; set; }
        public string RepairedPreviousDamageLabel { get; set; }
        /// <summary>
        /// Interactions and notes each build their own patch entries.
        /// </summary>
        public List<CaseInteractionDto> CaseInteractions { get; set; }
        /// <summary>
        /// Notes of the case.
        /// </summary>
        public List<CaseNoteDto> CaseNotes { get; set; }
        /// <summary>
        /// The calculation result; its ToPatchList produces the calculation patch entries.
        /// </summary>
        public CalculationDto ResultCalculation { get; set; }
        /// <summary>
        /// Attribute links this property to the Valuation model.
        /// </summary>
        [ForeignKeyDependency(typeof(Valuation))]
        public ValuationDto Valuation { get; set; }
        /// <summary>
        /// Channel the order came in through.
        /// </summary>
        public string OrderChannel { get; set; }
        /// <remarks>
        /// Field is only used if the order is initial, otherwise the subject is taken from the CaseType.
        /// String length must be at most 50
        /// </remarks>
        public string Heading { get; set; }
        /// <remarks>
        /// Field is only used if the order is initial, otherwise the subject is taken from the CaseType
        /// String length must be at most 50.
        /// </remarks>
        public string Subject { get; set; }
        /// <summary>
        /// Ids of the calculation and valuation providers.
        /// </summary>
        public int? CalculationProviderId { get; set; }
        /// <summary>
        /// Valuation provider id.
        /// </summary>
        public int? ValuationProviderId { get; set; }
        /// <summary>
        /// Nullable, so an unset value is null and not false.
        /// </summary>
        public bool? HasCalculationBeenPerformed { get; set; }
        /// <summary>
        /// The Currency object goes with CurrencyId.
        /// </summary>
        public int? CurrencyId { get; set; }
        [ForeignKeyDependency(typeof(Currency))]
        public BaseEnumDto Currency { get; set; }
        /// <summary>
        /// Case setting for calc integration
        /// </summary>
        public List<CaseSettingDto> CaseSettings { get; set; }
        /// <summary>
        /// Available only within PATCH
        /// Maps to the CaseXml ServicerNotes
        /// </summary>
        public string WebServiceNotes { get; set; }
        /// <summary>
        /// The CaseType object supplies Subject and Heading when the order is not initial.
        /// </summary>
        public int? CaseTypeId { get; set; }
        [ForeignKeyDependency(typeof(CaseType))]
        public CaseTypeDto CaseType { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null.
        /// </summary>
        public bool? CanDeductInputTax { get; set; }
        /// <summary>
        /// External case type id from master data
        /// </summary>
        public int? ExternalCaseTypeId { get; set; }

        /// <summary>
        /// Insurance Company Number of the claim
        /// </summary>
        public string InsuranceCompanyNumber { get; set; }

        /// <summary>
        /// Type of insurance, unnamed yet
        /// </summary>
        public int? InsuranceTypeId { get; set; }

        /// <summary>
        /// Type of handling, unnamed yet
        /// </summary>
        public int? HandlingTypeId { get; set; }
        /// <summary>
        /// Attribute links HandlingType to its model.
        /// </summary>
        [ForeignKeyDependency(typeof(HandlingType))]
        public BaseEnumDto HandlingType { get; set; }
        /// <summary>
        /// Deductible part cover, unnamed
        /// </summary>
        public decimal? DeductiblePartCover { get; set; }

        /// <summary>
        /// Deductible for comprehensive cover, unnamed
        /// </summary>
        public decimal? DeductibleComprehensiveCover { get; set; }

        /// <summary>
        /// The damage category of the case - internal gdv value
        /// </summary>
        public int? GdvDamageCategoryId { get; set; }

        /// <summary>
        /// The damage kind of the case - internal gdv value
        /// </summary>
        public int? GdvDamageKindId { get; set; }
        /// <summary>
        /// Salvage requests of the case.
        /// </summary>
        public List<SalvageRequestDto> SalvageRequests { get; set; }
        /// <summary>
        /// Agency number at the insurance company.
        /// </summary>
        public string InsuranceCompanyAgencyNumber { get; set; }

        /// <summary>
        /// Order description or damage description
        /// </summary>
        /// <remarks>
        /// Field is only used if the order is initial, otherwise the subject is taken from the CaseType
        /// String length must be at most 250
        /// </remarks>
        public string OrderDescription { get; set; }

        /// <summary>
        /// Remarks text with its label.
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Label shown for Remarks.
        /// </summary>
        public string RemarksLabel { get; set; }

        /// <summary>
        /// Current and last changing reason each have an id and an object.
        /// </summary>
        public int? ChangingReasonId { get; set; }

        [ForeignKeyDependency(typeof(ChangingReason))]
        public ChangingReasonDto ChangingReason { get; set; }

        /// <summary>
        /// Last changing reason id.
        /// </summary>
        public int? LastChangingReasonId { get; set; }

        [ForeignKeyDependency(typeof(ChangingReason))]
        public ChangingReasonDto LastChangingReason { get; set; }
        /// <summary>
        /// Tenants decition while over the ofter of the opponent party
        /// </summary>
        public int? TotalLossServiceDecisionTypeId { get; set; }

        /// <summary>
        /// Tenants decition while over the ofter of the opponent party
        /// </summary>
        [ForeignKeyDependency(typeof(TotalLossServiceDecisionType))]
        public TotalLossServiceDecisionTypeDto TotalLossServiceDecisionType { get; set; }

        /// <summary>
        /// Case Settings
        /// </summary>
        public CaseDetailsDto CaseDetails { get; set; }

        /// <summary>
        /// Included information about the used salvage vehicle
        /// </summary>
        public SalvageVehicleDto SalvageVehicle { get; set; }

        /// <summary>
        /// Extended JSON data that describes the current screen data
        /// </summary>
        public InfoPageDto InfoPage { get; set; }

        /// <summary>
        /// The date of reception of the order
        /// </summary>
        public DateTime? DateOfReception { get; set; }
        /// <summary>
        /// DMS case number for the integration of the term order.
        /// </summary>
        public string SearchString { get; set; }
        /// <summary>
        /// Selection regarding the type of damage controlled from the back office DamageImage element, text in german
        /// </summary>
        /// <remarks>
        /// String length must be at most 50.
        /// </remarks>
        public string DamageImage { get; set; }
        /// <summary>
        /// Codes assigned to the plausibility question. The order assigned in the back office, 
        /// text in German. Supplied when requesting an order.
        /// </summary>        
        /// <remarks>
        /// String length must be at most 400.
        /// </remarks>
        public string Plausibility { get; set; }
        /// <summary>
        /// Code that can be assigned to the order by assessment question. The assignment is made in the back office, 
        /// text in German. Supplied when requesting an order.
        /// </summary>
        /// <remarks>
        /// String length must be at most 400.
        /// </remarks>
        public string Evaluation { get; set; }
        /// <summary>
        /// Code assigned to the previous damages. The order assigned in the back office, text in German. Supplied when requesting an order.
        /// </summary>
        /// <remarks>
        /// String length must be at most 400.
        /// </remarks>
        public string PreviousDamages { get; set; }
        /// <summary>
        /// Code for verifiability assigned to the order. The assignment is made in the back office, texted in german. Supplied when requesting an order.
        /// </summary>
        public string Roadworthy { get; set; }
        /// <summary>
        /// Timestamps of the last changes to the case state and the tenant case state.
        /// </summary>
        public DateTime? LastChangeCaseState { get; set; }
        /// <summary>
        /// Tenant state change time.
        /// </summary>
        public DateTime? LastChangeTenantCaseState { get; set; }
        #endregion
    }
}
