namespace RensaFen.DatWebService {
    
    public partial class EnVKVAdditionals {
    }
    
    public partial class ExportProduct {
    }
    
    public partial class InsurancesRequest {
    }
    
    public partial class LacquerTypesRequest {
    }
    
    public partial class LinkImagesListResponse {
    }
    
    public partial class MpEquipmentFlagAttributesEntries {
    }
    
    public partial class SetBlanketCalculationRequest {
    }
    
    public partial class abstractMap {
    }
    
    public partial class abstractRequest {
    }
    
    public partial class abstractRequest1 {
    }
    
    public partial class abstractSelectionRequest2 {
    }
    
    public partial class additionalItem {
    }
    
    public partial class additionalItemsRequest {
    }
    
    public partial class assemblyGroup {
    }
    
    public partial class authenticateInterfacePartner {
    }
    
    public partial class authenticateInterfacePartnerResponse {
    }
    
    public partial class authenticateUser {
    }
    
    public partial class authenticateUserResponse {
    }
    
    public partial class baseBusinessObject {
    }
    
    public partial class baseCheckCheckListRequest {
    }
    
    public partial class baseCheckCheckListResponse {
    }
    
    public partial class basecheckSpecialAssesmentsRequest {
    }
    
    public partial class basecheckSpecialAssesmentsResponse {
    }
    
    public partial class basecheckValueDefinitionRequest {
    }
    
    public partial class basecheckValueDefinitionResponse {
    }
    
    public partial class batteryValuationRequest {
    }
    
    public partial class batteryValuationResponse {
    }
    
    public partial class calculate {
    }
    
    public partial class calculateContract {
    }
    
    public partial class calculateContractResponse {
    }
    
    public partial class calculateN {
    }
    
    public partial class calculateNRequest {
    }
    
    public partial class calculateNResponse {
    }
    
    public partial class calculateNResponseCalculationResult {
    }
    
    public partial class calculateRequest {
    }
    
    public partial class calculateResponse {
    }
    
    public partial class calculateResponseCalculationResult {
    }
    
    public partial class calculationWage {
    }
    
    public partial class certificateListResponse {
    }
    
    public partial class certificateRequest {
    }
    
    public partial class certificateResponse {
    }
    
    public partial class changeConditionBean {
    }
    
    public partial class changeConditionDetails {
    }
    
    public partial class changeConditionDetailsResponse {
    }
    
    public partial class changeDossierN {
    }
    
    public partial class changeDossierNResponse {
    }
    
    public partial class changeDossierNResponseVXS {
    }
    
    public partial class changeLinkImageList {
    }
    
    public partial class changeLinkImageListResponse {
    }
    
    public partial class changePriceDatesRequest {
    }
    
    public partial class changePriceDatesResponse {
    }
    
    public partial class changeProductCheckDetailsList {
    }
    
    public partial class changeProductCheckDetailsListResponse {
    }
    
    public partial class changeProductDetailsRequest {
    }
    
    public partial class checkList {
    }
    
    public partial class codeSwitzerlandSelectionRequest {
    }
    
    public partial class commonData {
    }
    
    public partial class compileDatECode {
    }
    
    public partial class compileDatECodeResponse {
    }
    
    public partial class conditionBean {
    }
    
    public partial class conditionBeanRequest {
    }
    
    public partial class conditionBeanResponse {
    }
    
    public partial class conditionReportCheckListRequest {
    }
    
    public partial class conditionReportCheckListResponse {
    }
    
    public partial class conditionReportValueDefinitionRequest {
    }
    
    public partial class conditionReportValueDefinitionResponse {
    }
    
    public partial class contractRequest106 {
    }
    
    public partial class createContract106 {
    }
    
    public partial class createContract106Response {
    }
    
    public partial class createDossierNResponse {
    }
    
    public partial class customerDataRequest {
    }
    
    public partial class datCredentials {
    }
    
    public partial class datProcessEquipmentsRequest {
    }
    
    public partial class datProcessInfoEquipments {
    }
    
    public partial class datProcessesRequest {
    }
    
    public partial class deleteAllManualPositions {
    }
    
    public partial class deleteAllManualPositionsResponse {
    }
    
    public partial class deleteBasecheckValueDefinitionDetails {
    }
    
