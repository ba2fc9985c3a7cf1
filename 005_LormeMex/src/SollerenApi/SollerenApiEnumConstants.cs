/*
 * Defines string constants only, with no logic and no state, so there is no call order to keep.
 * Each enumeration-like group has a key constant whose value is the group name, followed by one
 * constant per allowed value whose string is the identifier's text after the group prefix. Groups
 * are ordered alphabetically by group name, ignoring case. The same value string often appears in
 * several groups, so code that stores or compares these values needs the group key as well as the
 * value to know which set a string belongs to.
 */
namespace LormeMex.SollerenApi
{
    /// <summary>
    /// Holds only public const strings, which callers read through the type name. Because they are
    /// compile-time constants, the compiler copies each literal into every assembly that uses it,
    /// so an edited value reaches a consumer only after that consumer is rebuilt. They can also be
    /// used as switch case labels and attribute arguments. Renaming an identifier does not change
    /// its string, and changing a string does not rename the identifier, so both must be edited
    /// together to keep the suffix rule. The order of the fields has no effect on any value.
    /// </summary>
    public class SollerenApiEnumConstants
    {
        /// <summary>
        /// Group of five values. "Update" and "Delete" are also values of Key_PermissionLevel. So
        /// one switch with case Key_ActionType_Update and case Key_PermissionLevel_Update fails to
        /// compile, because both labels are the same constant "Update".
        /// </summary>
        public const string Key_ActionType = "ActionType";
        public const string Key_ActionType_Insert = "Insert";
        public const string Key_ActionType_Update = "Update";
        public const string Key_ActionType_Delete = "Delete";
        public const string Key_ActionType_NoAction = "NoAction";
        public const string Key_ActionType_Error = "Error";

        /// <summary>
        /// Group of four values. Three of them start with "Is" and one does not, so the strings
        /// share no common prefix.
        /// </summary>
        public const string Key_AddressSettingType = "AddressSettingType";
        public const string Key_AddressSettingType_CombiConnectInsuranceNumber = "CombiConnectInsuranceNumber";
        public const string Key_AddressSettingType_IsCombiConnectServiceUsagePossible = "IsCombiConnectServiceUsagePossible";
        public const string Key_AddressSettingType_IsCollectiveBilling = "IsCollectiveBilling";
        public const string Key_AddressSettingType_IsMarketPlacementAllowed = "IsMarketPlacementAllowed";

        /// <summary>
        /// Group of four values. "Inspection" and "Vacation" also belong to Key_CaseForwardReason.
        /// "Other" also belongs to Key_DamageCategory, Key_EngineType and Key_GdvDamageCategory, so
        /// a bare "Other" does not say which group it came from.
        /// </summary>
        public const string Key_AppointmentType = "AppointmentType";
        public const string Key_AppointmentType_BlockAppointment = "BlockAppointment";
        public const string Key_AppointmentType_Inspection = "Inspection";
        public const string Key_AppointmentType_Vacation = "Vacation";
        public const string Key_AppointmentType_Other = "Other";

        /// <summary>
        /// Group of four values. "Agency" and "Garage" are also values of Key_ContactType and
        /// Key_LocationType, and "Agency" is a value of Key_NumberForType as well. A stored
        /// "Agency" is ambiguous without its group key.
        /// </summary>
        public const string Key_AssignmentRoute = "AssignmentRoute";
        public const string Key_AssignmentRoute_Agency = "Agency";
        public const string Key_AssignmentRoute_Disposition = "Disposition";
        public const string Key_AssignmentRoute_Garage = "Garage";
        public const string Key_AssignmentRoute_AssessmentEligibility = "AssessmentEligibility";

        /// <summary>
        /// Group of two values. The same two strings are the values of Key_ReductionValueTextType
        /// and Key_SalvageValueTextType, and they are also in Key_DeductionTextType next to
        /// "Unknown". "NotDetermined" is also in Key_ReplacementValueGrossTextType. A stored
        /// "NotAchieved" can therefore belong to any of four text-type groups.
        /// </summary>
        public const string Key_BettermentTextType = "BettermentTextType";
        public const string Key_BettermentTextType_NotAchieved = "NotAchieved";
        public const string Key_BettermentTextType_NotDetermined = "NotDetermined";

        /// <summary>
        /// Group of seven values. Six of them reappear verbatim as values of Key_Permission, so a
        /// calculation-provider string and a permission string can compare equal. The seventh has
        /// no permission counterpart. The group's own key value, "CalculationProvider", is also the
        /// value of Key_OriginType_CalculationProvider.
        /// </summary>
        public const string Key_CalculationProvider = "CalculationProvider";
        public const string Key_CalculationProvider_SilverDat2 = "SilverDat2";
        public const string Key_CalculationProvider_SilverDat3 = "SilverDat3";
        public const string Key_CalculationProvider_AudaPad3 = "AudaPad3";
        public const string Key_CalculationProvider_Schwacke = "Schwacke";
        public const string Key_CalculationProvider_GtMotive = "GtMotive";
        public const string Key_CalculationProvider_QapterClaims = "QapterClaims";
        public const string Key_CalculationProvider_AutoPreisSpiegel = "AutoPreisSpiegel";

        /// <summary>
        /// Group of seven values. "Unknown" also belongs to Key_DeductionTextType,
        /// Key_GdvDamageCategory and Key_GdvDamageKind. "Hail" is also in both Gdv groups, and
        /// "Inspection" and "Vacation" are in Key_AppointmentType.
        /// </summary>
        public const string Key_CaseForwardReason = "CaseForwardReason";
        public const string Key_CaseForwardReason_Unknown = "Unknown";
        public const string Key_CaseForwardReason_BusinessTrip = "BusinessTrip";
        public const string Key_CaseForwardReason_Hail = "Hail";
        public const string Key_CaseForwardReason_Illness = "Illness";
        public const string Key_CaseForwardReason_Inspection = "Inspection";
        public const string Key_CaseForwardReason_Training = "Training";
        public const string Key_CaseForwardReason_Vacation = "Vacation";

        /// <summary>
        /// Group of thirty-seven values. Several match values elsewhere: "Email" equals
        /// Key_CommunicationType_Email, "Invoice" appears in Key_Permission and
        /// Key_PrintTemplateType, "CaseForwarded" in Key_NotificationType and "CopyCase" in
        /// Key_Permission. Four values are a Key_MarketPlacementType value followed by
        /// "MarketPlacement". For example, "InsuranceCompany" + "MarketPlacement" gives
        /// "InsuranceCompanyMarketPlacement", which is
        /// Key_CaseHistoryCategory_InsuranceCompanyMarketPlacement.
        /// </summary>
        public const string Key_CaseHistoryCategory = "CaseHistoryCategory";
        public const string Key_CaseHistoryCategory_Change = "Change";
        public const string Key_CaseHistoryCategory_Email = "Email";
        public const string Key_CaseHistoryCategory_Comment = "Comment";
        public const string Key_CaseHistoryCategory_File = "File";
        public const string Key_CaseHistoryCategory_Finished = "Finished";
        public const string Key_CaseHistoryCategory_CaseNumberModified = "CaseNumberModified";
        public const string Key_CaseHistoryCategory_VinModified = "VinModified";
        public const string Key_CaseHistoryCategory_ClaimantModified = "ClaimantModified";
        public const string Key_CaseHistoryCategory_ExpertiseDateModified = "ExpertiseDateModified";
        public const string Key_CaseHistoryCategory_Printed = "Printed";
        public const string Key_CaseHistoryCategory_CaseUsed = "CaseUsed";
        public const string Key_CaseHistoryCategory_Calculation = "Calculation";
        public const string Key_CaseHistoryCategory_ImageModified = "ImageModified";
        public const string Key_CaseHistoryCategory_Opened = "Opened";
        public const string Key_CaseHistoryCategory_Note = "Note";
        public const string Key_CaseHistoryCategory_ExternalService = "ExternalService";
        public const string Key_CaseHistoryCategory_ImageDeleted = "ImageDeleted";
        public const string Key_CaseHistoryCategory_CaseContactModified = "CaseContactModified";
        public const string Key_CaseHistoryCategory_AddedByApi = "AddedByApi";
        /// <summary>
        /// Keeps the string exactly as written. Any comparison against it must use these exact
        /// characters, whatever spelling a caller might expect.
        /// </summary>
        public const string Key_CaseHistoryCategory_MopdifiedByApi = "MopdifiedByApi";
        public const string Key_CaseHistoryCategory_NewCase = "NewCase";
        public const string Key_CaseHistoryCategory_CombiConnectServiceDispatch = "CombiConnectServiceDispatch";
        public const string Key_CaseHistoryCategory_CombiConnectServiceReceipt = "CombiConnectServiceReceipt";
        public const string Key_CaseHistoryCategory_Calendar = "Calendar";
        public const string Key_CaseHistoryCategory_CaseForwarded = "CaseForwarded";
        public const string Key_CaseHistoryCategory_CopyCase = "CopyCase";
        public const string Key_CaseHistoryCategory_Impersonated = "Impersonated";
        public const string Key_CaseHistoryCategory_DeletedCalculationId = "DeletedCalculationId";
        public const string Key_CaseHistoryCategory_DeletedValuationId = "DeletedValuationId";
        public const string Key_CaseHistoryCategory_AbortedCalculation = "AbortedCalculation";
        public const string Key_CaseHistoryCategory_Invoice = "Invoice";
        public const string Key_CaseHistoryCategory_AssignmentTracking = "AssignmentTracking";
        public const string Key_CaseHistoryCategory_CopartMarketPlacement = "CopartMarketPlacement";
        public const string Key_CaseHistoryCategory_ClaitonMarketPlacement = "ClaitonMarketPlacement";
        public const string Key_CaseHistoryCategory_InsuranceCompanyMarketPlacement = "InsuranceCompanyMarketPlacement";
        public const string Key_CaseHistoryCategory_CartvMarketPlacement = "CartvMarketPlacement";
        public const string Key_CaseHistoryCategory_ChangedCaseState = "ChangedCaseState";

        /// <summary>
        /// Group of seventeen values. Four stems (agency, expert user, clerk user, surveyor) come
        /// with width suffixes OneChar, TwoChars or ThreeChars, though not every stem has all
        /// three. Agency has only One and Two, while the other three stems have all three. "Year"
        /// and "YearFourChars" are separate values. "Month" here is the same string as the key
        /// value of the Key_Month group.
        /// </summary>
        public const string Key_CaseNumberParameter = "CaseNumberParameter";
        public const string Key_CaseNumberParameter_AgencyOneChar = "AgencyOneChar";
        public const string Key_CaseNumberParameter_AgencyTwoChars = "AgencyTwoChars";
        public const string Key_CaseNumberParameter_ExpertUserOneChar = "ExpertUserOneChar";
        public const string Key_CaseNumberParameter_ClerkUserOneChar = "ClerkUserOneChar";
        public const string Key_CaseNumberParameter_ClerkUserTwoChars = "ClerkUserTwoChars";
        public const string Key_CaseNumberParameter_CaseType = "CaseType";
        public const string Key_CaseNumberParameter_DamageType = "DamageType";
        public const string Key_CaseNumberParameter_Year = "Year";
        public const string Key_CaseNumberParameter_Month = "Month";
        public const string Key_CaseNumberParameter_Number = "Number";
        public const string Key_CaseNumberParameter_ExpertUserTwoChars = "ExpertUserTwoChars";
        public const string Key_CaseNumberParameter_SurveyorOneChar = "SurveyorOneChar";
        public const string Key_CaseNumberParameter_SurveyorTwoChars = "SurveyorTwoChars";
        public const string Key_CaseNumberParameter_SurveyorThreeChars = "SurveyorThreeChars";
        public const string Key_CaseNumberParameter_YearFourChars = "YearFourChars";
        public const string Key_CaseNumberParameter_ClerkUserThreeChars = "ClerkUserThreeChars";
        public const string Key_CaseNumberParameter_ExpertUserThreeChars = "ExpertUserThreeChars";

        /// <summary>
        /// Group of eight values. "ComprehensiveCover" is also a value of Key_DamageCategory and
        /// Key_GdvDamageCategory, and "VehicleValuation" is also a value of Key_OriginType.
        /// </summary>
        public const string Key_CaseProduct = "CaseProduct";
        public const string Key_CaseProduct_Liability = "Liability";
        public const string Key_CaseProduct_ComprehensiveCover = "ComprehensiveCover";
        public const string Key_CaseProduct_LeasingBackTakeover = "LeasingBackTakeover";
        public const string Key_CaseProduct_ReducedMarketValue = "ReducedMarketValue";
        public const string Key_CaseProduct_VehicleValuation = "VehicleValuation";
        public const string Key_CaseProduct_TotalLiability = "TotalLiability";
        public const string Key_CaseProduct_Audit = "Audit";
        public const string Key_CaseProduct_RepairConfirmation = "RepairConfirmation";

