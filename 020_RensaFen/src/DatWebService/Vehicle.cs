namespace RensaFen.DatWebService {
    using RensaFenBasis;
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Vehicle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString17 vehicleIdentNumberField;
        
        private fieldString15 datECodeField;
        
        private fieldString5 containerField;
        
        private fieldInteger constructionYearField;
        
        private fieldInteger datConstructionYearField;
        
        private fieldInteger constructionMonthField;
        
        private fieldInteger constructionTimeField;
        
        private fieldInteger constructionTimeFromField;
        
        private fieldInteger constructionTimeToField;
        
        private fieldInteger constructionTimePriceListField;
        
        private fieldDate initialRegistrationField;
        
        private fieldDate recentRegistrationField;
        
        private fieldInteger mileageEstimatedField;
        
        private fieldInteger mileageOdometerField;
        
        private fieldDecimal mileageAccordingUserField;
        
        private fieldString60 mileageTypeField;
        
        private fieldString mileageCommentField;
        
        private fieldString4000 salesDescriptionField;
        
        private fieldString80 vehicleTypeNameField;
        
        private fieldString80 vehicleTypeNameNField;
        
        private fieldString80 datVehicleTypeNameNField;
        
        private fieldString80 manufacturerNameField;
        
        private fieldString80 datManufacturerNameField;
        
        private fieldString80 baseModelNameField;
        
        private fieldString80 datBaseModelNameField;
        
        private fieldString80 subModelNameField;
        
        private fieldString80 datSubModelNameField;
        
        private fieldString80 engineNameManualField;
        
        private fieldString80 bodyNameManualField;
        
        private fieldString80 wheelbaseNameManualField;
        
        private fieldString80 propulsionNameManualField;
        
        private fieldString80 drivingCabNameManualField;
        
        private fieldString80 tonnageNameManualField;
        
        private fieldString80 constructionNameManualField;
        
        private fieldString80 suspensionNameManualField;
        
        private fieldString80 axleCountNameManualField;
        
        private fieldString80 equipmentLineNameManualField;
        
        private fieldString80 gearboxNameManualField;
        
        private fieldString containerNameField;
        
        private fieldString80 containerNameNField;
        
        private fieldString80 datContainerNameNField;
        
        private fieldString mainTypeGroupNameField;
        
        private fieldInteger vehicleTypeField;
        
        private fieldInteger manufacturerField;
        
        private fieldInteger baseModelField;
        
        private fieldInteger alternativeVehicleTypeField;
        
        private fieldInteger alternativeManufacturerField;
        
        private fieldInteger alternativeBaseModelField;
        
        private fieldInteger subModelField;
        
        private fieldInteger alternativeSubModelField;
        
        private fieldString mainTypeGroupField;
        
        private string identificationSourceField;
        
        private string countryField;
        
        private fieldString3 countryTargetField;
        
        private fieldBoolean isWithManualTypeNamesField;
        
        private fieldBoolean isDisengagedNField;
        
        private fieldBoolean withoutDistinctionEquStandardSpecialNField;
        
        private fieldBoolean isUniversalSubModelField;
        
        private fieldInteger vinAccuracyField;
        
        private fieldBoolean vinEquipmentChangedField;
        
        private fieldCharacter vinChecksumField;
        
        private fieldBoolean isConnectedCarSupportedField;
        
        private fieldBoolean isConnectedCarEligibleField;
        
        private fieldBoolean isConnectedCarDataDeliveryPushField;
        
        private fieldBoolean isConnectedCarDataDeliveryPullField;
        
        private string releaseIndicatorField;
        
        private string[] kbaNumbersNField;
        
        private fieldString6[] nationalCodeAustriaField;
        
        private fieldString40 typeOfConstructionField;
        
        private fieldString40 constructionYearManualField;
        
        private fieldString3 colorSchemeField;
        
        private fieldString30 colorSchemeManualField;
        
        private fieldString colorVariantField;
        
        private fieldString2[] paintTypesField;
        
        private string generalInspectionDateField;
        
        private fieldDate lastRegistrationField;
        
        private fieldString30 manufacturerOrderKeyField;
        
        private fieldDate midTermReviewDateField;
        
        private fieldInteger subModelVariantField;
        
        private fieldString3 tokenColorSchemeField;
        
        private fieldString50 vehicleTypeAUFromKbaField;
        
        private fieldString50 vehicleTypeFromKbaField;
        
        private fieldString50 vehicleTypeFromManufacturerField;
        
        private fieldInteger colorcodeField;
        
        private fieldDecimal mainTypeSubstitutionField;
        
        private fieldInteger subTypeSubstitutionField;
        
        private fieldDate nextVehicleInspectionField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldInteger rentalCarClassField;
        
        private RegistrationData registrationDataField;
        
        private OriginalPriceInfo originalPriceInfoField;
        
        private Engine engineField;
        
        private Maintenance maintenanceField;
        
        private RunningExpenses runningExpensesField;
        
        private TechInfo techInfoField;
        
        private Equipment equipmentField;
        
        private Tires tiresField;
        
        private EquipmentPosition[] dATECodeEquipmentField;
        
        private VINResult vINResultField;
        
        private fieldString tokenOfVinResultField;
        
        private UpperBody[] upperBodiesField;
        
        private DomusVehicleData domusVehicleDataField;
        
        private VehicleDataItaly vehicleDataItalyField;
        
        private MetaPosition[] metaPositionsField;
        
        private fieldInteger buildYearField;
        
        private fieldInteger operatingHoursField;
        
        private fieldInteger mileageInMilesField;
        
        private fieldDate lastVehicleInspectionField;
        
        private fieldString vehicleConditionField;
        
        /// <remarks/>
        public fieldString17 VehicleIdentNumber {
            get {
                return this.vehicleIdentNumberField;
            }
            set {
                this.vehicleIdentNumberField = value;
                this.RaisePropertyChanged("VehicleIdentNumber");
            }
        }
        
        /// <remarks/>
        public fieldString15 DatECode {
            get {
                return this.datECodeField;
            }
            set {
                this.datECodeField = value;
                this.RaisePropertyChanged("DatECode");
            }
        }
        
        /// <remarks/>
        public fieldString5 Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
                this.RaisePropertyChanged("Container");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionYear {
            get {
                return this.constructionYearField;
            }
            set {
                this.constructionYearField = value;
                this.RaisePropertyChanged("ConstructionYear");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatConstructionYear {
            get {
                return this.datConstructionYearField;
            }
            set {
                this.datConstructionYearField = value;
                this.RaisePropertyChanged("DatConstructionYear");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionMonth {
            get {
                return this.constructionMonthField;
            }
            set {
                this.constructionMonthField = value;
                this.RaisePropertyChanged("ConstructionMonth");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTime {
            get {
                return this.constructionTimeField;
            }
            set {
                this.constructionTimeField = value;
                this.RaisePropertyChanged("ConstructionTime");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimeFrom {
            get {
                return this.constructionTimeFromField;
            }
            set {
                this.constructionTimeFromField = value;
                this.RaisePropertyChanged("ConstructionTimeFrom");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimeTo {
            get {
                return this.constructionTimeToField;
            }
            set {
                this.constructionTimeToField = value;
                this.RaisePropertyChanged("ConstructionTimeTo");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimePriceList {
            get {
                return this.constructionTimePriceListField;
            }
            set {
                this.constructionTimePriceListField = value;
                this.RaisePropertyChanged("ConstructionTimePriceList");
            }
        }
        
        /// <remarks/>
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
                this.RaisePropertyChanged("InitialRegistration");
            }
        }
        
        /// <remarks/>
        public fieldDate RecentRegistration {
            get {
                return this.recentRegistrationField;
            }
            set {
                this.recentRegistrationField = value;
                this.RaisePropertyChanged("RecentRegistration");
            }
        }
        
        /// <remarks/>
        public fieldInteger MileageEstimated {
            get {
                return this.mileageEstimatedField;
            }
            set {
                this.mileageEstimatedField = value;
                this.RaisePropertyChanged("MileageEstimated");
            }
        }
        
        /// <remarks/>
        public fieldInteger MileageOdometer {
            get {
                return this.mileageOdometerField;
            }
            set {
                this.mileageOdometerField = value;
                this.RaisePropertyChanged("MileageOdometer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MileageAccordingUser {
            get {
                return this.mileageAccordingUserField;
            }
            set {
                this.mileageAccordingUserField = value;
                this.RaisePropertyChanged("MileageAccordingUser");
            }
        }
        
        /// <remarks/>
        public fieldString60 MileageType {
            get {
                return this.mileageTypeField;
            }
            set {
                this.mileageTypeField = value;
                this.RaisePropertyChanged("MileageType");
            }
        }
        
        /// <remarks/>
        public fieldString MileageComment {
            get {
                return this.mileageCommentField;
            }
            set {
                this.mileageCommentField = value;
                this.RaisePropertyChanged("MileageComment");
            }
        }
        
        /// <remarks/>
        public fieldString4000 SalesDescription {
            get {
                return this.salesDescriptionField;
            }
            set {
                this.salesDescriptionField = value;
                this.RaisePropertyChanged("SalesDescription");
            }
        }
        
        /// <remarks/>
        public fieldString80 VehicleTypeName {
            get {
                return this.vehicleTypeNameField;
            }
            set {
                this.vehicleTypeNameField = value;
                this.RaisePropertyChanged("VehicleTypeName");
            }
        }
        
        /// <remarks/>
        public fieldString80 VehicleTypeNameN {
            get {
                return this.vehicleTypeNameNField;
            }
            set {
                this.vehicleTypeNameNField = value;
                this.RaisePropertyChanged("VehicleTypeNameN");
            }
        }
        
        /// <remarks/>
        public fieldString80 DatVehicleTypeNameN {
            get {
                return this.datVehicleTypeNameNField;
            }
            set {
                this.datVehicleTypeNameNField = value;
                this.RaisePropertyChanged("DatVehicleTypeNameN");
            }
        }
        
        /// <remarks/>
        public fieldString80 ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldString80 DatManufacturerName {
            get {
                return this.datManufacturerNameField;
            }
            set {
                this.datManufacturerNameField = value;
                this.RaisePropertyChanged("DatManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldString80 BaseModelName {
            get {
                return this.baseModelNameField;
            }
            set {
                this.baseModelNameField = value;
                this.RaisePropertyChanged("BaseModelName");
            }
        }
        
        /// <remarks/>
        public fieldString80 DatBaseModelName {
            get {
                return this.datBaseModelNameField;
            }
            set {
                this.datBaseModelNameField = value;
                this.RaisePropertyChanged("DatBaseModelName");
            }
        }
        
        /// <remarks/>
        public fieldString80 SubModelName {
            get {
                return this.subModelNameField;
            }
            set {
                this.subModelNameField = value;
                this.RaisePropertyChanged("SubModelName");
            }
        }
        
        /// <remarks/>
        public fieldString80 DatSubModelName {
            get {
                return this.datSubModelNameField;
            }
            set {
                this.datSubModelNameField = value;
                this.RaisePropertyChanged("DatSubModelName");
            }
        }
        
        /// <remarks/>
        public fieldString80 EngineNameManual {
            get {
                return this.engineNameManualField;
            }
            set {
                this.engineNameManualField = value;
                this.RaisePropertyChanged("EngineNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 BodyNameManual {
            get {
                return this.bodyNameManualField;
            }
            set {
                this.bodyNameManualField = value;
                this.RaisePropertyChanged("BodyNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 WheelbaseNameManual {
            get {
                return this.wheelbaseNameManualField;
            }
            set {
                this.wheelbaseNameManualField = value;
                this.RaisePropertyChanged("WheelbaseNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 PropulsionNameManual {
            get {
                return this.propulsionNameManualField;
            }
            set {
                this.propulsionNameManualField = value;
                this.RaisePropertyChanged("PropulsionNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 DrivingCabNameManual {
            get {
                return this.drivingCabNameManualField;
            }
            set {
                this.drivingCabNameManualField = value;
                this.RaisePropertyChanged("DrivingCabNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 TonnageNameManual {
            get {
                return this.tonnageNameManualField;
            }
            set {
                this.tonnageNameManualField = value;
                this.RaisePropertyChanged("TonnageNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 ConstructionNameManual {
            get {
                return this.constructionNameManualField;
            }
            set {
                this.constructionNameManualField = value;
                this.RaisePropertyChanged("ConstructionNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 SuspensionNameManual {
            get {
                return this.suspensionNameManualField;
            }
            set {
                this.suspensionNameManualField = value;
                this.RaisePropertyChanged("SuspensionNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 AxleCountNameManual {
            get {
                return this.axleCountNameManualField;
            }
            set {
                this.axleCountNameManualField = value;
                this.RaisePropertyChanged("AxleCountNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 EquipmentLineNameManual {
            get {
                return this.equipmentLineNameManualField;
            }
            set {
                this.equipmentLineNameManualField = value;
                this.RaisePropertyChanged("EquipmentLineNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString80 GearboxNameManual {
            get {
                return this.gearboxNameManualField;
            }
            set {
                this.gearboxNameManualField = value;
                this.RaisePropertyChanged("GearboxNameManual");
            }
        }
        
        /// <remarks/>
        public fieldString ContainerName {
            get {
                return this.containerNameField;
            }
            set {
                this.containerNameField = value;
                this.RaisePropertyChanged("ContainerName");
            }
        }
        
        /// <remarks/>
        public fieldString80 ContainerNameN {
            get {
                return this.containerNameNField;
            }
            set {
                this.containerNameNField = value;
                this.RaisePropertyChanged("ContainerNameN");
            }
        }
        
        /// <remarks/>
        public fieldString80 DatContainerNameN {
            get {
                return this.datContainerNameNField;
            }
            set {
                this.datContainerNameNField = value;
                this.RaisePropertyChanged("DatContainerNameN");
            }
        }
        
        /// <remarks/>
        public fieldString MainTypeGroupName {
            get {
                return this.mainTypeGroupNameField;
            }
            set {
                this.mainTypeGroupNameField = value;
                this.RaisePropertyChanged("MainTypeGroupName");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleType {
            get {
                return this.vehicleTypeField;
            }
            set {
                this.vehicleTypeField = value;
                this.RaisePropertyChanged("VehicleType");
            }
        }
        
        /// <remarks/>
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        /// <remarks/>
        public fieldInteger BaseModel {
            get {
                return this.baseModelField;
            }
            set {
                this.baseModelField = value;
                this.RaisePropertyChanged("BaseModel");
            }
        }
        
        /// <remarks/>
        public fieldInteger AlternativeVehicleType {
            get {
                return this.alternativeVehicleTypeField;
            }
            set {
                this.alternativeVehicleTypeField = value;
                this.RaisePropertyChanged("AlternativeVehicleType");
            }
        }
        
        /// <remarks/>
        public fieldInteger AlternativeManufacturer {
            get {
                return this.alternativeManufacturerField;
            }
            set {
                this.alternativeManufacturerField = value;
                this.RaisePropertyChanged("AlternativeManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldInteger AlternativeBaseModel {
            get {
                return this.alternativeBaseModelField;
            }
            set {
                this.alternativeBaseModelField = value;
                this.RaisePropertyChanged("AlternativeBaseModel");
            }
        }
        
        /// <remarks/>
        public fieldInteger SubModel {
            get {
                return this.subModelField;
            }
            set {
                this.subModelField = value;
                this.RaisePropertyChanged("SubModel");
            }
        }
        
        /// <remarks/>
        public fieldInteger AlternativeSubModel {
            get {
                return this.alternativeSubModelField;
            }
            set {
                this.alternativeSubModelField = value;
                this.RaisePropertyChanged("AlternativeSubModel");
            }
        }
        
        /// <remarks/>
        public fieldString MainTypeGroup {
            get {
                return this.mainTypeGroupField;
            }
            set {
                this.mainTypeGroupField = value;
                this.RaisePropertyChanged("MainTypeGroup");
            }
        }
        
        /// <remarks/>
        public string IdentificationSource {
            get {
                return this.identificationSourceField;
            }
            set {
                this.identificationSourceField = value;
                this.RaisePropertyChanged("IdentificationSource");
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        /// <remarks/>
        public fieldString3 CountryTarget {
            get {
                return this.countryTargetField;
            }
            set {
                this.countryTargetField = value;
                this.RaisePropertyChanged("CountryTarget");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsWithManualTypeNames {
            get {
                return this.isWithManualTypeNamesField;
            }
            set {
                this.isWithManualTypeNamesField = value;
                this.RaisePropertyChanged("IsWithManualTypeNames");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsDisengagedN {
            get {
                return this.isDisengagedNField;
            }
            set {
                this.isDisengagedNField = value;
                this.RaisePropertyChanged("IsDisengagedN");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WithoutDistinctionEquStandardSpecialN {
            get {
                return this.withoutDistinctionEquStandardSpecialNField;
            }
            set {
                this.withoutDistinctionEquStandardSpecialNField = value;
                this.RaisePropertyChanged("WithoutDistinctionEquStandardSpecialN");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsUniversalSubModel {
            get {
                return this.isUniversalSubModelField;
            }
            set {
                this.isUniversalSubModelField = value;
                this.RaisePropertyChanged("IsUniversalSubModel");
            }
        }
        
        /// <remarks/>
        public fieldInteger VinAccuracy {
            get {
                return this.vinAccuracyField;
            }
            set {
                this.vinAccuracyField = value;
                this.RaisePropertyChanged("VinAccuracy");
            }
        }
        
        /// <remarks/>
        public fieldBoolean VinEquipmentChanged {
            get {
                return this.vinEquipmentChangedField;
            }
            set {
                this.vinEquipmentChangedField = value;
                this.RaisePropertyChanged("VinEquipmentChanged");
            }
        }
        
        /// <remarks/>
        public fieldCharacter VinChecksum {
            get {
                return this.vinChecksumField;
            }
            set {
                this.vinChecksumField = value;
                this.RaisePropertyChanged("VinChecksum");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsConnectedCarSupported {
            get {
                return this.isConnectedCarSupportedField;
            }
            set {
                this.isConnectedCarSupportedField = value;
                this.RaisePropertyChanged("IsConnectedCarSupported");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsConnectedCarEligible {
            get {
                return this.isConnectedCarEligibleField;
            }
            set {
                this.isConnectedCarEligibleField = value;
                this.RaisePropertyChanged("IsConnectedCarEligible");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsConnectedCarDataDeliveryPush {
            get {
                return this.isConnectedCarDataDeliveryPushField;
            }
            set {
                this.isConnectedCarDataDeliveryPushField = value;
                this.RaisePropertyChanged("IsConnectedCarDataDeliveryPush");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsConnectedCarDataDeliveryPull {
            get {
                return this.isConnectedCarDataDeliveryPullField;
            }
            set {
                this.isConnectedCarDataDeliveryPullField = value;
                this.RaisePropertyChanged("IsConnectedCarDataDeliveryPull");
            }
        }
        
        /// <remarks/>
        public string ReleaseIndicator {
            get {
                return this.releaseIndicatorField;
            }
            set {
                this.releaseIndicatorField = value;
                this.RaisePropertyChanged("ReleaseIndicator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KbaNumber", IsNullable=false)]
        public string[] KbaNumbersN {
            get {
                return this.kbaNumbersNField;
            }
            set {
                this.kbaNumbersNField = value;
                this.RaisePropertyChanged("KbaNumbersN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NationalCodeAustria", IsNullable=false)]
        public fieldString6[] NationalCodeAustria {
            get {
                return this.nationalCodeAustriaField;
            }
            set {
                this.nationalCodeAustriaField = value;
                this.RaisePropertyChanged("NationalCodeAustria");
            }
        }
        
        /// <remarks/>
        public fieldString40 TypeOfConstruction {
            get {
                return this.typeOfConstructionField;
            }
            set {
                this.typeOfConstructionField = value;
                this.RaisePropertyChanged("TypeOfConstruction");
            }
        }
        
        /// <remarks/>
        public fieldString40 ConstructionYearManual {
            get {
                return this.constructionYearManualField;
            }
            set {
                this.constructionYearManualField = value;
                this.RaisePropertyChanged("ConstructionYearManual");
            }
        }
        
        /// <remarks/>
        public fieldString3 ColorScheme {
            get {
                return this.colorSchemeField;
            }
            set {
                this.colorSchemeField = value;
                this.RaisePropertyChanged("ColorScheme");
            }
        }
        
        /// <remarks/>
        public fieldString30 ColorSchemeManual {
            get {
                return this.colorSchemeManualField;
            }
            set {
                this.colorSchemeManualField = value;
                this.RaisePropertyChanged("ColorSchemeManual");
            }
        }
        
        /// <remarks/>
        public fieldString ColorVariant {
            get {
                return this.colorVariantField;
            }
            set {
                this.colorVariantField = value;
                this.RaisePropertyChanged("ColorVariant");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaintType", IsNullable=false)]
        public fieldString2[] PaintTypes {
            get {
                return this.paintTypesField;
            }
            set {
                this.paintTypesField = value;
                this.RaisePropertyChanged("PaintTypes");
            }
        }
        
        /// <remarks/>
        public string GeneralInspectionDate {
            get {
                return this.generalInspectionDateField;
            }
            set {
                this.generalInspectionDateField = value;
                this.RaisePropertyChanged("GeneralInspectionDate");
            }
        }
        
        /// <remarks/>
        public fieldDate LastRegistration {
            get {
                return this.lastRegistrationField;
            }
            set {
                this.lastRegistrationField = value;
                this.RaisePropertyChanged("LastRegistration");
            }
        }
        
        /// <remarks/>
        public fieldString30 ManufacturerOrderKey {
            get {
                return this.manufacturerOrderKeyField;
            }
            set {
                this.manufacturerOrderKeyField = value;
                this.RaisePropertyChanged("ManufacturerOrderKey");
            }
        }
        
        /// <remarks/>
        public fieldDate MidTermReviewDate {
            get {
                return this.midTermReviewDateField;
            }
            set {
                this.midTermReviewDateField = value;
                this.RaisePropertyChanged("MidTermReviewDate");
            }
        }
        
        /// <remarks/>
        public fieldInteger SubModelVariant {
            get {
                return this.subModelVariantField;
            }
            set {
                this.subModelVariantField = value;
                this.RaisePropertyChanged("SubModelVariant");
            }
        }
        
        /// <remarks/>
        public fieldString3 TokenColorScheme {
            get {
                return this.tokenColorSchemeField;
            }
            set {
                this.tokenColorSchemeField = value;
                this.RaisePropertyChanged("TokenColorScheme");
            }
        }
        
        /// <remarks/>
        public fieldString50 VehicleTypeAUFromKba {
            get {
                return this.vehicleTypeAUFromKbaField;
            }
            set {
                this.vehicleTypeAUFromKbaField = value;
                this.RaisePropertyChanged("VehicleTypeAUFromKba");
            }
        }
        
        /// <remarks/>
        public fieldString50 VehicleTypeFromKba {
            get {
                return this.vehicleTypeFromKbaField;
            }
            set {
                this.vehicleTypeFromKbaField = value;
                this.RaisePropertyChanged("VehicleTypeFromKba");
            }
        }
        
        /// <remarks/>
        public fieldString50 VehicleTypeFromManufacturer {
            get {
                return this.vehicleTypeFromManufacturerField;
            }
            set {
                this.vehicleTypeFromManufacturerField = value;
                this.RaisePropertyChanged("VehicleTypeFromManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldInteger Colorcode {
            get {
                return this.colorcodeField;
            }
            set {
                this.colorcodeField = value;
                this.RaisePropertyChanged("Colorcode");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MainTypeSubstitution {
            get {
                return this.mainTypeSubstitutionField;
            }
            set {
                this.mainTypeSubstitutionField = value;
                this.RaisePropertyChanged("MainTypeSubstitution");
            }
        }
        
        /// <remarks/>
        public fieldInteger SubTypeSubstitution {
            get {
                return this.subTypeSubstitutionField;
            }
            set {
                this.subTypeSubstitutionField = value;
                this.RaisePropertyChanged("SubTypeSubstitution");
            }
        }
        
        /// <remarks/>
        public fieldDate NextVehicleInspection {
            get {
                return this.nextVehicleInspectionField;
            }
            set {
                this.nextVehicleInspectionField = value;
                this.RaisePropertyChanged("NextVehicleInspection");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
                this.RaisePropertyChanged("DatOriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
                this.RaisePropertyChanged("OriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
                this.RaisePropertyChanged("DatOriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldInteger RentalCarClass {
            get {
                return this.rentalCarClassField;
            }
            set {
                this.rentalCarClassField = value;
                this.RaisePropertyChanged("RentalCarClass");
            }
        }
        
        /// <remarks/>
        public RegistrationData RegistrationData {
            get {
                return this.registrationDataField;
            }
            set {
                this.registrationDataField = value;
                this.RaisePropertyChanged("RegistrationData");
            }
        }
        
        /// <remarks/>
        public OriginalPriceInfo OriginalPriceInfo {
            get {
                return this.originalPriceInfoField;
            }
            set {
                this.originalPriceInfoField = value;
                this.RaisePropertyChanged("OriginalPriceInfo");
            }
        }
        
        /// <remarks/>
        public Engine Engine {
            get {
                return this.engineField;
            }
            set {
                this.engineField = value;
                this.RaisePropertyChanged("Engine");
            }
        }
        
        /// <remarks/>
        public Maintenance Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
                this.RaisePropertyChanged("Maintenance");
            }
        }
        
        /// <remarks/>
        public RunningExpenses RunningExpenses {
            get {
                return this.runningExpensesField;
            }
            set {
                this.runningExpensesField = value;
                this.RaisePropertyChanged("RunningExpenses");
            }
        }
        
        /// <remarks/>
        public TechInfo TechInfo {
            get {
                return this.techInfoField;
            }
            set {
                this.techInfoField = value;
                this.RaisePropertyChanged("TechInfo");
            }
        }
        
        /// <remarks/>
        public Equipment Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
                this.RaisePropertyChanged("Equipment");
            }
        }
        
        /// <remarks/>
        public Tires Tires {
            get {
                return this.tiresField;
            }
            set {
                this.tiresField = value;
                this.RaisePropertyChanged("Tires");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DATECodeEquipment {
            get {
                return this.dATECodeEquipmentField;
            }
            set {
                this.dATECodeEquipmentField = value;
                this.RaisePropertyChanged("DATECodeEquipment");
            }
        }
        
        /// <remarks/>
        public VINResult VINResult {
            get {
                return this.vINResultField;
            }
            set {
                this.vINResultField = value;
                this.RaisePropertyChanged("VINResult");
            }
        }
        
        /// <remarks/>
        public fieldString TokenOfVinResult {
            get {
                return this.tokenOfVinResultField;
            }
            set {
                this.tokenOfVinResultField = value;
                this.RaisePropertyChanged("TokenOfVinResult");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UpperBody", IsNullable=false)]
        public UpperBody[] UpperBodies {
            get {
                return this.upperBodiesField;
            }
            set {
                this.upperBodiesField = value;
                this.RaisePropertyChanged("UpperBodies");
            }
        }
        
        /// <remarks/>
        public DomusVehicleData DomusVehicleData {
            get {
                return this.domusVehicleDataField;
            }
            set {
                this.domusVehicleDataField = value;
                this.RaisePropertyChanged("DomusVehicleData");
            }
        }
        
        /// <remarks/>
        public VehicleDataItaly VehicleDataItaly {
            get {
                return this.vehicleDataItalyField;
            }
            set {
                this.vehicleDataItalyField = value;
                this.RaisePropertyChanged("VehicleDataItaly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MetaPosition", IsNullable=false)]
        public MetaPosition[] MetaPositions {
            get {
                return this.metaPositionsField;
            }
            set {
                this.metaPositionsField = value;
                this.RaisePropertyChanged("MetaPositions");
            }
        }
        
        /// <remarks/>
        public fieldInteger BuildYear {
            get {
                return this.buildYearField;
            }
            set {
                this.buildYearField = value;
                this.RaisePropertyChanged("BuildYear");
            }
        }
        
        /// <remarks/>
        public fieldInteger OperatingHours {
            get {
                return this.operatingHoursField;
            }
            set {
                this.operatingHoursField = value;
                this.RaisePropertyChanged("OperatingHours");
            }
        }
        
        /// <remarks/>
        public fieldInteger MileageInMiles {
            get {
                return this.mileageInMilesField;
            }
            set {
                this.mileageInMilesField = value;
                this.RaisePropertyChanged("MileageInMiles");
            }
        }
        
        /// <remarks/>
        public fieldDate LastVehicleInspection {
            get {
                return this.lastVehicleInspectionField;
            }
            set {
                this.lastVehicleInspectionField = value;
                this.RaisePropertyChanged("LastVehicleInspection");
            }
        }
        
        /// <remarks/>
        public fieldString VehicleCondition {
            get {
                return this.vehicleConditionField;
            }
            set {
                this.vehicleConditionField = value;
                this.RaisePropertyChanged("VehicleCondition");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