    public partial class deleteBasecheckValueDefinitionDetailsResponse {
    }
    
    public partial class deleteConditionDetails {
    }
    
    public partial class deleteConditionDetailsListRequest {
    }
    
    public partial class deleteConditionDetailsResponse {
    }
    
    public partial class deleteConditionReportValueDefinitionDetails {
    }
    
    public partial class deleteConditionReportValueDefinitionDetailsResponse {
    }
    
    public partial class deleteDossier {
    }
    
    public partial class deleteDossierN {
    }
    
    public partial class deleteDossierNResponse {
    }
    
    public partial class deleteDossierResponse {
    }
    
    public partial class deleteEstimationCertificateValueDefinitionDetails {
    }
    
    public partial class deleteEstimationCertificateValueDefinitionDetailsResponse {
    }
    
    public partial class deleteLeasingReturnValueDefinitionDetails {
    }
    
    public partial class deleteLeasingReturnValueDefinitionDetailsResponse {
    }
    
    public partial class deleteLinkImageList {
    }
    
    public partial class deleteLinkImageListResponse {
    }
    
    public partial class deleteLinkImagesListRequest {
    }
    
    public partial class deleteProductCheckDetailsList {
    }
    
    public partial class deleteProductCheckDetailsListResponse {
    }
    
    public partial class deleteProductDetailsRequest {
    }
    
    public partial class deleteValuationExpertiseValueDefinitionDetails {
    }
    
    public partial class deleteValuationExpertiseValueDefinitionDetailsResponse {
    }
    
    public partial class deleteValueDefinition {
    }
    
    public partial class deleteValueDefinitionResponse {
    }
    
    public partial class dpnDependenciesRequest {
    }
    
    public partial class dpnMaterialPosition {
    }
    
    public partial class equipment {
    }
    
    public partial class estimationCertificateCheckListRequest {
    }
    
    public partial class estimationCertificateCheckListResponse {
    }
    
    public partial class estimationCertificateSpecialAssesmentsRequest {
    }
    
    public partial class estimationCertificateSpecialAssesmentsResponse {
    }
    
    public partial class estimationCertificateValueDefinitionRequest {
    }
    
    public partial class estimationCertificateValueDefinitionResponse {
    }
    
    public partial class exportDossierNResponse {
    }
    
    public partial class exportDossierToDocumentResponse {
    }
    
    public partial class exportManualPositions {
    }
    
    public partial class exportManualPositionsResponse {
    }
    
    public partial class exportManualPositionsResponseManualPositions {
    }
    
    public partial class exportRentalOffers {
    }
    
    public partial class exportRentalOffersRequest {
    }
    
    public partial class exportRentalOffersResponse {
    }
    
    public partial class exportRentalOffersResponseExportRentalOffers {
    }
    
    public partial class fastTrackInputPartsDATProcessesRequest {
    }
    
    public partial class fillingQuantitiesRequest {
    }
    
    public partial class generateToken {
    }
    
    public partial class generateTokenResponse {
    }
    
    public partial class getAdditionalItems {
    }
    
    public partial class getAdditionalItemsResponse {
    }
    
    public partial class getAssemblyGroupGraphic {
    }
    
    public partial class getAssemblyGroupGraphicResponse {
    }
    
    public partial class getAssemblyGroups {
    }
    
    public partial class getAssemblyGroupsN {
    }
    
    public partial class getBaseModels {
    }
    
    public partial class getBaseModelsN {
    }
    
    public partial class getBasecheckSpecialAssesmentsDetails {
    }
    
    public partial class getBasecheckSpecialAssesmentsDetailsResponse {
    }
    
    public partial class getBasecheckValueDefinitionDetails {
    }
    
    public partial class getBasecheckValueDefinitionDetailsResponse {
    }
    
    public partial class getBatteryValuationParams {
    }
    
    public partial class getBatteryValuationParamsResponse {
    }
    
    public partial class getCalculationResultN {
    }
    
    public partial class getCalculationResults {
    }
    
    public partial class getCarBodyOptions {
    }
    
    public partial class getCertificate {
    }
    
    public partial class getCertificateList {
    }
    
    public partial class getCertificateListResponse {
    }
    
    public partial class getCertificateResponse {
    }
    
    public partial class getClassificationGroups {
    }
    