        /// <summary>
        /// Group of four values. "EMail" here differs from "Email" in Key_CommunicationType and
        /// Key_CaseHistoryCategory only by the case of the M. So string.Equals("EMail", "Email") is
        /// false under ordinal comparison and true with StringComparison.OrdinalIgnoreCase. "Mail"
        /// is a fourth, separate value.
        /// </summary>
        public const string Key_CaseSendType = "CaseSendType";
        public const string Key_CaseSendType_NotSend = "NotSend";
        public const string Key_CaseSendType_EMail = "EMail";
        public const string Key_CaseSendType_Fax = "Fax";
        public const string Key_CaseSendType_Mail = "Mail";

        /// <summary>
        /// Group of eleven values. Three values end in "CalculationId" and start with a
        /// Key_CalculationProvider value, so each of those providers has its own setting string.
        /// Two further values end in "DossierId" for calculation and valuation, and one more
        /// "DossierId" value starts with a salvage-exchange stem.
        /// </summary>
        public const string Key_CaseSettingType = "CaseSettingType";
        public const string Key_CaseSettingType_CalculationDossierId = "CalculationDossierId";
        public const string Key_CaseSettingType_ValuationDossierId = "ValuationDossierId";
        public const string Key_CaseSettingType_DispatchCounter = "DispatchCounter";
        public const string Key_CaseSettingType_ExternalAssignmentNumber = "ExternalAssignmentNumber";
        public const string Key_CaseSettingType_SchwackeCalculationId = "SchwackeCalculationId";
        public const string Key_CaseSettingType_SchwackeToken = "SchwackeToken";
        public const string Key_CaseSettingType_SchwackeLoginId = "SchwackeLoginId";
        public const string Key_CaseSettingType_GtMotiveCalculationId = "GtMotiveCalculationId";
        public const string Key_CaseSettingType_DatDifferenceTaxValuationPrintType = "DatDifferenceTaxValuationPrintType";
        public const string Key_CaseSettingType_QapterClaimsCalculationId = "QapterClaimsCalculationId";
        /// <summary>
        /// Uses a stem that is also the start of a Key_SalvageExchange value and of several
        /// Key_ExternalServiceType values. It is still a separate string from all of them.
        /// </summary>
        public const string Key_CaseSettingType_CopartDossierId = "CopartDossierId";

        /// <summary>
        /// Group of six values. None of these strings occurs in another group, although "Deleted"
        /// is also the ending of other values such as "ImageDeleted".
        /// </summary>
        public const string Key_CaseState = "CaseState";
        public const string Key_CaseState_Readonly = "Readonly";
        public const string Key_CaseState_Editable = "Editable";
        public const string Key_CaseState_ReadyForDownload = "ReadyForDownload";
        public const string Key_CaseState_Downloaded = "Downloaded";
        public const string Key_CaseState_Deleted = "Deleted";
        public const string Key_CaseState_Complete = "Complete";

        /// <summary>
        /// Group of five values. "Email" here is the same string as Key_CaseHistoryCategory_Email
        /// and differs in case from Key_CaseSendType_EMail.
        /// </summary>
        public const string Key_CommunicationType = "CommunicationType";
        public const string Key_CommunicationType_Telephone = "Telephone";
        public const string Key_CommunicationType_Telefax = "Telefax";
        public const string Key_CommunicationType_Mobile = "Mobile";
        public const string Key_CommunicationType_Email = "Email";
        public const string Key_CommunicationType_CommunicationUrl = "CommunicationUrl";

        /// <summary>
        /// Group of twelve values. Field visibility comes in pairs of "Hide…" and "Show…" values
        /// for fields and navigation items, plus a separate "HideFieldNoClear". The group ends at
        /// the next prefix, not at a blank line, since Key_ContactType follows without one.
        /// </summary>
        public const string Key_ConditionResultType = "ConditionResultType";
        public const string Key_ConditionResultType_GenerateSalvageValueMail = "GenerateSalvageValueMail";
        public const string Key_ConditionResultType_InsertTemplate = "InsertTemplate";
        public const string Key_ConditionResultType_HideField = "HideField";
        public const string Key_ConditionResultType_SetFieldReadonly = "SetFieldReadonly";
        public const string Key_ConditionResultType_CheckValuesPopup = "CheckValuesPopup";
        public const string Key_ConditionResultType_ShowPopup = "ShowPopup";
        /// <summary>
        /// Keeps the string exactly as written. Any comparison against it must use these exact
        /// characters.
        /// </summary>
        public const string Key_ConditionResultType_AddArcticle = "AddArcticle";
        public const string Key_ConditionResultType_ShowField = "ShowField";
        public const string Key_ConditionResultType_RequiredFieldCheck = "RequiredFieldCheck";
        public const string Key_ConditionResultType_HideFieldNoClear = "HideFieldNoClear";
        public const string Key_ConditionResultType_HideNavItem = "HideNavItem";
        public const string Key_ConditionResultType_ShowNavItem = "ShowNavItem";
        /// <summary>
        /// Group of twenty-six values. Some roles come in numbered variants: "VehicleLocation" and
        /// "VehicleLocation2", "VehicleOwner" and "VehicleOwner2", "InvolvedVehicle1" and
        /// "InvolvedVehicle2", and "Misc1" to "Misc3". The unnumbered and numbered forms are
        /// different strings. "Garage" and "Agency" are shared with Key_AssignmentRoute and
        /// Key_LocationType. No blank line separates this group from Key_CountryCode.
        /// </summary>
        public const string Key_ContactType = "ContactType";
        public const string Key_ContactType_Claimant = "Claimant";
        public const string Key_ContactType_Insurant = "Insurant";
        public const string Key_ContactType_VehicleLocation = "VehicleLocation";
        public const string Key_ContactType_VehicleLocation2 = "VehicleLocation2";
        public const string Key_ContactType_Garage = "Garage";
        public const string Key_ContactType_Insurance = "Insurance";
        public const string Key_ContactType_Lawyer = "Lawyer";
        public const string Key_ContactType_VehicleOwner = "VehicleOwner";
        public const string Key_ContactType_Principal = "Principal";
        public const string Key_ContactType_DamageLocation = "DamageLocation";
        public const string Key_ContactType_InvoiceContact = "InvoiceContact";
        public const string Key_ContactType_CaseContact = "CaseContact";
        public const string Key_ContactType_InvolvedVehicle1 = "InvolvedVehicle1";
        public const string Key_ContactType_InvolvedVehicle2 = "InvolvedVehicle2";
        public const string Key_ContactType_ReferenceGarage = "ReferenceGarage";
        public const string Key_ContactType_ClerkUser = "ClerkUser";
        public const string Key_ContactType_Facilitator = "Facilitator";
        public const string Key_ContactType_Agency = "Agency";
        public const string Key_ContactType_Misc1 = "Misc1";
        public const string Key_ContactType_Misc2 = "Misc2";
        public const string Key_ContactType_Misc3 = "Misc3";
        public const string Key_ContactType_VehicleOwner2 = "VehicleOwner2";
        public const string Key_ContactType_Lessee = "Lessee";
        public const string Key_ContactType_Lessor = "Lessor";
        public const string Key_ContactType_SalvageBuyer = "SalvageBuyer";
        public const string Key_ContactType_PartnerGarage = "PartnerGarage";
        /// <summary>
        /// Group of fifty two-letter values written with an upper-case first letter and a
        /// lower-case second letter. They do not equal the all-capital form under ordinal
        /// comparison: "De" != "DE", but string.Equals("De", "DE",
        /// StringComparison.OrdinalIgnoreCase) is true. Every value here is unique, because each
        /// one is the suffix of a distinct identifier.
        /// </summary>
        public const string Key_CountryCode = "CountryCode";
        public const string Key_CountryCode_De = "De";
        public const string Key_CountryCode_At = "At";
        public const string Key_CountryCode_Ch = "Ch";
        public const string Key_CountryCode_Al = "Al";
        public const string Key_CountryCode_Ad = "Ad";
        public const string Key_CountryCode_Ba = "Ba";
        public const string Key_CountryCode_Be = "Be";
        public const string Key_CountryCode_Bg = "Bg";
        public const string Key_CountryCode_By = "By";
        public const string Key_CountryCode_Cy = "Cy";
        public const string Key_CountryCode_Cz = "Cz";
        public const string Key_CountryCode_Dk = "Dk";
        public const string Key_CountryCode_Ee = "Ee";
        public const string Key_CountryCode_Es = "Es";
        public const string Key_CountryCode_Fi = "Fi";
        public const string Key_CountryCode_Fr = "Fr";
        public const string Key_CountryCode_Gb = "Gb";
        public const string Key_CountryCode_Ge = "Ge";
        public const string Key_CountryCode_Gr = "Gr";
        public const string Key_CountryCode_Hr = "Hr";
        public const string Key_CountryCode_Hu = "Hu";
        public const string Key_CountryCode_Ie = "Ie";
        public const string Key_CountryCode_Il = "Il";
        public const string Key_CountryCode_Is = "Is";
        public const string Key_CountryCode_It = "It";
        public const string Key_CountryCode_Li = "Li";
        public const string Key_CountryCode_Lt = "Lt";
        public const string Key_CountryCode_Lu = "Lu";
        public const string Key_CountryCode_Lv = "Lv";
        public const string Key_CountryCode_Mc = "Mc";
        public const string Key_CountryCode_Md = "Md";
        public const string Key_CountryCode_Me = "Me";
        public const string Key_CountryCode_Mk = "Mk";
        public const string Key_CountryCode_Mt = "Mt";
        public const string Key_CountryCode_Nl = "Nl";
        public const string Key_CountryCode_No = "No";
        public const string Key_CountryCode_Pl = "Pl";
        public const string Key_CountryCode_Pt = "Pt";
        public const string Key_CountryCode_Ro = "Ro";
        public const string Key_CountryCode_Rs = "Rs";
        public const string Key_CountryCode_Ru = "Ru";
        public const string Key_CountryCode_Se = "Se";
        public const string Key_CountryCode_Si = "Si";
        public const string Key_CountryCode_Sk = "Sk";
        public const string Key_CountryCode_Sm = "Sm";
        public const string Key_CountryCode_Tr = "Tr";
        public const string Key_CountryCode_Ua = "Ua";
        public const string Key_CountryCode_Uk = "Uk";
        public const string Key_CountryCode_Us = "Us";
        public const string Key_CountryCode_Xk = "Xk";

        /// <summary>
        /// Group with a single value. A caller that switches on it has exactly one case that can
        /// match.
        /// </summary>
        public const string Key_Currency = "Currency";
        public const string Key_Currency_Euro = "Euro";

        /// <summary>
        /// Group of three values. "Monthly" is also a value of Key_RecurringAppointmentType, so a
        /// bare "Monthly" does not identify its group.
        /// </summary>
        public const string Key_CustomNumberRestart = "CustomNumberRestart";
        public const string Key_CustomNumberRestart_Annual = "Annual";
        public const string Key_CustomNumberRestart_Monthly = "Monthly";
        public const string Key_CustomNumberRestart_Wraparound = "Wraparound";

        /// <summary>
        /// Group of nine values. "AutomobileLiability", "CommonLiability", "ComprehensiveCover" and
        /// "Other" also belong to Key_GdvDamageCategory, and "PartialCoverage" also belongs to
        /// Key_InsuranceType. Code that maps one group to another cannot rely on equal strings
        /// meaning equal sets.
        /// </summary>
        public const string Key_DamageCategory = "DamageCategory";
        public const string Key_DamageCategory_AutomobileLiability = "AutomobileLiability";
        public const string Key_DamageCategory_CommonLiability = "CommonLiability";
        public const string Key_DamageCategory_ComprehensiveCover = "ComprehensiveCover";
        public const string Key_DamageCategory_Other = "Other";
        public const string Key_DamageCategory_PrivateLiability = "PrivateLiability";
        public const string Key_DamageCategory_Transport = "Transport";
        public const string Key_DamageCategory_GlassDamage = "GlassDamage";
        public const string Key_DamageCategory_PartialCoverage = "PartialCoverage";
        public const string Key_DamageCategory_FullCoverage = "FullCoverage";

        /// <summary>
        /// Group of two values. Both end in "Deductible" and differ only in the "FullCoverage" or
        /// "PartialCoverage" prefix.
        /// </summary>
        public const string Key_DeductibleChoice = "DeductibleChoice";
        public const string Key_DeductibleChoice_FullCoverageDeductible = "FullCoverageDeductible";
        public const string Key_DeductibleChoice_PartialCoverageDeductible = "PartialCoverageDeductible";

        /// <summary>
        /// Group of three values. "NotAchieved" and "NotDetermined" are shared with the other
        /// text-type groups, and "Unknown" is shared with Key_CaseForwardReason and both Gdv
        /// groups.
        /// </summary>
        public const string Key_DeductionTextType = "DeductionTextType";
        public const string Key_DeductionTextType_Unknown = "Unknown";
        public const string Key_DeductionTextType_NotAchieved = "NotAchieved";
        public const string Key_DeductionTextType_NotDetermined = "NotDetermined";

        /// <summary>
        /// Group with a single value. "Opinion" is also Key_PrintTemplateType_Opinion, so the two
        /// constants compare equal.
        /// </summary>
        public const string Key_EmailType = "EmailType";
        public const string Key_EmailType_Opinion = "Opinion";

        /// <summary>
        /// Group of thirteen values. The group's key value "EngineType" is also
        /// Key_VehicleAdoptionParameter_EngineType, so the same string serves as a group name here
        /// and as a member value there. "Diesel" and "DieselCat" are separate values, as are "Gas",
        /// "Cng" and "Lpg".
        /// </summary>
        public const string Key_EngineType = "EngineType";
        public const string Key_EngineType_Diesel = "Diesel";
        public const string Key_EngineType_Petrol = "Petrol";
        public const string Key_EngineType_DieselCat = "DieselCat";
        public const string Key_EngineType_Hybrid = "Hybrid";
        public const string Key_EngineType_Hydrogen = "Hydrogen";
        public const string Key_EngineType_Cng = "Cng";
        public const string Key_EngineType_Lpg = "Lpg";
        public const string Key_EngineType_RangeExtender = "RangeExtender";
        public const string Key_EngineType_Electro = "Electro";
        public const string Key_EngineType_TwoStroke = "TwoStroke";
        public const string Key_EngineType_Gas = "Gas";
        public const string Key_EngineType_FuelCell = "FuelCell";
        public const string Key_EngineType_Other = "Other";

        /// <summary>
        /// Group of four values, each ending in "Group". No other group uses these strings.
        /// </summary>
        public const string Key_ExternalServiceGroupType = "ExternalServiceGroupType";
        public const string Key_ExternalServiceGroupType_CalcAndValuateGroup = "CalcAndValuateGroup";
        public const string Key_ExternalServiceGroupType_SalvageGroup = "SalvageGroup";
        public const string Key_ExternalServiceGroupType_CommercialisationGroup = "CommercialisationGroup";
        public const string Key_ExternalServiceGroupType_TransferServiceProviderGroup = "TransferServiceProviderGroup";

        /// <summary>
        /// Group of twenty-one values. Four stems appear both with a "User" suffix and with an
        /// "Interface" suffix, giving two distinct strings per stem. "CombiConnect" is also a
        /// Key_OriginType value. "AutoPreisSpiegel" is also a value of Key_CalculationProvider and
        /// Key_Permission, and "CarTvCheck" is also a Key_VehicleValuator value.
        /// </summary>
        public const string Key_ExternalServiceType = "ExternalServiceType";
        public const string Key_ExternalServiceType_CarTvCheck = "CarTvCheck";
        public const string Key_ExternalServiceType_CarTvSalvage = "CarTvSalvage";
        public const string Key_ExternalServiceType_DatUser = "DatUser";
        public const string Key_ExternalServiceType_DatInterface = "DatInterface";
        public const string Key_ExternalServiceType_CombiConnect = "CombiConnect";
        public const string Key_ExternalServiceType_CarCasion = "CarCasion";
        public const string Key_ExternalServiceType_AutoOnline = "AutoOnline";
        public const string Key_ExternalServiceType_Wom = "Wom";
        public const string Key_ExternalServiceType_SchwackeUser = "SchwackeUser";
        public const string Key_ExternalServiceType_SchwackeInterface = "SchwackeInterface";
        public const string Key_ExternalServiceType_GtMotiveUser = "GtMotiveUser";
        public const string Key_ExternalServiceType_GtMotiveInterface = "GtMotiveInterface";
        public const string Key_ExternalServiceType_FahrzeugscheinDigital = "FahrzeugscheinDigital";
        public const string Key_ExternalServiceType_QapterClaimsUser = "QapterClaimsUser";
        public const string Key_ExternalServiceType_Rw40Lastcall = "Rw40Lastcall";
        public const string Key_ExternalServiceType_DatCarSelectUser = "DatCarSelectUser";
        public const string Key_ExternalServiceType_CopartUser = "CopartUser";
        public const string Key_ExternalServiceType_CopartInterface = "CopartInterface";
        public const string Key_ExternalServiceType_CopartPricefinderUser = "CopartPricefinderUser";
        public const string Key_ExternalServiceType_WinValue = "WinValue";
        public const string Key_ExternalServiceType_AutoPreisSpiegel = "AutoPreisSpiegel";

        /// <summary>
        /// Group of twenty-nine values. Seven of them ("Unknown", "Fire", "Burglary",
        /// "SupplyWater", "Glass", "Storm", "Hail") are also values of Key_GdvDamageKind. Four are
        /// also in Key_DamageCategory. "Other" is a value here, while Key_GdvDamageKind uses
        /// "OtherDamageKinds" instead.
        /// </summary>
        public const string Key_GdvDamageCategory = "GdvDamageCategory";
        public const string Key_GdvDamageCategory_Unknown = "Unknown";
        public const string Key_GdvDamageCategory_GeneralAccident = "GeneralAccident";
        public const string Key_GdvDamageCategory_CommonLiability = "CommonLiability";
        public const string Key_GdvDamageCategory_AutomobileLiability = "AutomobileLiability";
        public const string Key_GdvDamageCategory_ComprehensiveCover = "ComprehensiveCover";
        public const string Key_GdvDamageCategory_PartInsuranceCover = "PartInsuranceCover";
        public const string Key_GdvDamageCategory_AutomobileAccidentInsurance = "AutomobileAccidentInsurance";
        public const string Key_GdvDamageCategory_OtherAutomobileInsurance = "OtherAutomobileInsurance";
        public const string Key_GdvDamageCategory_OtherDamageInsurance = "OtherDamageInsurance";
        public const string Key_GdvDamageCategory_Fire = "Fire";
        public const string Key_GdvDamageCategory_Burglary = "Burglary";
        public const string Key_GdvDamageCategory_SupplyWater = "SupplyWater";
        public const string Key_GdvDamageCategory_Glass = "Glass";
        public const string Key_GdvDamageCategory_Storm = "Storm";
        public const string Key_GdvDamageCategory_Household = "Household";
        public const string Key_GdvDamageCategory_ResidentialBuilding = "ResidentialBuilding";
        public const string Key_GdvDamageCategory_Hail = "Hail";
        public const string Key_GdvDamageCategory_Livestock = "Livestock";
        public const string Key_GdvDamageCategory_Engineering = "Engineering";
        public const string Key_GdvDamageCategory_Omnium = "Omnium";
        public const string Key_GdvDamageCategory_AccidentBreakdownCover = "AccidentBreakdownCover";
        public const string Key_GdvDamageCategory_Other = "Other";
        public const string Key_GdvDamageCategory_RepairCostsInsurance = "RepairCostsInsurance";
        public const string Key_GdvDamageCategory_CargoInsurance = "CargoInsurance";
        public const string Key_GdvDamageCategory_NaturalDisasterInsurance = "NaturalDisasterInsurance";
        public const string Key_GdvDamageCategory_LuggageInsurance = "LuggageInsurance";
        public const string Key_GdvDamageCategory_ExhibitionRisksInsurance = "ExhibitionRisksInsurance";
        public const string Key_GdvDamageCategory_FineArtsInsurance = "FineArtsInsurance";
        public const string Key_GdvDamageCategory_RoadsideRecoveryInsurance = "RoadsideRecoveryInsurance";

        /// <summary>
        /// Group of seventy-three, the second-largest after Key_Permission. The digits in values
        /// such as "GdvKey510" or "TestElmelia991" are only characters of the string; nothing in
        /// this class parses them. Under ordinal sorting they order character by character, so
        /// "GdvKey863" sorts before "GdvKey870". Burglary appears in several forms ("Burglary",
        /// "BurglaryTotal", "AttemptedBurglaryTotal" and the two vehicle-part forms), all of them
        /// distinct strings.
        /// </summary>
        public const string Key_GdvDamageKind = "GdvDamageKind";
        public const string Key_GdvDamageKind_Unknown = "Unknown";
        public const string Key_GdvDamageKind_GdvKey510 = "GdvKey510";
        public const string Key_GdvDamageKind_GdvKey520 = "GdvKey520";
        public const string Key_GdvDamageKind_LoadDamageLongdistanceTraffic = "LoadDamageLongdistanceTraffic";
        public const string Key_GdvDamageKind_LoadDamageLocalTraffic = "LoadDamageLocalTraffic";
        public const string Key_GdvDamageKind_DeathWithCarAndMaterialDamage = "DeathWithCarAndMaterialDamage";
        public const string Key_GdvDamageKind_DeathWithoutCarAndMaterialDamage = "DeathWithoutCarAndMaterialDamage";
        public const string Key_GdvDamageKind_CasualtyWithCarAndMaterialDamage = "CasualtyWithCarAndMaterialDamage";
        public const string Key_GdvDamageKind_CasualtyWithoutCarAndMaterialDamage = "CasualtyWithoutCarAndMaterialDamage";
        public const string Key_GdvDamageKind_PassiveInvolvmentFullComprehensive = "PassiveInvolvmentFullComprehensive";
        public const string Key_GdvDamageKind_ActiveInvolvmentFullComprehensive = "ActiveInvolvmentFullComprehensive";
        public const string Key_GdvDamageKind_GdvKey810 = "GdvKey810";
        public const string Key_GdvDamageKind_GdvKey850 = "GdvKey850";
        public const string Key_GdvDamageKind_GdvKey860 = "GdvKey860";
        public const string Key_GdvDamageKind_Burglary = "Burglary";
        public const string Key_GdvDamageKind_CarBurglaryTheftPersonalItems = "CarBurglaryTheftPersonalItems";
        public const string Key_GdvDamageKind_GdvKey863 = "GdvKey863";
        public const string Key_GdvDamageKind_GdvKey870 = "GdvKey870";
        public const string Key_GdvDamageKind_PassiveInvolvmentRepairInsurance = "PassiveInvolvmentRepairInsurance";
        public const string Key_GdvDamageKind_ActiveInvolvmentRepairInsurance = "ActiveInvolvmentRepairInsurance";
        public const string Key_GdvDamageKind_GdvKey875 = "GdvKey875";
        public const string Key_GdvDamageKind_PassiveInvolvmentPartComprehensive = "PassiveInvolvmentPartComprehensive";
        public const string Key_GdvDamageKind_ActiveInvolvmentPartComprehensive = "ActiveInvolvmentPartComprehensive";
        public const string Key_GdvDamageKind_Fire = "Fire";
        public const string Key_GdvDamageKind_Explosion = "Explosion";
        public const string Key_GdvDamageKind_GdvKey913 = "GdvKey913";
        public const string Key_GdvDamageKind_SupplyWater = "SupplyWater";
        public const string Key_GdvDamageKind_NaturalHazard = "NaturalHazard";
        public const string Key_GdvDamageKind_FinancialLoss = "FinancialLoss";
        public const string Key_GdvDamageKind_RentLost = "RentLost";
        public const string Key_GdvDamageKind_BurglaryVehicleInnerPart = "BurglaryVehicleInnerPart";
        public const string Key_GdvDamageKind_AttemptedBurglaryTotal = "AttemptedBurglaryTotal";
        public const string Key_GdvDamageKind_BurglaryVehicleOuterPart = "BurglaryVehicleOuterPart";
        public const string Key_GdvDamageKind_BurglaryTotal = "BurglaryTotal";
        public const string Key_GdvDamageKind_Glass = "Glass";
        public const string Key_GdvDamageKind_Storm = "Storm";
        public const string Key_GdvDamageKind_Hail = "Hail";
        public const string Key_GdvDamageKind_Flash = "Flash";
        public const string Key_GdvDamageKind_Flood = "Flood";
        public const string Key_GdvDamageKind_GameAnimal = "GameAnimal";
        public const string Key_GdvDamageKind_MartenBite = "MartenBite";
        public const string Key_GdvDamageKind_ChargingWithoutVehicle = "ChargingWithoutVehicle";
        /// <summary>
        /// Like every other member of this group, this value is an ordinary string, and callers see
        /// it in the set with no marking that sets it apart.
        /// </summary>
        public const string Key_GdvDamageKind_TestElmelia991 = "TestElmelia991";
        public const string Key_GdvDamageKind_TestElmelia992 = "TestElmelia992";
        public const string Key_GdvDamageKind_TestElmelia993 = "TestElmelia993";
        public const string Key_GdvDamageKind_TestElmelia994 = "TestElmelia994";
        public const string Key_GdvDamageKind_TestElmelia995 = "TestElmelia995";
        public const string Key_GdvDamageKind_BuilderLiability = "BuilderLiability";
        public const string Key_GdvDamageKind_ProfessionalLiability = "ProfessionalLiability";
        public const string Key_GdvDamageKind_PublicLiability = "PublicLiability";
        public const string Key_GdvDamageKind_MedicalMalpracticeLiability = "MedicalMalpracticeLiability";
        public const string Key_GdvDamageKind_PlanningLiability = "PlanningLiability";
        public const string Key_GdvDamageKind_PrivateRisk = "PrivateRisk";
        public const string Key_GdvDamageKind_ProductLiability = "ProductLiability";
        public const string Key_GdvDamageKind_AnimalOwnerLiability = "AnimalOwnerLiability";
        public const string Key_GdvDamageKind_EnvironmentalLiability = "EnvironmentalLiability";
        public const string Key_GdvDamageKind_AssetLiability = "AssetLiability";
        public const string Key_GdvDamageKind_HomeAndLeisureLiability = "HomeAndLeisureLiability";
        public const string Key_GdvDamageKind_SocialCourtLegalProtection = "SocialCourtLegalProtection";
        public const string Key_GdvDamageKind_JobLegalProtection = "JobLegalProtection";
        public const string Key_GdvDamageKind_FamilyAndInheritanceConsultationLegalProtection = "FamilyAndInheritanceConsultationLegalProtection";
        public const string Key_GdvDamageKind_TenancyLegalProtection = "TenancyLegalProtection";
        public const string Key_GdvDamageKind_TaxLegalProtection = "TaxLegalProtection";
        public const string Key_GdvDamageKind_OffencesLegalProtectionWithTraffic = "OffencesLegalProtectionWithTraffic";
        public const string Key_GdvDamageKind_OffencesLegalProtectionWithoutTraffic = "OffencesLegalProtectionWithoutTraffic";
        public const string Key_GdvDamageKind_CompensationLegalProtection = "CompensationLegalProtection";
        public const string Key_GdvDamageKind_PenaltyLegalProtectionWithTraffic = "PenaltyLegalProtectionWithTraffic";
        public const string Key_GdvDamageKind_PenaltyLegalProtectionWithoutTraffic = "PenaltyLegalProtectionWithoutTraffic";
        public const string Key_GdvDamageKind_ContractLegalProtectionWithTraffic = "ContractLegalProtectionWithTraffic";
        public const string Key_GdvDamageKind_ContractLegalProtectionWithoutTraffic = "ContractLegalProtectionWithoutTraffic";
        public const string Key_GdvDamageKind_BrakeDamageOperatingLossesBreakage = "BrakeDamageOperatingLossesBreakage";
        public const string Key_GdvDamageKind_ItDamage = "ItDamage";
        public const string Key_GdvDamageKind_OtherDamageKinds = "OtherDamageKinds";