    public partial class getCommonCheckListforBaseCheck {
    }
    
    public partial class getCommonCheckListforBaseCheckResponse {
    }
    
    public partial class getCommonCheckListforConditionReport {
    }
    
    public partial class getCommonCheckListforConditionReportResponse {
    }
    
    public partial class getCommonCheckListforEstimationCertificate {
    }
    
    public partial class getCommonCheckListforEstimationCertificateResponse {
    }
    
    public partial class getCommonCheckListforLeasingReturn {
    }
    
    public partial class getCommonCheckListforLeasingReturnResponse {
    }
    
    public partial class getCommonCheckListforValuationExpertise {
    }
    
    public partial class getCommonCheckListforValuationExpertiseResponse {
    }
    
    public partial class getConditionDetails {
    }
    
    public partial class getConditionDetailsResponse {
    }
    
    public partial class getConditionReportValueDefinitionDetails {
    }
    
    public partial class getConditionReportValueDefinitionDetailsResponse {
    }
    
    public partial class getConstructionOptions {
    }
    
    public partial class getConstructionPeriodsN {
    }
    
    public partial class getConstructionPeriodsNResponse {
    }
    
    public partial class getContactData {
    }
    
    public partial class getContract {
    }
    
    public partial class getContractList {
    }
    
    public partial class getContractListResponse {
    }
    
    public partial class getContractPriceGenerations {
    }
    
    public partial class getContractPriceGenerationsResponse {
    }
    
    public partial class getContractResponse {
    }
    
    public partial class getDPNDependenciesSimulation {
    }
    
    public partial class getDPNDependenciesSimulationResponse {
    }
    
    public partial class getDVNEquipments {
    }
    
    public partial class getDataCountriesForNewVehicleForecast {
    }
    
    public partial class getDataCountriesForUsedVehicleForecast {
    }
    
    public partial class getDataCountriesForVehicleEvaluation {
    }
    
    public partial class getDataCountriesForVehicleTargetDateEvaluationHistory {
    }
    
    public partial class getDriversCabOptions {
    }
    
    public partial class getEngineOptions {
    }
    
    public partial class getEquipmentLineOptions {
    }
    
    public partial class getEstimationCertificateSpecialAssesmentsDetails {
    }
    
    public partial class getEstimationCertificateSpecialAssesmentsDetailsResponse {
    }
    
    public partial class getEstimationCertificateValueDefinitionDetails {
    }
    
    public partial class getEstimationCertificateValueDefinitionDetailsResponse {
    }
    
    public partial class getFastTrackInputPartsDATProcesses {
    }
    
    public partial class getFastTrackInputPartsDATProcessesResponse {
    }
    
    public partial class getFastTrackInputPartsDATProcessesResponseEntry {
    }
    
    public partial class getFillingQuantities {
    }
    
    public partial class getFillingQuantitiesResponse {
    }
    
    public partial class getGearingOptions {
    }
    
    public partial class getGrossVehicleWeightOptions {
    }
    
    public partial class getHgvPlatformAggregateManufacturers {
    }
    
    public partial class getHgvPlatformAggregateModelData {
    }
    
    public partial class getHgvPlatformAggregateModelDataResponse {
    }
    
    public partial class getHgvPlatformAggregateModelDataResponseVXS {
    }
    
    public partial class getHgvPlatformAggregateModels {
    }
    
    public partial class getHgvPlatformBaseModels {
    }
    
    public partial class getHgvPlatformManufacturers {
    }
    
    public partial class getHgvPlatformSubModelDataResponse {
    }
    
    public partial class getHgvPlatformSubModels {
    }
    
    public partial class getHgvPlatformTypes {
    }
    
    public partial class getInsurances {
    }
    
    public partial class getInsurancesResponse {
    }
    
    public partial class getLacquerTypeKeys {
    }
    
    public partial class getLacquerTypeKeysResponse {
    }
    
    public partial class getLastPriceGenerationByMfr {
    }
    
    public partial class getLastPriceGenerationByMfrResponse {
    }
    
    public partial class getLeasingReturnSpecialAssesmentsDetails {
    }
    
    public partial class getLeasingReturnSpecialAssesmentsDetailsResponse {
    }
    
    public partial class getLeasingReturnValueDefinitionDetails {
    }
    