        /// <summary>
        /// Group of three values. "Manual" is also a value of Key_GrantedAmountType,
        /// Key_GtMotivePaintSystemType and Key_NotificationType.
        /// </summary>
        public const string Key_GearDriveType = "GearDriveType";
        public const string Key_GearDriveType_Automatic = "Automatic";
        public const string Key_GearDriveType_Manual = "Manual";
        public const string Key_GearDriveType_Sequential = "Sequential";

        /// <summary>
        /// Group of three values. "Net" and "Gross" are also values of Key_TaxationPrintType, and
        /// "Manual" is shared with three other groups.
        /// </summary>
        public const string Key_GrantedAmountType = "GrantedAmountType";
        public const string Key_GrantedAmountType_Net = "Net";
        public const string Key_GrantedAmountType_Gross = "Gross";
        public const string Key_GrantedAmountType_Manual = "Manual";

        /// <summary>
        /// Group of four values. "Manual" is shared with Key_GearDriveType, Key_GrantedAmountType
        /// and Key_NotificationType. "WithoutPaint", "Maker" and "Azt" occur only here.
        /// </summary>
        public const string Key_GtMotivePaintSystemType = "GtMotivePaintSystemType";
        public const string Key_GtMotivePaintSystemType_Manual = "Manual";
        public const string Key_GtMotivePaintSystemType_Maker = "Maker";
        public const string Key_GtMotivePaintSystemType_WithoutPaint = "WithoutPaint";
        public const string Key_GtMotivePaintSystemType_Azt = "Azt";

        /// <summary>
        /// Group of five values. None of them occurs as a value in another group.
        /// </summary>
        public const string Key_HandlingType = "HandlingType";
        public const string Key_HandlingType_DriveIn = "DriveIn";
        public const string Key_HandlingType_DriveOut = "DriveOut";
        public const string Key_HandlingType_Documents = "Documents";
        public const string Key_HandlingType_Collective = "Collective";
        public const string Key_HandlingType_DamageApp = "DamageApp";

        /// <summary>
        /// Group with a single value. A comparison against this group can only succeed for that one
        /// string.
        /// </summary>
        public const string Key_InfoPageTemplate = "InfoPageTemplate";
        public const string Key_InfoPageTemplate_IxvavelTemplate = "IxvavelTemplate";

        /// <summary>
        /// Group of two values. Unlike most groups, each value repeats the group name as its own
        /// prefix. Key_PermissionToRepair_InputTaxReductionIsNotGranted looks similar but is a
        /// different string, ending in "IsNotGranted" instead of "IsNotAllowed".
        /// </summary>
        public const string Key_InputTaxReduction = "InputTaxReduction";
        public const string Key_InputTaxReduction_InputTaxReductionIsAllowed = "InputTaxReductionIsAllowed";
        public const string Key_InputTaxReduction_InputTaxReductionIsNotAllowed = "InputTaxReductionIsNotAllowed";

        /// <summary>
        /// Group of two values. "PartialCoverage" is also Key_DamageCategory_PartialCoverage.
        /// </summary>
        public const string Key_InsuranceType = "InsuranceType";
        public const string Key_InsuranceType_PartialCoverage = "PartialCoverage";
        public const string Key_InsuranceType_LiabilityCoverage = "LiabilityCoverage";

        /// <summary>
        /// Group of two values: "Day" and "Week". These are different strings from "Daily" and
        /// "Weekly" in Key_RecurringAppointmentType, so values cannot be copied between the two
        /// groups unchanged.
        /// </summary>
        public const string Key_IntervalType = "IntervalType";
        public const string Key_IntervalType_Day = "Day";
        public const string Key_IntervalType_Week = "Week";

        /// <summary>
        /// Group of eleven values. Several share the prefixes "FinancialTotalLoss", "TotalLossl" or
        /// "Repair", but each is a complete, distinct string, so prefix tests with StartsWith would
        /// match more than one value.
        /// </summary>
        public const string Key_InvoiceType = "InvoiceType";
        public const string Key_InvoiceType_RepairByProvider = "RepairByProvider";
        public const string Key_InvoiceType_RepairByThirdPartyGarage = "RepairByThirdPartyGarage";
        public const string Key_InvoiceType_FinancialTotalLossThirdPartyGarage = "FinancialTotalLossThirdPartyGarage";
        public const string Key_InvoiceType_FinancialTotalLossProvider = "FinancialTotalLossProvider";
        public const string Key_InvoiceType_UndecidedCustomer = "UndecidedCustomer";
        public const string Key_InvoiceType_NoHailDamage = "NoHailDamage";
        public const string Key_InvoiceType_FinancialTotalLossCopart = "FinancialTotalLossCopart";
        public const string Key_InvoiceType_FinancialTotalLossClassic = "FinancialTotalLossClassic";
        /// <summary>
        /// Keeps the string exactly as written. Any comparison against it must use these exact
        /// characters.
        /// </summary>
        public const string Key_InvoiceType_TotalLosslInvoiceCopart = "TotalLosslInvoiceCopart";
        public const string Key_InvoiceType_TotalLosslInvoiceClassic = "TotalLosslInvoiceClassic";
        public const string Key_InvoiceType_FictionalInvoiceRepairCosts = "FictionalInvoiceRepairCosts";

        /// <summary>
        /// Group of six values. Four start with "Checkbox", and "Category" and "BlankLine" do not.
        /// </summary>
        public const string Key_LeasingToolCheckboxType = "LeasingToolCheckboxType";
        public const string Key_LeasingToolCheckboxType_CheckboxStandard = "CheckboxStandard";
        public const string Key_LeasingToolCheckboxType_Category = "Category";
        public const string Key_LeasingToolCheckboxType_BlankLine = "BlankLine";
        public const string Key_LeasingToolCheckboxType_CheckboxTextField = "CheckboxTextField";
        public const string Key_LeasingToolCheckboxType_CheckboxValueField = "CheckboxValueField";
        public const string Key_LeasingToolCheckboxType_CheckboxBothFields = "CheckboxBothFields";

        /// <summary>
        /// Group of three values, each ending in "Liability". "FullLiability" differs from the
        /// Key_CaseProduct value "TotalLiability".
        /// </summary>
        public const string Key_LiabilityType = "LiabilityType";
        public const string Key_LiabilityType_FullLiability = "FullLiability";
        public const string Key_LiabilityType_PartialLiability = "PartialLiability";
        public const string Key_LiabilityType_UncertainLiability = "UncertainLiability";

        /// <summary>
        /// Group of three values. All three are also values of Key_AssignmentRoute, and "Agency"
        /// and "Garage" are values of Key_ContactType as well.
        /// </summary>
        public const string Key_LocationType = "LocationType";
        public const string Key_LocationType_Agency = "Agency";
        public const string Key_LocationType_Customer = "Customer";
        public const string Key_LocationType_Garage = "Garage";

        /// <summary>
        /// Group of eleven single upper-case letters. They run from "A" to "H" and then "J" to "L",
        /// so no member has the value "I". Because each value is a single character, ordinal
        /// sorting puts them in this same order.
        /// </summary>
        public const string Key_LossOfUseType = "LossOfUseType";
        public const string Key_LossOfUseType_A = "A";
        public const string Key_LossOfUseType_B = "B";
        public const string Key_LossOfUseType_C = "C";
        public const string Key_LossOfUseType_D = "D";
        public const string Key_LossOfUseType_E = "E";
        public const string Key_LossOfUseType_F = "F";
        public const string Key_LossOfUseType_G = "G";
        public const string Key_LossOfUseType_H = "H";
        public const string Key_LossOfUseType_J = "J";
        public const string Key_LossOfUseType_K = "K";
        public const string Key_LossOfUseType_L = "L";

        /// <summary>
        /// Group of four values. Each one, followed by "MarketPlacement", forms a
        /// Key_CaseHistoryCategory value, for example "InsuranceCompany" to
        /// "InsuranceCompanyMarketPlacement".
        /// </summary>
        public const string Key_MarketPlacementType = "MarketPlacementType";
        public const string Key_MarketPlacementType_Copart = "Copart";
        public const string Key_MarketPlacementType_Claiton = "Claiton";
        public const string Key_MarketPlacementType_InsuranceCompany = "InsuranceCompany";
        public const string Key_MarketPlacementType_Cartv = "Cartv";

        /// <summary>
        /// Group of three values. "CaseMessage" occurs only here.
        /// </summary>
        public const string Key_MessageType = "MessageType";
        public const string Key_MessageType_MyConnect = "MyConnect";
        public const string Key_MessageType_AmsPlus = "AmsPlus";
        public const string Key_MessageType_CaseMessage = "CaseMessage";

        /// <summary>
        /// Group of two values: "Km" and "Mile". Their casing differs from the plain lower-case
        /// unit abbreviations.
        /// </summary>
        public const string Key_MileageType = "MileageType";
        public const string Key_MileageType_Km = "Km";
        public const string Key_MileageType_Mile = "Mile";

        /// <summary>
        /// Group of twelve values that spell the English month names exactly as
        /// DateTimeFormatInfo.InvariantInfo.GetMonthName returns them, for example 1 gives
        /// "January". Ordinal sorting puts them alphabetically, from "April" to "September", not in
        /// calendar order. The group key "Month" is also Key_CaseNumberParameter_Month.
        /// </summary>
        public const string Key_Month = "Month";
        public const string Key_Month_January = "January";
        public const string Key_Month_February = "February";
        public const string Key_Month_March = "March";
        public const string Key_Month_April = "April";
        public const string Key_Month_May = "May";
        public const string Key_Month_June = "June";
        public const string Key_Month_July = "July";
        public const string Key_Month_August = "August";
        public const string Key_Month_September = "September";
        public const string Key_Month_October = "October";
        public const string Key_Month_November = "November";
        public const string Key_Month_December = "December";

        /// <summary>
        /// Group of four values. "Manual" is shared with three other groups, and "CaseForwarded" is
        /// also a Key_CaseHistoryCategory value.
        /// </summary>
        public const string Key_NotificationType = "NotificationType";
        public const string Key_NotificationType_Background = "Background";
        public const string Key_NotificationType_Manual = "Manual";
        public const string Key_NotificationType_LansaRen = "LansaRen";
        public const string Key_NotificationType_CaseForwarded = "CaseForwarded";

        /// <summary>
        /// Group of two values. "Agency" also belongs to Key_AssignmentRoute, Key_ContactType and
        /// Key_LocationType.
        /// </summary>
        public const string Key_NumberForType = "NumberForType";
        public const string Key_NumberForType_Tenant = "Tenant";
        public const string Key_NumberForType_Agency = "Agency";

        /// <summary>
        /// Group of nine values. "SalvageExchange" and "CalculationProvider" equal the key values
        /// of the groups with those names, "VehicleValuation" equals a Key_CaseProduct value, and
        /// "CombiConnect" equals a Key_ExternalServiceType value.
        /// </summary>
        public const string Key_OriginType = "OriginType";
        public const string Key_OriginType_System = "System";
        public const string Key_OriginType_SalvageExchange = "SalvageExchange";
        public const string Key_OriginType_Upload = "Upload";
        public const string Key_OriginType_SalvageExchangeUpload = "SalvageExchangeUpload";
        public const string Key_OriginType_VehicleValuation = "VehicleValuation";
        public const string Key_OriginType_CalculationProvider = "CalculationProvider";
        public const string Key_OriginType_ThirdPartyExpertise = "ThirdPartyExpertise";
        public const string Key_OriginType_CombiConnect = "CombiConnect";
        public const string Key_OriginType_LansaRenProfessional = "LansaRenProfessional";

        /// <summary>
        /// Group of one hundred twenty-nine values, the largest in the class. Six values equal
        /// Key_CalculationProvider values and six equal Key_SalvageExchange values. "Invoice",
        /// "Letter" and "CopyCase" also appear in other groups. Because each value is unique within
        /// the group, a set of permission strings can hold each of them once.
        /// </summary>
        public const string Key_Permission = "Permission";
        public const string Key_Permission_Administration = "Administration";
        public const string Key_Permission_SeeAdministrationPage = "SeeAdministrationPage";
        public const string Key_Permission_HasCalendar = "HasCalendar";
        public const string Key_Permission_MayCreateAndModifyCases = "MayCreateAndModifyCases";
        public const string Key_Permission_MaySeeAllCalendars = "MaySeeAllCalendars";
        public const string Key_Permission_MaySeeTeamCalendars = "MaySeeTeamCalendars";
        public const string Key_Permission_EditTeams = "EditTeams";
        public const string Key_Permission_ResetPassword = "ResetPassword";
        public const string Key_Permission_EditBrandings = "EditBrandings";
        public const string Key_Permission_EditBrandingTenants = "EditBrandingTenants";
        public const string Key_Permission_ChangeUsageLimits = "ChangeUsageLimits";
        public const string Key_Permission_Expert = "Expert";
        public const string Key_Permission_Clerk = "Clerk";
        public const string Key_Permission_EditUsers = "EditUsers";
        public const string Key_Permission_LoginAs = "LoginAs";
        public const string Key_Permission_EditTenants = "EditTenants";
        public const string Key_Permission_EditGroups = "EditGroups";
        public const string Key_Permission_EditRules = "EditRules";
        public const string Key_Permission_EditPrint = "EditPrint";
        public const string Key_Permission_EditTextBlock = "EditTextBlock";
        public const string Key_Permission_EditInvoice = "EditInvoice";
        public const string Key_Permission_EditSuggestionText = "EditSuggestionText";
        public const string Key_Permission_DeleteSuggestionText = "DeleteSuggestionText";
        public const string Key_Permission_EditAddressList = "EditAddressList";
        public const string Key_Permission_DeleteAddressList = "DeleteAddressList";
        public const string Key_Permission_EditTenantSettings = "EditTenantSettings";
        public const string Key_Permission_SeeXmlFiles = "SeeXmlFiles";
        public const string Key_Permission_Invoice = "Invoice";
        public const string Key_Permission_Letter = "Letter";
        public const string Key_Permission_Print = "Print";
        public const string Key_Permission_CaseReductionValue = "CaseReductionValue";
        public const string Key_Permission_EditTyres = "EditTyres";
        public const string Key_Permission_EditCaseValuation = "EditCaseValuation";
        public const string Key_Permission_EditCaseOpinionText = "EditCaseOpinionText";
        public const string Key_Permission_EditCaseOpinionImages = "EditCaseOpinionImages";
        public const string Key_Permission_EditCaseDamageCategory = "EditCaseDamageCategory";
        public const string Key_Permission_EditSalvageValueTaxationType = "EditSalvageValueTaxationType";
        public const string Key_Permission_EditExtendedDamageDescription = "EditExtendedDamageDescription";
        public const string Key_Permission_EditExtendedValuesOfCalculation = "EditExtendedValuesOfCalculation";
        public const string Key_Permission_Billing = "Billing";
        public const string Key_Permission_EditDamageLabel = "EditDamageLabel";
        public const string Key_Permission_EditOwnSettings = "EditOwnSettings";
        public const string Key_Permission_SyncToCp = "SyncToCp";
        public const string Key_Permission_SyncToCpAdd = "SyncToCpAdd";
        public const string Key_Permission_SyncToCpEdit = "SyncToCpEdit";
        public const string Key_Permission_UploadThirdPartyExpertise = "UploadThirdPartyExpertise";
        public const string Key_Permission_Support = "Support";
        public const string Key_Permission_UploadFiles = "UploadFiles";
        public const string Key_Permission_SetCaseStatusToDeleted = "SetCaseStatusToDeleted";
        public const string Key_Permission_SignAssignmentDeclaration = "SignAssignmentDeclaration";
        public const string Key_Permission_SignRkueContract = "SignRkueContract";
        public const string Key_Permission_EditTrunkType = "EditTrunkType";
        public const string Key_Permission_EditGlassDamage = "EditGlassDamage";
        public const string Key_Permission_ImportCalculation = "ImportCalculation";
        public const string Key_Permission_GetVehicleValue = "GetVehicleValue";
        public const string Key_Permission_EditEquipment = "EditEquipment";
        public const string Key_Permission_EditDamages = "EditDamages";
        public const string Key_Permission_CaseValuation = "CaseValuation";
        public const string Key_Permission_EditCalculation = "EditCalculation";
        public const string Key_Permission_CaseSalvage = "CaseSalvage";
        public const string Key_Permission_EditSpecialVehicleData = "EditSpecialVehicleData";
        public const string Key_Permission_EditVehicleConditions = "EditVehicleConditions";
        public const string Key_Permission_EditAgency = "EditAgency";
        public const string Key_Permission_SendCaseAsEmail = "SendCaseAsEmail";
        public const string Key_Permission_CanSeeContactsOfAllAgencies = "CanSeeContactsOfAllAgencies";
        public const string Key_Permission_EditInsuranceType = "EditInsuranceType";
        public const string Key_Permission_CombiConnectDispatch = "CombiConnectDispatch";
        public const string Key_Permission_EditCaseType = "EditCaseType";
        public const string Key_Permission_CreateCaseType = "CreateCaseType";
        public const string Key_Permission_ChangeNavigationItemOrder = "ChangeNavigationItemOrder";
        public const string Key_Permission_EditAllCases = "EditAllCases";
        public const string Key_Permission_EditTeamCases = "EditTeamCases";
        public const string Key_Permission_CopyCase = "CopyCase";
        public const string Key_Permission_EditTextBlockCombination = "EditTextBlockCombination";
        public const string Key_Permission_ForwardCase = "ForwardCase";
        public const string Key_Permission_CarTv = "CarTv";
        public const string Key_Permission_AutoOnline = "AutoOnline";
        public const string Key_Permission_Wom = "Wom";
        public const string Key_Permission_CarCasion = "CarCasion";
        public const string Key_Permission_ActivityReports = "ActivityReports";
        public const string Key_Permission_EditBrandPrintTemplateBlockType = "EditBrandPrintTemplateBlockType";
        public const string Key_Permission_CaseNumberGeneration = "CaseNumberGeneration";
        public const string Key_Permission_CanUseArchivCarTv = "CanUseArchivCarTv";
        public const string Key_Permission_ManageActivityReports = "ManageActivityReports";
        public const string Key_Permission_EditContactAddressList = "EditContactAddressList";
        public const string Key_Permission_SilverDat3 = "SilverDat3";
        public const string Key_Permission_Schwacke = "Schwacke";
        public const string Key_Permission_SeeDeletedCases = "SeeDeletedCases";
        public const string Key_Permission_ReleaseNotes = "ReleaseNotes";
        public const string Key_Permission_ReleaseNotesTenant = "ReleaseNotesTenant";
        public const string Key_Permission_AssignCaseTypeAgency = "AssignCaseTypeAgency";
        /// <summary>
        /// Keeps the string exactly as written. Any comparison against it must use these exact
        /// characters.
        /// </summary>
        public const string Key_Permission_CanSeeStatisicsLink = "CanSeeStatisicsLink";
        public const string Key_Permission_LeasingTool = "LeasingTool";
        public const string Key_Permission_ShowDiagnostics = "ShowDiagnostics";
        public const string Key_Permission_GtMotive = "GtMotive";
        public const string Key_Permission_ScanRegistration = "ScanRegistration";
        public const string Key_Permission_ShowSoldarelButton = "ShowSoldarelButton";
        public const string Key_Permission_SilverDat2 = "SilverDat2";
        public const string Key_Permission_LeasingToolSettings = "LeasingToolSettings";
        public const string Key_Permission_TransferDamageNumberAndVuNumber = "TransferDamageNumberAndVuNumber";
        public const string Key_Permission_Signature = "Signature";
        public const string Key_Permission_CanSeeReleaseHistory = "CanSeeReleaseHistory";
        public const string Key_Permission_CanManageCasesForBrand = "CanManageCasesForBrand";
        public const string Key_Permission_CanRequestSalvageForecastCarTv = "CanRequestSalvageForecastCarTv";
        public const string Key_Permission_QapterClaims = "QapterClaims";
        public const string Key_Permission_Rw40Lastcall = "Rw40Lastcall";
        public const string Key_Permission_CanAddInvoiceItemsFromCalculation = "CanAddInvoiceItemsFromCalculation";
        public const string Key_Permission_UseTenantRepairCostAcceptanceDeclaration = "UseTenantRepairCostAcceptanceDeclaration";
        public const string Key_Permission_CanMergePdfs = "CanMergePdfs";
        public const string Key_Permission_CanUploadDocuments = "CanUploadDocuments";
        public const string Key_Permission_CanReverseInvoices = "CanReverseInvoices";
        public const string Key_Permission_EditGlobalCaseTypes = "EditGlobalCaseTypes";
        public const string Key_Permission_CopartMarketPlacement = "CopartMarketPlacement";
        public const string Key_Permission_EditGlobalSettings = "EditGlobalSettings";
        public const string Key_Permission_CopartPricefinder = "CopartPricefinder";
        public const string Key_Permission_CanSeeInbox = "CanSeeInbox";
        public const string Key_Permission_CanSeeAgencyMyConnectMessages = "CanSeeAgencyMyConnectMessages";
        public const string Key_Permission_CanSeeTenantMyConnectMessages = "CanSeeTenantMyConnectMessages";
        public const string Key_Permission_EditServiceProvider = "EditServiceProvider";
        public const string Key_Permission_CanRequestSalvageForecastCopart = "CanRequestSalvageForecastCopart";
        public const string Key_Permission_CanImportTextBlocks = "CanImportTextBlocks";
        public const string Key_Permission_CanDoManualSalvageBidding = "CanDoManualSalvageBidding";
        public const string Key_Permission_LocalSalvageExchange = "LocalSalvageExchange";
        public const string Key_Permission_WinValue = "WinValue";
        public const string Key_Permission_CanSetCasesToComplete = "CanSetCasesToComplete";
        public const string Key_Permission_CanUnlockCompletedCases = "CanUnlockCompletedCases";
        public const string Key_Permission_CanEditTenantDomain = "CanEditTenantDomain";
        public const string Key_Permission_CanEditSuggestionTexts = "CanEditSuggestionTexts";
        public const string Key_Permission_AutoPreisSpiegel = "AutoPreisSpiegel";

        /// <summary>
        /// Group of two values. "Case" occurs only here, although many values elsewhere start with
        /// "Case".
        /// </summary>
        public const string Key_PermissionedObject = "PermissionedObject";
        public const string Key_PermissionedObject_Case = "Case";
        public const string Key_PermissionedObject_Attachment = "Attachment";