    public partial class getLeasingReturnValueDefinitionDetailsResponse {
    }
    
    public partial class getLinkImageList {
    }
    
    public partial class getLinkImageListResponse {
    }
    
    public partial class getLockedInfo {
    }
    
    public partial class getLockedInfoResponse {
    }
    
    public partial class getLossOfUseDatabyDATECode {
    }
    
    public partial class getLossOfUseDatabyDATECodeResponse {
    }
    
    public partial class getLossOfUseDatabyVIN {
    }
    
    public partial class getLossOfUseDatabyVINResponse {
    }
    
    public partial class getMaintenanceIntervals {
    }
    
    public partial class getMaintenanceIntervalsResponse {
    }
    
    public partial class getMaintenanceIntervalsResponseMaintenance {
    }
    
    public partial class getManufacturers {
    }
    
    public partial class getNewVehicleForecast {
    }
    
    public partial class getNewVehicleForecastResponse {
    }
    
    public partial class getNewVehicleForecastResponseVXS {
    }
    
    public partial class getNumberOfAxleOptions {
    }
    
    public partial class getOptionsbyClassification {
    }
    
    public partial class getOrderOpeningDetails {
    }
    
    public partial class getOrderOpeningDetailsResponse {
    }
    
    public partial class getPriceFocusCases {
    }
    
    public partial class getPriceFocusConstructionYears {
    }
    
    public partial class getProductCheckDetailsList {
    }
    
    public partial class getProductCheckDetailsListResponse {
    }
    
    public partial class getProductVersion {
    }
    
    public partial class getProductVersionResponse {
    }
    
    public partial class getReferenceMileageForVehicle {
    }
    
    public partial class getReferenceMileageForVehicleResponse {
    }
    
    public partial class getRegionsOfCountry {
    }
    
    public partial class getRentalCarClassbyDATECode {
    }
    
    public partial class getRentalCarClassbyVIN {
    }
    
    public partial class getRentalCarClassbyVINResponse {
    }
    
    public partial class getRentalOffersbyCarClass {
    }
    
    public partial class getRentalOffersbyCarClassResponse {
    }
    
    public partial class getRentalOffersbyDATECode {
    }
    
    public partial class getRentalOffersbyDATECodeResponse {
    }
    
    public partial class getRentalOffersbyVIN {
    }
    
    public partial class getRentalOffersbyVINResponse {
    }
    
    public partial class getSparePartVariants {
    }
    
    public partial class getSparePartVariantsResponse {
    }
    
    public partial class getSparePartsDetails {
    }
    
    public partial class getSparePartsDetailsByVIN {
    }
    
    public partial class getSparePartsDetailsByVINResponse {
    }
    
    public partial class getSparePartsDetailsForDPN {
    }
    
    public partial class getSparePartsDetailsForDPNByVIN {
    }
    
    public partial class getSparePartsDetailsForDPNByVINResponse {
    }
    
    public partial class getSparePartsDetailsForDPNResponse {
    }
    
    public partial class getSparePartsDetailsResponse {
    }
    
    public partial class getSubModels {
    }
    
    public partial class getSubModelsByTextSearch {
    }
    
    public partial class getSubModelsByTextSearchResponse {
    }
    
    public partial class getSupportedVinWmi {
    }
    
    public partial class getSuspensionOptions {
    }
    
    public partial class getTemplates {
    }
    
    public partial class getTypeOfDriveOptions {
    }
    
    public partial class getUsedVehicleForecast {
    }
    
    public partial class getUsedVehicleForecastResponse {
    }
    
    public partial class getUsedVehicleForecastResponseVXS {
    }
    
    public partial class getValidDATProcesses {
    }
    
    public partial class getValuationExpertiseSpecialAssesmentsDetails {
    }
    
    public partial class getValuationExpertiseSpecialAssesmentsDetailsResponse {
    }
    
    public partial class getValuationExpertiseValueDefinitionDetails {
    }
    
    public partial class getValuationExpertiseValueDefinitionDetailsResponse {
    }
    
    public partial class getValueDefinition {
    }
    
    public partial class getValueDefinitionResponse {
    }
    
    public partial class getValueInfluencingFactors {
    }
    
    public partial class getValueInfluencingFactorsResponse {
    }
    
    public partial class getVehicleApproximateValue {
    }
    
    public partial class getVehicleApproximateValueResponse {
    }
    
    public partial class getVehicleApproximateValueResponseVXS {
    }
    
    public partial class getVehicleData {
    }
    
    public partial class getVehicleEvaluation {
    }
    
    public partial class getVehicleEvaluationResponse {
    }
    
    public partial class getVehicleIdentificationByCodeSwitzerland {
    }
    
    public partial class getVehicleIdentificationByCodeSwitzerlandResponse {
    }
    
    public partial class getVehicleIdentificationByCodeSwitzerlandResponseVXS {
    }
    
    public partial class getVehicleIdentificationByKba {
    }
    
    public partial class getVehicleIdentificationByKbaResponse {
    }
    
    public partial class getVehicleIdentificationByKbaResponseVXS {
    }
    
    public partial class getVehicleIdentificationByNationalCodeAustria {
    }
    
    public partial class getVehicleIdentificationByNationalCodeAustriaResponse {
    }
    
    public partial class getVehicleIdentificationByNationalCodeAustriaResponseVXS {
    }
    
    public partial class getVehicleIdentificationByTypecode {
    }
    
    public partial class getVehicleIdentificationByTypecodeResponse {
    }
    
    public partial class getVehicleIdentificationByTypecodeResponseVXS {
    }
    
    public partial class getVehicleIdentificationByTypecodeToyota {
    }
    
    public partial class getVehicleIdentificationByTypecodeToyotaResponse {
    }
    
    public partial class getVehicleIdentificationByTypecodeToyotaResponseVXS {
    }
    
    public partial class getVehicleIdentificationByVin {
    }
    
    public partial class getVehicleTargetDateEvaluationHistory {
    }
    
    public partial class getVehicleTargetDateEvaluationHistoryResponse {
    }
    
    public partial class getVehicleTargetDateEvaluationHistoryResponseVXS {
    }
    
    public partial class getVehicleTranslation {
    }
    
    public partial class getVehicleTranslationResponse {
    }
    
    public partial class getVehicleTypes {
    }
    
    public partial class getVersion {
    }
    
    public partial class getVersionResponse {
    }
    
    public partial class getVinByLicencePlateGermany {
    }
    
    public partial class getVinByLicencePlateGermanyResponse {
    }
    
    public partial class getVinByLicencePlateGermanyResponseLicencePlateGermanyResponse {
    }
    
    public partial class getVinByLicencePlateItaly {
    }
    
    public partial class getVinByLicencePlateItalyResponse {
    }
    
    public partial class getVinByLicencePlateItalyResponseVXS {
    }
    
    public partial class getVinByLicencePlateSpain {
    }
    
    public partial class getVinByLicencePlateSpainResponse {
    }
    
    public partial class getVinByLicencePlateSpainResponseVinByLicencePlateSpainResponse {
    }
    
    public partial class getVinByOcr {
    }
    
    public partial class getVinByOcrResponse {
    }
    
    public partial class getWheelBaseOptions {
    }
    
    public partial class getYearMonthsForVehicleTargetDateEvaluationHistory {
    }
    
    public partial class hgvPlatformAggregateModelDataRequest {
    }
    
    public partial class hgvPlatformAggregateModelSelectionRequest {
    }
    
    public partial class hgvPlatformBaseModelSelectionRequest {
    }
    
    public partial class hgvPlatformManufacturerSelectionRequest {
    }
    
    public partial class hgvPlatformSubModelDataRequest {
    }
    
    public partial class hgvPlatformSubModelSelectionRequest {
    }
    
    public partial class importDossier {
    }
    
    public partial class importManualPositions {
    }
    
    public partial class importManualPositionsRequest {
    }
    
    public partial class importManualPositionsResponse {
    }
    
    public partial class insurance {
    }
    
    public partial class kbaSelectionRequest {
    }
    
    public partial class lacquerType {
    }
    
    public partial class leasingReturnCheckListRequest {
    }
    
    public partial class leasingReturnCheckListResponse {
    }
    
    public partial class leasingReturnSpecialAssesmentsRequest {
    }
    
    public partial class leasingReturnSpecialAssesmentsResponse {
    }
    
    public partial class leasingReturnValueDefinitionRequest {
    }
    