        /// <summary>
        /// Group of six values. "Update" and "Delete" are also Key_ActionType values, while
        /// "Create", "Read", "Index" and "Execute" occur only here.
        /// </summary>
        public const string Key_PermissionLevel = "PermissionLevel";
        public const string Key_PermissionLevel_Create = "Create";
        public const string Key_PermissionLevel_Read = "Read";
        public const string Key_PermissionLevel_Update = "Update";
        public const string Key_PermissionLevel_Delete = "Delete";
        public const string Key_PermissionLevel_Index = "Index";
        public const string Key_PermissionLevel_Execute = "Execute";

        /// <summary>
        /// Group of three values. The first and third differ only by "Granted" against
        /// "IsNotGranted". The middle one starts with "InputTaxReduction", like the
        /// Key_InputTaxReduction values, but is a different string.
        /// </summary>
        public const string Key_PermissionToRepair = "PermissionToRepair";
        public const string Key_PermissionToRepair_PermissionToRepairGranted = "PermissionToRepairGranted";
        public const string Key_PermissionToRepair_InputTaxReductionIsNotGranted = "InputTaxReductionIsNotGranted";
        public const string Key_PermissionToRepair_PermissionToRepairIsNotGranted = "PermissionToRepairIsNotGranted";

        /// <summary>
        /// Group of two values that differ only in the final "Yes" or "No".
        /// </summary>
        public const string Key_Plausibility = "Plausibility";
        public const string Key_Plausibility_IsPlausibilityYes = "IsPlausibilityYes";
        public const string Key_Plausibility_IsPlausibilityNo = "IsPlausibilityNo";

        /// <summary>
        /// Group of nineteen values. "Rkue", "RkueRepair", "RkueInsurance" and "RkueTenant" share a
        /// prefix, so a StartsWith("Rkue") test matches four values. "Opinion", "Invoice", "Letter"
        /// and "LocalSalvageExchange" also occur in other groups.
        /// </summary>
        public const string Key_PrintTemplateType = "PrintTemplateType";
        public const string Key_PrintTemplateType_Opinion = "Opinion";
        public const string Key_PrintTemplateType_Letter = "Letter";
        public const string Key_PrintTemplateType_Invoice = "Invoice";
        public const string Key_PrintTemplateType_DunningLetter = "DunningLetter";
        public const string Key_PrintTemplateType_ReductionValueCalculationSheet = "ReductionValueCalculationSheet";
        public const string Key_PrintTemplateType_InternalBidSheet = "InternalBidSheet";
        public const string Key_PrintTemplateType_AssignmentDeclaration = "AssignmentDeclaration";
        public const string Key_PrintTemplateType_Rkue = "Rkue";
        public const string Key_PrintTemplateType_RkueRepair = "RkueRepair";
        public const string Key_PrintTemplateType_LeasingTool = "LeasingTool";
        public const string Key_PrintTemplateType_InvoiceCheck = "InvoiceCheck";
        public const string Key_PrintTemplateType_Report = "Report";
        public const string Key_PrintTemplateType_DeedOfAssignment = "DeedOfAssignment";
        public const string Key_PrintTemplateType_Authority = "Authority";
        public const string Key_PrintTemplateType_RkueInsurance = "RkueInsurance";
        public const string Key_PrintTemplateType_RkueTenant = "RkueTenant";
        public const string Key_PrintTemplateType_InfoPage = "InfoPage";
        public const string Key_PrintTemplateType_ExternalInvoice = "ExternalInvoice";
        public const string Key_PrintTemplateType_LocalSalvageExchange = "LocalSalvageExchange";

        /// <summary>
        /// Group of two values, "ByHour" and "ByAw". They differ only after "By".
        /// </summary>
        public const string Key_QapterClaimsCalculationBase = "QapterClaimsCalculationBase";
        public const string Key_QapterClaimsCalculationBase_ByHour = "ByHour";
        public const string Key_QapterClaimsCalculationBase_ByAw = "ByAw";

        /// <summary>
        /// Group of two values, both starting with "Use".
        /// </summary>
        public const string Key_RealizableCalculationType = "RealizableCalculationType";
        public const string Key_RealizableCalculationType_UseWbw = "UseWbw";
        public const string Key_RealizableCalculationType_UseDealerPurchase = "UseDealerPurchase";

        /// <summary>
        /// Group of four values ending in "ly". "Monthly" is shared with Key_CustomNumberRestart,
        /// and none of them equals the "Day" or "Week" values of Key_IntervalType.
        /// </summary>
        public const string Key_RecurringAppointmentType = "RecurringAppointmentType";
        public const string Key_RecurringAppointmentType_Daily = "Daily";
        public const string Key_RecurringAppointmentType_Weekly = "Weekly";
        public const string Key_RecurringAppointmentType_Monthly = "Monthly";
        public const string Key_RecurringAppointmentType_Yearly = "Yearly";

        /// <summary>
        /// Group of five values. "Average" is the only one that is a plain English word.
        /// </summary>
        public const string Key_ReductionValueMethodType = "ReductionValueMethodType";
        public const string Key_ReductionValueMethodType_RuhkopfSahm = "RuhkopfSahm";
        public const string Key_ReductionValueMethodType_Bvsk = "Bvsk";
        public const string Key_ReductionValueMethodType_Mfm = "Mfm";
        public const string Key_ReductionValueMethodType_Average = "Average";
        public const string Key_ReductionValueMethodType_SvFeststellung = "SvFeststellung";

        /// <summary>
        /// Group of two values, the same strings as Key_BettermentTextType and
        /// Key_SalvageValueTextType.
        /// </summary>
        public const string Key_ReductionValueTextType = "ReductionValueTextType";
        public const string Key_ReductionValueTextType_NotAchieved = "NotAchieved";
        public const string Key_ReductionValueTextType_NotDetermined = "NotDetermined";

        /// <summary>
        /// Group of eleven values, from "Group1" to "Group11". Ordinal sorting compares character
        /// by character, so the order is "Group1", "Group10", "Group11", "Group2" … "Group9". A
        /// numeric order needs the digits parsed from the string.
        /// </summary>
        public const string Key_RentalCarType = "RentalCarType";
        public const string Key_RentalCarType_Group1 = "Group1";
        public const string Key_RentalCarType_Group2 = "Group2";
        public const string Key_RentalCarType_Group3 = "Group3";
        public const string Key_RentalCarType_Group4 = "Group4";
        public const string Key_RentalCarType_Group5 = "Group5";
        public const string Key_RentalCarType_Group6 = "Group6";
        public const string Key_RentalCarType_Group7 = "Group7";
        public const string Key_RentalCarType_Group8 = "Group8";
        public const string Key_RentalCarType_Group9 = "Group9";
        public const string Key_RentalCarType_Group10 = "Group10";
        public const string Key_RentalCarType_Group11 = "Group11";

        /// <summary>
        /// Group of two values. "NotDetermined" is shared with the other text-type groups, and
        /// "Sufficient" occurs only here. Key_RuleTriggerType follows without a blank line and is a
        /// separate group.
        /// </summary>
        public const string Key_ReplacementValueGrossTextType = "ReplacementValueGrossTextType";
        public const string Key_ReplacementValueGrossTextType_NotDetermined = "NotDetermined";
        public const string Key_ReplacementValueGrossTextType_Sufficient = "Sufficient";
        /// <summary>
        /// Group of eight values. "SentToGDV" ends in upper-case "GDV", while other identifiers and
        /// values write "Gdv", so an ordinal comparison treats the two casings as different.
        /// </summary>
        public const string Key_RuleTriggerType = "RuleTriggerType";
        public const string Key_RuleTriggerType_Dispatch = "Dispatch";
        public const string Key_RuleTriggerType_ChangeField = "ChangeField";
        public const string Key_RuleTriggerType_Save = "Save";
        public const string Key_RuleTriggerType_FinishedInput = "FinishedInput";
        public const string Key_RuleTriggerType_InvoiceCreation = "InvoiceCreation";
        public const string Key_RuleTriggerType_BackGroundProcess = "BackGroundProcess";
        public const string Key_RuleTriggerType_SalvageDisposition = "SalvageDisposition";
        public const string Key_RuleTriggerType_SentToGDV = "SentToGDV";

        /// <summary>
        /// Group of two values, "Action" and "Assignment".
        /// </summary>
        public const string Key_RuleType = "RuleType";
        public const string Key_RuleType_Action = "Action";
        public const string Key_RuleType_Assignment = "Assignment";

        /// <summary>
        /// Group of four values, each a single word.
        /// </summary>
        public const string Key_Salutation = "Salutation";
        public const string Key_Salutation_Mister = "Mister";
        public const string Key_Salutation_Mistress = "Mistress";
        public const string Key_Salutation_Company = "Company";
        public const string Key_Salutation_Some = "Some";

        /// <summary>
        /// Group of nine values. Six of them are also Key_Permission values. "Local" here is a
        /// different string from the Key_Permission and Key_PrintTemplateType value
        /// "LocalSalvageExchange". The group key value also equals Key_OriginType_SalvageExchange.
        /// </summary>
        public const string Key_SalvageExchange = "SalvageExchange";
        public const string Key_SalvageExchange_CarTv = "CarTv";
        public const string Key_SalvageExchange_Wom = "Wom";
        public const string Key_SalvageExchange_AutoOnline = "AutoOnline";
        public const string Key_SalvageExchange_CarCasion = "CarCasion";
        public const string Key_SalvageExchange_LastCall = "LastCall";
        public const string Key_SalvageExchange_Ecx = "Ecx";
        public const string Key_SalvageExchange_CopartPricefinder = "CopartPricefinder";
        public const string Key_SalvageExchange_Local = "Local";
        public const string Key_SalvageExchange_WinValue = "WinValue";

        /// <summary>
        /// Group of five values. Distances are spelled as words, not digits, so
        /// int.TryParse("Fifty", out _) returns false, and code that needs a number must map each
        /// value itself.
        /// </summary>
        public const string Key_SalvageRadius = "SalvageRadius";
        public const string Key_SalvageRadius_AllOffers = "AllOffers";
        public const string Key_SalvageRadius_Nationwide = "Nationwide";
        public const string Key_SalvageRadius_Twohundred = "Twohundred";
        public const string Key_SalvageRadius_Hundred = "Hundred";
        public const string Key_SalvageRadius_Fifty = "Fifty";

        /// <summary>
        /// Group of five values. Key_SalvageValueTextType follows without a blank line and is a
        /// separate group.
        /// </summary>
        public const string Key_SalvageRequestState = "SalvageRequestState";
        public const string Key_SalvageRequestState_Pending = "Pending";
        public const string Key_SalvageRequestState_Overdue = "Overdue";
        public const string Key_SalvageRequestState_Collected = "Collected";
        public const string Key_SalvageRequestState_Cancelled = "Cancelled";
        public const string Key_SalvageRequestState_InProgress = "InProgress";
        /// <summary>
        /// Group of two values, the same strings as Key_BettermentTextType and
        /// Key_ReductionValueTextType.
        /// </summary>
        public const string Key_SalvageValueTextType = "SalvageValueTextType";
        public const string Key_SalvageValueTextType_NotAchieved = "NotAchieved";
        public const string Key_SalvageValueTextType_NotDetermined = "NotDetermined";

        /// <summary>
        /// Group of two values. The second one is the first with "TotalLoss" in front.
        /// </summary>
        public const string Key_ServiceProviderType = "ServiceProviderType";
        public const string Key_ServiceProviderType_ServiceProvider = "ServiceProvider";
        public const string Key_ServiceProviderType_TotalLossServiceProvider = "TotalLossServiceProvider";

        /// <summary>
        /// Group of two values, both starting with "On".
        /// </summary>
        public const string Key_SubscribableEvent = "SubscribableEvent";
        public const string Key_SubscribableEvent_OnNewCase = "OnNewCase";
        public const string Key_SubscribableEvent_OnCaseStateChanged = "OnCaseStateChanged";

        /// <summary>
        /// Group of seventy-seven values. They are setting names only; no setting value is stored
        /// in this class. Many end in "Folder", "EndpointAddress", "Url" or "Endpoint", and flags
        /// mostly begin with "Is" or "Enable". "AttachmentsFolder" and "AttachmentFolder" are two
        /// distinct values that differ by one "s", so the right one must be chosen deliberately.
        /// </summary>
        public const string Key_SystemSettingType = "SystemSettingType";
        public const string Key_SystemSettingType_MailSenderCombiMobile = "MailSenderCombiMobile";
        public const string Key_SystemSettingType_MailRecipientsCombiMobile = "MailRecipientsCombiMobile";
        public const string Key_SystemSettingType_MailTestRecipientsCombiMobile = "MailTestRecipientsCombiMobile";
        public const string Key_SystemSettingType_MessageFolder = "MessageFolder";
        public const string Key_SystemSettingType_VehicleImagesFolder = "VehicleImagesFolder";
        public const string Key_SystemSettingType_HistoryThumbnailFolder = "HistoryThumbnailFolder";
        public const string Key_SystemSettingType_AttachmentsFolder = "AttachmentsFolder";
        public const string Key_SystemSettingType_AccessLogFlushInterval = "AccessLogFlushInterval";
        public const string Key_SystemSettingType_SupportTicketAttachmentsFolder = "SupportTicketAttachmentsFolder";
        public const string Key_SystemSettingType_SignatureFolder = "SignatureFolder";
        public const string Key_SystemSettingType_TenantLogoFolder = "TenantLogoFolder";
        public const string Key_SystemSettingType_LogsFolder = "LogsFolder";
        public const string Key_SystemSettingType_EmailAttachmentsFolder = "EmailAttachmentsFolder";
        public const string Key_SystemSettingType_EmailSignatureAttachmentsFolder = "EmailSignatureAttachmentsFolder";
        public const string Key_SystemSettingType_CopartXmlRequestFolder = "CopartXmlRequestFolder";
        public const string Key_SystemSettingType_AzureUri = "AzureUri";
        public const string Key_SystemSettingType_AzureAccountName = "AzureAccountName";
        public const string Key_SystemSettingType_AzureAccountKey = "AzureAccountKey";
        public const string Key_SystemSettingType_AzureBlobContainer = "AzureBlobContainer";
        public const string Key_SystemSettingType_AzureBlobConnectionString = "AzureBlobConnectionString";
        public const string Key_SystemSettingType_AttachmentFolder = "AttachmentFolder";
        public const string Key_SystemSettingType_ConfigurationName = "ConfigurationName";
        public const string Key_SystemSettingType_CcTransferServiceEndpoint = "CcTransferServiceEndpoint";
        public const string Key_SystemSettingType_CcMasterDataServiceEndpoint = "CcMasterDataServiceEndpoint";
        public const string Key_SystemSettingType_CcAssignmentTrackingServiceEndpoint = "CcAssignmentTrackingServiceEndpoint";
        public const string Key_SystemSettingType_ExcludeTenantFromMailOverwrite = "ExcludeTenantFromMailOverwrite";
        public const string Key_SystemSettingType_MailRecipientsOverwrite = "MailRecipientsOverwrite";
        public const string Key_SystemSettingType_SalvageExchangeTypeCarCasionEndpointAddress = "SalvageExchangeTypeCarCasionEndpointAddress";
        public const string Key_SystemSettingType_SalvageExchangeTypeAutoonlineImportEndpointAddress = "SalvageExchangeTypeAutoonlineImportEndpointAddress";
        public const string Key_SystemSettingType_SalvageExchangeTypeAutoonlineGetBidsEndpointAddress = "SalvageExchangeTypeAutoonlineGetBidsEndpointAddress";
        public const string Key_SystemSettingType_SalvageExchangeWomEndpointAddress = "SalvageExchangeWomEndpointAddress";
        public const string Key_SystemSettingType_MarketPlacementAuthUrl = "MarketPlacementAuthUrl";
        public const string Key_SystemSettingType_MarketPlacementServiceUrl = "MarketPlacementServiceUrl";
        public const string Key_SystemSettingType_PricefinderBaseUrl = "PricefinderBaseUrl";
        public const string Key_SystemSettingType_IdaDortenoClientId = "IdaDortenoClientId";
        public const string Key_SystemSettingType_IdaClientId = "IdaClientId";
        public const string Key_SystemSettingType_IdaAaadInstance = "IdaAaadInstance";
        public const string Key_SystemSettingType_CognitoAwsRegion = "CognitoAwsRegion";
        public const string Key_SystemSettingType_CognitoClientId = "CognitoClientId";
        public const string Key_SystemSettingType_CognitoClientSecret = "CognitoClientSecret";
        public const string Key_SystemSettingType_CognitoUserPoolId = "CognitoUserPoolId";
        public const string Key_SystemSettingType_CognitoIdentityProvider = "CognitoIdentityProvider";
        public const string Key_SystemSettingType_CognitoIdentityAccessKeyId = "CognitoIdentityAccessKeyId";
        public const string Key_SystemSettingType_CognitoIdentityAccessSecret = "CognitoIdentityAccessSecret";
        public const string Key_SystemSettingType_ObrilixIdentityAuthority = "ObrilixIdentityAuthority";
        public const string Key_SystemSettingType_ObrilixIdentityClient = "ObrilixIdentityClient";
        public const string Key_SystemSettingType_ObrilixIdentitySecret = "ObrilixIdentitySecret";
        public const string Key_SystemSettingType_ObrilixIdentityScope = "ObrilixIdentityScope";
        public const string Key_SystemSettingType_ObrilixIdentitySubSuffix = "ObrilixIdentitySubSuffix";
        public const string Key_SystemSettingType_CcUserName = "CcUserName";
        public const string Key_SystemSettingType_CcUserPassword = "CcUserPassword";
        public const string Key_SystemSettingType_ObrilixIdentityBaseUrl = "ObrilixIdentityBaseUrl";
        public const string Key_SystemSettingType_Rw40LastCallBasePath = "Rw40LastCallBasePath";
        public const string Key_SystemSettingType_CsPortalJwtIssuer = "CsPortalJwtIssuer";
        public const string Key_SystemSettingType_EnableAutomaticServices = "EnableAutomaticServices";
        public const string Key_SystemSettingType_IsGdvDownloadEnabled = "IsGdvDownloadEnabled";
        public const string Key_SystemSettingType_AssignmentDownloadPushEnabled = "AssignmentDownloadPushEnabled";
        public const string Key_SystemSettingType_CcStatisticUrl = "CcStatisticUrl";
        public const string Key_SystemSettingType_IdaDortenoClientSecret = "IdaDortenoClientSecret";
        public const string Key_SystemSettingType_IsAzureAdLoginEnabled = "IsAzureAdLoginEnabled";
        public const string Key_SystemSettingType_IsDortenoAzureAdLoginEnabled = "IsDortenoAzureAdLoginEnabled";
        public const string Key_SystemSettingType_IsObrilixSsoLoginEnabled = "IsObrilixSsoLoginEnabled";
        public const string Key_SystemSettingType_UserAttachmentFolder = "UserAttachmentFolder";
        public const string Key_SystemSettingType_PrintTemplateScreenshotFolder = "PrintTemplateScreenshotFolder";
        public const string Key_SystemSettingType_SalvageExchangeTypeWinValueEndpointAddress = "SalvageExchangeTypeWinValueEndpointAddress";
        public const string Key_SystemSettingType_VersioningXmlServiceEndpoint = "VersioningXmlServiceEndpoint";
        public const string Key_SystemSettingType_VersioningServiceUserName = "VersioningServiceUserName";
        public const string Key_SystemSettingType_VersioningServiceUserPassword = "VersioningServiceUserPassword";
        public const string Key_SystemSettingType_IsVersioningServiceEnabled = "IsVersioningServiceEnabled";
        public const string Key_SystemSettingType_ShouldUseNewUi = "ShouldUseNewUi";
        public const string Key_SystemSettingType_AllowedOrigins = "AllowedOrigins";
        public const string Key_SystemSettingType_DefaultTenantDomain = "DefaultTenantDomain";
        public const string Key_SystemSettingType_ExternalPrintPassword = "ExternalPrintPassword";
        public const string Key_SystemSettingType_SollerenNextApiSecret = "SollerenNextApiSecret";
        public const string Key_SystemSettingType_JwtSecret = "JwtSecret";
        public const string Key_SystemSettingType_OldSystemUrl = "OldSystemUrl";
        public const string Key_SystemSettingType_NewApiUrl = "NewApiUrl";

        /// <summary>
        /// Group of seven values, including Key_SystemType_Object below the blank line. "String",
        /// "Decimal", "Boolean", "DateTime", "Guid" and "Object" equal the .NET Type.Name of
        /// string, decimal, bool, DateTime, Guid and object. "Integer" does not, because
        /// typeof(int).Name is "Int32".
        /// </summary>
        public const string Key_SystemType = "SystemType";
        public const string Key_SystemType_String = "String";
        public const string Key_SystemType_Integer = "Integer";
        public const string Key_SystemType_Decimal = "Decimal";
        public const string Key_SystemType_Boolean = "Boolean";
        public const string Key_SystemType_DateTime = "DateTime";
        public const string Key_SystemType_Guid = "Guid";

        /// <summary>
        /// Belongs to the Key_SystemType group because of its prefix, despite the blank line above
        /// it. It is followed directly by the Key_TaxationPrintType group.
        /// </summary>
        public const string Key_SystemType_Object = "Object";
        /// <summary>
        /// Group of three values. "Net" and "Gross" are also values of Key_GrantedAmountType, and
        /// "Both" occurs only here.
        /// </summary>
        public const string Key_TaxationPrintType = "TaxationPrintType";
        public const string Key_TaxationPrintType_Net = "Net";
        public const string Key_TaxationPrintType_Gross = "Gross";
        public const string Key_TaxationPrintType_Both = "Both";

        /// <summary>
        /// Group of three values. "Differential" differs from the Key_TenantSettingType value
        /// "StandardDifferentialTaxation".
        /// </summary>
        public const string Key_TaxationType = "TaxationType";
        public const string Key_TaxationType_Differential = "Differential";
        public const string Key_TaxationType_Regular = "Regular";
        public const string Key_TaxationType_Neutral = "Neutral";

        /// <summary>
        /// Group of thirty-one values. Five of them ("StandardAppointmentDuration",
        /// "AppointmentChangeNotificationMail", "WorkTimeStart", "WorkTimeUntil",
        /// "LastProcessedCombiConnectAssignmentDate") are also Key_UserSettingType values, so the
        /// same name can refer to either a tenant-level or a user-level setting, depending on the
        /// group.
        /// </summary>
        public const string Key_TenantSettingType = "TenantSettingType";
        public const string Key_TenantSettingType_DamageLabel = "DamageLabel";
        public const string Key_TenantSettingType_UnrepairedPreviousDamageLabel = "UnrepairedPreviousDamageLabel";
        public const string Key_TenantSettingType_RepairedPreviousDamageLabel = "RepairedPreviousDamageLabel";
        public const string Key_TenantSettingType_StandardAppointmentDuration = "StandardAppointmentDuration";
        public const string Key_TenantSettingType_AppointmentChangeNotificationMail = "AppointmentChangeNotificationMail";
        public const string Key_TenantSettingType_WorkTimeStart = "WorkTimeStart";
        public const string Key_TenantSettingType_WorkTimeUntil = "WorkTimeUntil";
        public const string Key_TenantSettingType_LastProcessedCombiConnectAssignmentDate = "LastProcessedCombiConnectAssignmentDate";
        public const string Key_TenantSettingType_SystemUserId = "SystemUserId";
        public const string Key_TenantSettingType_CaseHeaderNumberType = "CaseHeaderNumberType";
        public const string Key_TenantSettingType_RemarksLabel = "RemarksLabel";
        public const string Key_TenantSettingType_CheckForDuplicatePlateNumber = "CheckForDuplicatePlateNumber";
        public const string Key_TenantSettingType_CheckForDuplicateVinNumber = "CheckForDuplicateVinNumber";
        public const string Key_TenantSettingType_IsNewAddressFromCasePrivate = "IsNewAddressFromCasePrivate";
        public const string Key_TenantSettingType_StandardFontFamily = "StandardFontFamily";
        public const string Key_TenantSettingType_StandardFontSize = "StandardFontSize";
        public const string Key_TenantSettingType_StandardDifferentialTaxation = "StandardDifferentialTaxation";
        public const string Key_TenantSettingType_MandatoryImageDescription = "MandatoryImageDescription";
        public const string Key_TenantSettingType_StandardDifferenceTaxReport = "StandardDifferenceTaxReport";
        public const string Key_TenantSettingType_ConclusionWithoutCorrection = "ConclusionWithoutCorrection";
        public const string Key_TenantSettingType_ConclusionWithCorrection = "ConclusionWithCorrection";
        public const string Key_TenantSettingType_ShowPreviewTooltipInTexts = "ShowPreviewTooltipInTexts";
        public const string Key_TenantSettingType_ShowPreviewTooltipInLetters = "ShowPreviewTooltipInLetters";
        public const string Key_TenantSettingType_ActivateSd3OrderCreation = "ActivateSd3OrderCreation";
        public const string Key_TenantSettingType_UseCaseCommunicationswizard = "UseCaseCommunicationswizard";
        public const string Key_TenantSettingType_UseInbox = "UseInbox";
        public const string Key_TenantSettingType_IsReplacementValueGross100Percent = "IsReplacementValueGross100Percent";
        public const string Key_TenantSettingType_ShouldImageBeSelectedAfterSort = "ShouldImageBeSelectedAfterSort";
        public const string Key_TenantSettingType_SalvageExchangeReferenceType = "SalvageExchangeReferenceType";
        public const string Key_TenantSettingType_UseVehicleTypeAndInsuredRisks = "UseVehicleTypeAndInsuredRisks";
        public const string Key_TenantSettingType_UseDatFastTrackAi = "UseDatFastTrackAi";