    public partial class leasingReturnValueDefinitionResponse {
    }
    
    public partial class linkImagesListRequest {
    }
    
    public partial class listAttachments {
    }
    
    public partial class listAttachmentsRequest {
    }
    
    public partial class listAttachmentsResponse {
    }
    
    public partial class lossOfUseDataByVINRequest {
    }
    
    public partial class maintenanceRequest {
    }
    
    public partial class manageAttachmentRequest {
    }
    
    public partial class manageAttachments {
    }
    
    public partial class manageAttachmentsResponse {
    }
    
    public partial class nationalCodeAustriaSelectionRequest {
    }
    
    public partial class newVehicleForecastRequest {
    }
    
    public partial class orderMarkedVin {
    }
    
    public partial class orderMarkedVinRequest {
    }
    
    public partial class orderMarkedVinResponse {
    }
    
    public partial class orderOpening {
    }
    
    public partial class orderOpeningRequest {
    }
    
    public partial class orderOpeningResponse {
    }
    
    public partial class priceDate {
    }
    
    public partial class privacyPolicy {
    }
    
    public partial class productDetailsListResponse {
    }
    
    public partial class referenceMileageForVehicle {
    }
    
    public partial class region {
    }
    
    public partial class rentalCarClassByVINRequest {
    }
    
    public partial class rentalOffersByCarClassRequest {
    }
    
    public partial class rentalOffersByEcodeRequest {
    }
    
    public partial class rentalOffersByVINRequest {
    }
    
    public partial class rentalVehicleByEcodeRequest {
    }
    
    public partial class rentalVehicleOffersResponse {
    }
    
    public partial class repairItem {
    }
    
    public partial class resetDossier2DefaultN {
    }
    
    public partial class resetDossier2DefaultNResponse {
    }
    
    public partial class resetDossier2DefaultNResponseVXS {
    }
    
    public partial class resetDossierObj {
    }
    
    public partial class resetDossierObjResponse {
    }
    
    public partial class resetDossierTechDataN {
    }
    
    public partial class resetDossierTechDataNResponse {
    }
    
    public partial class resetDossierTechDataNResponseVXS {
    }
    
    public partial class searchDossierList {
    }
    
    public partial class searchDossierListN {
    }
    
    public partial class searchDossierListNResponse {
    }
    
    public partial class searchDossierListResponse {
    }
    
    public partial class serviceEntry {
    }
    
    public partial class setBasecheckSpecialAssesmentsDetails {
    }
    
    public partial class setBasecheckSpecialAssesmentsDetailsResponse {
    }
    
    public partial class setBasecheckValueDefinitionDetails {
    }
    
    public partial class setBasecheckValueDefinitionDetailsResponse {
    }
    
    public partial class setBlanketCalculation {
    }
    
    public partial class setBlanketCalculationResponse {
    }
    
    public partial class setBlanketClaculationResponse {
    }
    
    public partial class setCommonCheckListforBaseCheck {
    }
    
    public partial class setCommonCheckListforBaseCheckResponse {
    }
    
    public partial class setCommonCheckListforConditionReport {
    }
    
    public partial class setCommonCheckListforConditionReportResponse {
    }
    
    public partial class setCommonCheckListforEstimationCertificate {
    }
    
    public partial class setCommonCheckListforEstimationCertificateResponse {
    }
    
    public partial class setCommonCheckListforLeasingReturn {
    }
    
    public partial class setCommonCheckListforLeasingReturnResponse {
    }
    
    public partial class setCommonCheckListforValuationExpertise {
    }
    
    public partial class setCommonCheckListforValuationExpertiseResponse {
    }
    
    public partial class setConditionDetails {
    }
    
    public partial class setConditionDetailsResponse {
    }
    
    public partial class setConditionReportValueDefinitionDetails {
    }
    
    public partial class setConditionReportValueDefinitionDetailsResponse {
    }
    
    public partial class setContactData {
    }
    
    public partial class setContactDataResponse {
    }
    
    public partial class setContractPriceGeneration {
    }
    
    public partial class setContractPriceGenerationResponse {
    }
    
    public partial class setEstimationCertificateSpecialAssesmentsDetails {
    }
    
    public partial class setEstimationCertificateSpecialAssesmentsDetailsResponse {
    }
    