        /// <summary>
        /// Group of three values. "Letter" is also a value of Key_Permission and
        /// Key_PrintTemplateType.
        /// </summary>
        public const string Key_TextBlockArea = "TextBlockArea";
        public const string Key_TextBlockArea_Standard = "Standard";
        public const string Key_TextBlockArea_SalvageRequest = "SalvageRequest";
        public const string Key_TextBlockArea_Letter = "Letter";

        /// <summary>
        /// Group of five values. None of them occurs in another group.
        /// </summary>
        public const string Key_TotalLossServiceDecisionType = "TotalLossServiceDecisionType";
        public const string Key_TotalLossServiceDecisionType_Agreement = "Agreement";
        public const string Key_TotalLossServiceDecisionType_Undetermined = "Undetermined";
        public const string Key_TotalLossServiceDecisionType_NoInterest = "NoInterest";
        public const string Key_TotalLossServiceDecisionType_NoContact = "NoContact";
        public const string Key_TotalLossServiceDecisionType_NotFulfilled = "NotFulfilled";

        /// <summary>
        /// Group of two values, "Lid" and "Door".
        /// </summary>
        public const string Key_TrunkType = "TrunkType";
        public const string Key_TrunkType_Lid = "Lid";
        public const string Key_TrunkType_Door = "Door";

        /// <summary>
        /// Group of five values: four wheel positions, each a front or rear word plus a left or
        /// right word, and "Reserve".
        /// </summary>
        public const string Key_TyreRf = "TyreRf";
        public const string Key_TyreRf_FrontLeft = "FrontLeft";
        public const string Key_TyreRf_FrontRight = "FrontRight";
        public const string Key_TyreRf_RearLeft = "RearLeft";
        public const string Key_TyreRf_RearRight = "RearRight";
        public const string Key_TyreRf_Reserve = "Reserve";

        /// <summary>
        /// Group of eight values. Five are shared with Key_TenantSettingType. "ShowNewUi" is a
        /// different string from the Key_SystemSettingType value "ShouldUseNewUi".
        /// </summary>
        public const string Key_UserSettingType = "UserSettingType";
        public const string Key_UserSettingType_StandardAppointmentDuration = "StandardAppointmentDuration";
        public const string Key_UserSettingType_AppointmentChangeNotificationMail = "AppointmentChangeNotificationMail";
        public const string Key_UserSettingType_WorkTimeStart = "WorkTimeStart";
        public const string Key_UserSettingType_WorkTimeUntil = "WorkTimeUntil";
        public const string Key_UserSettingType_LastProcessedCombiConnectAssignmentDate = "LastProcessedCombiConnectAssignmentDate";
        public const string Key_UserSettingType_CalendarExportToken = "CalendarExportToken";
        public const string Key_UserSettingType_CombiConnectPartnerNumber = "CombiConnectPartnerNumber";
        public const string Key_UserSettingType_ShowNewUi = "ShowNewUi";

        /// <summary>
        /// Group of three values. The first two differ only by "Active" against "Inactive".
        /// </summary>
        public const string Key_ValuationInfo = "ValuationInfo";
        public const string Key_ValuationInfo_RepairContractIsActive = "RepairContractIsActive";
        public const string Key_ValuationInfo_RepairContractIsInactive = "RepairContractIsInactive";
        public const string Key_ValuationInfo_TotalLoss = "TotalLoss";

        /// <summary>
        /// Group of four values. "SpecialisedCompany" and "SpecialisedShop" share the "Specialised"
        /// prefix.
        /// </summary>
        public const string Key_ValuationWage = "ValuationWage";
        public const string Key_ValuationWage_ReferenceShop = "ReferenceShop";
        public const string Key_ValuationWage_OrderOfClient = "OrderOfClient";
        public const string Key_ValuationWage_SpecialisedCompany = "SpecialisedCompany";
        public const string Key_ValuationWage_SpecialisedShop = "SpecialisedShop";

        /// <summary>
        /// Group of forty-five values. "EngineType" equals the key value of the Key_EngineType
        /// group. Mileage has three separate values ("MileageEstimated", "MileageAccordingUser",
        /// "MileageOdometer"), and equipment has three ("SeriesEquipment", "SpecialEquipment",
        /// "AdditionalEquipment").
        /// </summary>
        public const string Key_VehicleAdoptionParameter = "VehicleAdoptionParameter";
        public const string Key_VehicleAdoptionParameter_Measures = "Measures";
        public const string Key_VehicleAdoptionParameter_Wheelbase = "Wheelbase";
        public const string Key_VehicleAdoptionParameter_Consumption = "Consumption";
        public const string Key_VehicleAdoptionParameter_DatECode = "DatECode";
        public const string Key_VehicleAdoptionParameter_InitialRegistration = "InitialRegistration";
        public const string Key_VehicleAdoptionParameter_RecentRegistration = "RecentRegistration";
        public const string Key_VehicleAdoptionParameter_MileageEstimated = "MileageEstimated";
        public const string Key_VehicleAdoptionParameter_MileageAccordingUser = "MileageAccordingUser";
        public const string Key_VehicleAdoptionParameter_MileageOdometer = "MileageOdometer";
        public const string Key_VehicleAdoptionParameter_VehicleTypeName = "VehicleTypeName";
        public const string Key_VehicleAdoptionParameter_BaseModelName = "BaseModelName";
        public const string Key_VehicleAdoptionParameter_SubModelName = "SubModelName";
        public const string Key_VehicleAdoptionParameter_KbaNumbers = "KbaNumbers";
        public const string Key_VehicleAdoptionParameter_ColorVariant = "ColorVariant";
        public const string Key_VehicleAdoptionParameter_NextVehicleInspection = "NextVehicleInspection";
        public const string Key_VehicleAdoptionParameter_EngineType = "EngineType";
        public const string Key_VehicleAdoptionParameter_GearType = "GearType";
        public const string Key_VehicleAdoptionParameter_EnginePowerKw = "EnginePowerKw";
        public const string Key_VehicleAdoptionParameter_Cylinders = "Cylinders";
        public const string Key_VehicleAdoptionParameter_Capacity = "Capacity";
        public const string Key_VehicleAdoptionParameter_PollutionClass = "PollutionClass";
        public const string Key_VehicleAdoptionParameter_Doors = "Doors";
        public const string Key_VehicleAdoptionParameter_Seats = "Seats";
        public const string Key_VehicleAdoptionParameter_CountOfAxles = "CountOfAxles";
        public const string Key_VehicleAdoptionParameter_CountOfDrivedAxles = "CountOfDrivedAxles";
        public const string Key_VehicleAdoptionParameter_UnloadedWeight = "UnloadedWeight";
        public const string Key_VehicleAdoptionParameter_PermissableTotalWeight = "PermissableTotalWeight";
        public const string Key_VehicleAdoptionParameter_VehicleIdentNumber = "VehicleIdentNumber";
        public const string Key_VehicleAdoptionParameter_OperatingHours = "OperatingHours";
        public const string Key_VehicleAdoptionParameter_Tyres = "Tyres";
        public const string Key_VehicleAdoptionParameter_ManufacturerName = "ManufacturerName";
        public const string Key_VehicleAdoptionParameter_PlateNumber = "PlateNumber";
        public const string Key_VehicleAdoptionParameter_SeriesEquipment = "SeriesEquipment";
        public const string Key_VehicleAdoptionParameter_SpecialEquipment = "SpecialEquipment";
        public const string Key_VehicleAdoptionParameter_AdditionalEquipment = "AdditionalEquipment";
        public const string Key_VehicleAdoptionParameter_ColorCode = "ColorCode";
        public const string Key_VehicleAdoptionParameter_PaintType = "PaintType";
        public const string Key_VehicleAdoptionParameter_BodyType = "BodyType";
        public const string Key_VehicleAdoptionParameter_SalvageVehicleZip = "SalvageVehicleZip";
        public const string Key_VehicleAdoptionParameter_NrOfGears = "NrOfGears";
        public const string Key_VehicleAdoptionParameter_CylinderConfiguration = "CylinderConfiguration";
        public const string Key_VehicleAdoptionParameter_SchwackeWeNumber = "SchwackeWeNumber";
        public const string Key_VehicleAdoptionParameter_SchwackeCode = "SchwackeCode";
        public const string Key_VehicleAdoptionParameter_ConditionComment = "ConditionComment";
        public const string Key_VehicleAdoptionParameter_NumberOfPrevOwners = "NumberOfPrevOwners";

        /// <summary>
        /// Group of four values, each a single English word.
        /// </summary>
        public const string Key_VehicleType = "VehicleType";
        public const string Key_VehicleType_Automobile = "Automobile";
        public const string Key_VehicleType_Truck = "Truck";
        public const string Key_VehicleType_Bus = "Bus";
        public const string Key_VehicleType_Motorcycle = "Motorcycle";

        /// <summary>
        /// Group of three values. "CarTvCheck" is also a Key_ExternalServiceType value, and
        /// "CopartPricefinder" is also a value of Key_SalvageExchange and Key_Permission.
        /// </summary>
        public const string Key_VehicleValuator = "VehicleValuator";
        public const string Key_VehicleValuator_CarTvCheck = "CarTvCheck";
        public const string Key_VehicleValuator_Dat = "Dat";
        public const string Key_VehicleValuator_CopartPricefinder = "CopartPricefinder";

        /// <summary>
        /// Group of three values. "NotReasonable" is "Reasonable" with "Not" in front, so a
        /// Contains("Reasonable") test matches both.
        /// </summary>
        public const string Key_VerisimilitudeType = "VerisimilitudeType";
        public const string Key_VerisimilitudeType_NotStated = "NotStated";
        public const string Key_VerisimilitudeType_Reasonable = "Reasonable";
        public const string Key_VerisimilitudeType_NotReasonable = "NotReasonable";

        /// <summary>
        /// Group of three values. None of them occurs in another group.
        /// </summary>
        public const string Key_VideoCallActivity = "VideoCallActivity";
        public const string Key_VideoCallActivity_CalculationFromPictures = "CalculationFromPictures";
        public const string Key_VideoCallActivity_InspectionOverVideotelephony = "InspectionOverVideotelephony";
        public const string Key_VideoCallActivity_DamageExtension = "DamageExtension";

        /// <summary>
        /// Group of two values. Key_WeekdayType follows without a blank line and is a separate
        /// group.
        /// </summary>
        public const string Key_VideoCallCommunication = "VideoCallCommunication";
        public const string Key_VideoCallCommunication_MailDispatch = "MailDispatch";
        public const string Key_VideoCallCommunication_FlixCheck = "FlixCheck";
        /// <summary>
        /// Group of seven values spelled exactly like the System.DayOfWeek names, so
        /// Enum.Parse&lt;DayOfWeek&gt;("Monday") succeeds. The list here starts with Monday, while
        /// DayOfWeek gives Sunday the number 0, so a position in this list is not a DayOfWeek
        /// number.
        /// </summary>
        public const string Key_WeekdayType = "WeekdayType";
        public const string Key_WeekdayType_Monday = "Monday";
        public const string Key_WeekdayType_Tuesday = "Tuesday";
        public const string Key_WeekdayType_Wednesday = "Wednesday";
        public const string Key_WeekdayType_Thursday = "Thursday";
        public const string Key_WeekdayType_Friday = "Friday";
        public const string Key_WeekdayType_Saturday = "Saturday";
        public const string Key_WeekdayType_Sunday = "Sunday";

        /// <summary>
        /// Group of five values: four ordinals and "Last". "Last" is its own value, not a fifth
        /// ordinal, so it can name the final week whether a month spans four or five weeks.
        /// </summary>
        public const string Key_WeekOfMonth = "WeekOfMonth";
        public const string Key_WeekOfMonth_First = "First";
        public const string Key_WeekOfMonth_Second = "Second";
        public const string Key_WeekOfMonth_Third = "Third";
        /// <summary>
        /// Keeps the string exactly as written. Any comparison against it must use these exact
        /// characters.
        /// </summary>
        public const string Key_WeekOfMonth_Forth = "Forth";
        public const string Key_WeekOfMonth_Last = "Last";
    }
}