    public partial class setEstimationCertificateValueDefinitionDetails {
    }
    
    public partial class setEstimationCertificateValueDefinitionDetailsResponse {
    }
    
    public partial class setLeasingReturnSpecialAssesmentsDetails {
    }
    
    public partial class setLeasingReturnSpecialAssesmentsDetailsResponse {
    }
    
    public partial class setLeasingReturnValueDefinitionDetails {
    }
    
    public partial class setLeasingReturnValueDefinitionDetailsResponse {
    }
    
    public partial class setLinkImageList {
    }
    
    public partial class setLinkImageListResponse {
    }
    
    public partial class setOrderOpeningDetails {
    }
    
    public partial class setOrderOpeningDetailsResponse {
    }
    
    public partial class setProductCheckDetailsList {
    }
    
    public partial class setProductCheckDetailsListResponse {
    }
    
    public partial class setProductDetailsRequest {
    }
    
    public partial class setRepairPositions {
    }
    
    public partial class setRepairPositionsResponse {
    }
    
    public partial class setValuationExpertiseSpecialAssesmentsDetails {
    }
    
    public partial class setValuationExpertiseSpecialAssesmentsDetailsResponse {
    }
    
    public partial class setValuationExpertiseValueDefinitionDetails {
    }
    
    public partial class setValuationExpertiseValueDefinitionDetailsResponse {
    }
    
    public partial class setValueDefinition {
    }
    
    public partial class setValueDefinitionResponse {
    }
    
    public partial class setValueInfluencingFactors {
    }
    
    public partial class setValueInfluencingFactorsRequest {
    }
    
    public partial class setValueInfluencingFactorsResponse {
    }
    
    public partial class sparePartVariantsRequest {
    }
    
    public partial class sparePartVariantsResponse {
    }
    
    public partial class sparePartsDetailsByVINRequest {
    }
    
    public partial class sparePartsDetailsByVINResponse {
    }
    
    public partial class sparePartsDetailsForDPNByVINRequest {
    }
    
    public partial class sparePartsDetailsForDPNByVINResponse {
    }
    
    public partial class sparePartsDetailsForDPNRequest {
    }
    
    public partial class sparePartsDetailsRequest {
    }
    
    public partial class sparePartsResult {
    }
    
    public partial class sparePartsResultPerDPN {
    }
    
    public partial class sparePartsResultPerSparePartNumber {
    }
    
    public partial class specialAssesments {
    }
    
    public partial class stringStringPair1 {
    }
    
    public partial class subModelByTextSearchSelectionRequest {
    }
    
    public partial class subModelByTextSearchSelectionResponse {
    }
    
    public partial class subTypeVariantSelectionRequest {
    }
    
    public partial class typecodeSelectionRequest {
    }
    
    public partial class typecodeSelectionToyotaRequest {
    }
    
    public partial class updateDossierN {
    }
    
    public partial class updateDossierNResponse {
    }
    
    public partial class updateDossierNResponseVXS {
    }
    
    public partial class uploadStatus {
    }
    
    public partial class usedVehicleForecastRequest {
    }
    
    public partial class valuationExpertiseCheckListRequest {
    }
    
    public partial class valuationExpertiseCheckListResponse {
    }
    
    public partial class valuationExpertiseSpecialAssesmentsRequest {
    }
    
    public partial class valuationExpertiseSpecialAssesmentsResponse {
    }
    
    public partial class valuationExpertiseValueDefinitionRequest {
    }
    
    public partial class valuationExpertiseValueDefinitionResponse {
    }
    
    public partial class valueDefinitionRequest {
    }
    
    public partial class valueInfluencingFactorsResponse {
    }
    
    public partial class vehicleApproximateValueRequest {
    }
    
    public partial class vehicleHistoricalEvaluationRequest {
    }
    
    public partial class vehicleSelectionRequest {
    }
    
    public partial class vinByLicencePlateGermanyRequest {
    }
    
    public partial class vinByLicencePlateItalyRequest {
    }
    
    public partial class vinByLicencePlateSpainRequest {
    }
    
    public partial class vinOcrRequest {
    }
    
    public partial class vinOcrResponse {
    }
    
    public partial class yearMonthsForCountryRequest {
    }
}
