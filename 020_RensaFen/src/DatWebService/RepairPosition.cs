namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldInteger descriptionIdField;
        
        private fieldBoolean isManualDescriptionField;
        
        private fieldString partDescriptionField;
        
        private fieldInteger parentDATProcessIdField;
        
        private fieldString parentRepairTypeField;
        
        private fieldInteger constructionGroupIdField;
        
        private fieldString constructionGroupField;
        
        private fieldInteger constructionGroupPolygonField;
        
        private fieldString positionEntryTypeField;
        
        private fieldString additionalInformationField;
        
        private fieldBoolean crossSeriesField;
        
        private fieldBoolean isRepairExtensionField;
        
        private fieldBoolean isForGlassField;
        
        private fieldString optimizationHandlingField;
        
        private fieldString constructionTypeField;
        
        private fieldDecimal sparePartDiscountField;
        
        private fieldDecimal sparePartPriceCorrectionField;
        
        private fieldString sparePartNumberField;
        
        private fieldString sparePartNumberOriginField;
        
        private fieldString sparePartNumberManufacturerField;
        
        private fieldDecimal sparePartPriceField;
        
        private fieldDecimal sparePartAmountField;
        
        private fieldBoolean sparePartUsedField;
        
        private fieldBoolean sparePartExchangeField;
        
        private fieldString sparePartSupplyDescriptionField;
        
        private fieldString quantityUnitField;
        
        private fieldString workPositionNumberField;
        
        private fieldString workPositionNumberOriginField;
        
        private fieldString workPositionNumberManufacturerField;
        
        private fieldInteger workDifficultyLevelField;
        
        private fieldString workTypeField;
        
        private fieldDecimal workTimeField;
        
        private fieldString workLevelField;
        
        private fieldDecimal workPriceField;
        
        private fieldString workPriceOriginField;
        
        private fieldDecimal workExtensionTimeField;
        
        private fieldDecimal workExtensionPriceField;
        
        private fieldString lacquerLevelField;
        
        private fieldInteger lacquerLevelIdField;
        
        private fieldInteger lacquerLevelBaseIdField;
        
        private fieldDecimal lacquerPercentageField;
        
        private fieldInteger lacquerCountSpotRepairField;
        
        private fieldDecimal lacquerScratchProofFinishTimeField;
        
        private fieldDecimal lacquerPriceField;
        
        private fieldDecimal lacquerMaterialPriceField;
        
        private fieldString lacquerMaterialPriceOriginField;
        
        private fieldDecimal lacquerWorkPriceField;
        
        private fieldString lacquerWorkPriceOriginField;
        
        private fieldInteger lacquerMaterialUnitsNumberField;
        
        private fieldBoolean lacquerBlendingField;
        
        private fieldString lacquerBlendingVariantField;
        
        private fieldString[] lacquerAdditionsField;
        
        private fieldBoolean withPrelacquerField;
        
        private fieldInteger plasticDamageSpotsEasyField;

        private fieldInteger plasticDamageSpotsAverageField;

        private fieldInteger plasticDamageSpotsHardField;

        private fieldString overhaulLocationField;

        private fieldInteger dentsCountField;
        
        private fieldInteger dentsOver20mmCountField;
        
        private fieldInteger dentsSizeField;
        
        private fieldString dentsPartOrientationField;
        
        private fieldDecimal dentsFlatrateField;
        
        private fieldString dentsCalculationMethodField;
        
        private fieldString dentsCalculationMethodNField;
        
        private fieldBoolean dentsWithFinishingField;
        
        private fieldBoolean dentsWithSetupTimeField;
        
        private fieldBoolean dentsWithAddLightMetalsField;
        
        private fieldDecimal dentsPrePressTimeField;
        
        private fieldBoolean dentsOutOfReachField;
        
        private fieldBoolean isAdditionalLMField;
        
        private fieldString repairVariantField;
        
        private fieldBoolean preDamageField;
        
        private fieldInteger glassDamageSpotsField;
        
        private fieldInteger dentNumberLessField;
        
        private fieldInteger dentNumberMoreField;
        
        private fieldBoolean alloyLMField;
        
        private fieldBoolean largeScaleField;
        
        private fieldBoolean adhesiveTechnologyScaleField;
        
        private fieldInteger setupTimeField;
        
        private fieldInteger blockWageFlatPriceField;
        
        private fieldBoolean additionLMField;
        
        private fieldBoolean workCompletedField;
        
        private fieldBoolean containMicroDentsField;
        
        private fieldInteger numDents20Field;
        
        private fieldInteger numDents30Field;
        
        private fieldInteger numDents45Field;
        
        private fieldInteger workTime20Field;
        
        private fieldInteger workTime30Field;
        
        private fieldInteger workTime45Field;
        
        private fieldBoolean hasAluminiumField;
        
        private fieldBoolean isDomusPartField;

        private fieldString positionField;
        
        private fieldString apos2Field;
        
        private fieldString apos2MainWorkField;
        
        private fieldInteger constructionGroupMainTypeField;
        
        private fieldInteger constructionGroupManufacturerField;
        
        private fieldInteger dVNGroupPositionNumberField;
        
        private fieldString measureField;
        
        private fieldString repairVectorField;
        
        private fieldDecimal seqNoField;
        
        private fieldCharacter sparePartDiscountIndicatorField;
        
        private MTPLWearRus wearRusField;
        
        private fieldString finishtypeField;
        
        private fieldInteger lacquerDifficultyField;
        
        private fieldString grupoPlasticoField;
        
        private fieldInteger inputSPDField;
        
        private fieldInteger inputLPField;
        
        private fieldInteger inputSDEField;
        
        private fieldInteger inputSDIField;
        
        private fieldInteger inputLField;
        
        private fieldString piezasPOField;
        
        private fieldString piezasOPField;
        
        private fieldInteger bulge_areaField;
        
        private fieldInteger bulge_area_difficulty_factorField;
        
        private fieldString dMSFlagField;
        
        private fieldString partCodeItalyField;
        
        private fieldString locationField;
        
        private fieldDecimal workTimeItalyField;
        
        private fieldString workLevelItalyField;
        
        private fieldString workManualInputField;
        
        private fieldDecimal nFOPercentageField;
        
        private fieldDecimal predamageAmountField;
        
        private fieldDecimal predamagePercentageField;
        
        private fieldBoolean adhesiveMethodField;
        
        private fieldCharacter sparePartDiscountTypeField;
        
        private fieldCharacter sparePartDiscountAsteriskField;
        
        private fieldInteger sortOrderNumberField;
        
        private fieldInteger workPositionSortOrderNumberField;
        
        private fieldDecimal lengthField;
        
        private fieldDecimal widthField;
        
        private fieldBoolean predefinedField;
        
        private fieldString manufacturerField;
        
        private fieldString dimensionField;
        
        private fieldString positionExecutionFlagField;
        
        private fieldString positionGoodwillPartDescriptionField;
        
        private fieldInteger positionEntryTypeKeyField;
        
        private fieldInteger workIndicationField;
        
        private fieldBoolean withSparePartField;
        
        private fieldString fastTrackOriginField;
        
        private fieldString fastTrackDamageField;
        
        private parkingDentPosition[] parkingDentPositionsField;
        
        private iflPositionData iflPositionDataField;
        
        private fieldBoolean readErrorField;
        
        private fieldString externalIdField;
        
        private fieldBoolean taxNeutralField;
        
        private fieldInteger damageSegmentField;
        
        private fieldBoolean inspectionReviewField;
        
        private fieldInteger entryNumberField;
        
        private fieldString rpCommentField;
        
        private fieldInteger dentNumberMoreThan50Field;
        
        private fieldInteger dentNumberLessThan40Field;
        
        private fieldInteger dentNumberMoreThan40Field;
        
        private fieldInteger dentNumberMoreThan70Field;
        
        private fieldInteger generaliVehicleGroupField;
        
        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
        /// <remarks/>
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        public fieldInteger DescriptionId {
            get {
                return this.descriptionIdField;
            }
            set {
                this.descriptionIdField = value;
                this.RaisePropertyChanged("DescriptionId");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsManualDescription {
            get {
                return this.isManualDescriptionField;
            }
            set {
                this.isManualDescriptionField = value;
                this.RaisePropertyChanged("IsManualDescription");
            }
        }
        
        /// <remarks/>
        public fieldString PartDescription {
            get {
                return this.partDescriptionField;
            }
            set {
                this.partDescriptionField = value;
                this.RaisePropertyChanged("PartDescription");
            }
        }
        
        /// <remarks/>
        public fieldInteger ParentDATProcessId {
            get {
                return this.parentDATProcessIdField;
            }
            set {
                this.parentDATProcessIdField = value;
                this.RaisePropertyChanged("ParentDATProcessId");
            }
        }
        
        /// <remarks/>
        public fieldString ParentRepairType {
            get {
                return this.parentRepairTypeField;
            }
            set {
                this.parentRepairTypeField = value;
                this.RaisePropertyChanged("ParentRepairType");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionGroupId {
            get {
                return this.constructionGroupIdField;
            }
            set {
                this.constructionGroupIdField = value;
                this.RaisePropertyChanged("ConstructionGroupId");
            }
        }
        
        /// <remarks/>
        public fieldString ConstructionGroup {
            get {
                return this.constructionGroupField;
            }
            set {
                this.constructionGroupField = value;
                this.RaisePropertyChanged("ConstructionGroup");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionGroupPolygon {
            get {
                return this.constructionGroupPolygonField;
            }
            set {
                this.constructionGroupPolygonField = value;
                this.RaisePropertyChanged("ConstructionGroupPolygon");
            }
        }
        
        /// <remarks/>
        public fieldString PositionEntryType {
            get {
                return this.positionEntryTypeField;
            }
            set {
                this.positionEntryTypeField = value;
                this.RaisePropertyChanged("PositionEntryType");
            }
        }
        
        /// <remarks/>
        public fieldString AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
                this.RaisePropertyChanged("AdditionalInformation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean CrossSeries {
            get {
                return this.crossSeriesField;
            }
            set {
                this.crossSeriesField = value;
                this.RaisePropertyChanged("CrossSeries");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsRepairExtension {
            get {
                return this.isRepairExtensionField;
            }
            set {
                this.isRepairExtensionField = value;
                this.RaisePropertyChanged("IsRepairExtension");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsForGlass {
            get {
                return this.isForGlassField;
            }
            set {
                this.isForGlassField = value;
                this.RaisePropertyChanged("IsForGlass");
            }
        }
        
        /// <remarks/>
        public fieldString OptimizationHandling {
            get {
                return this.optimizationHandlingField;
            }
            set {
                this.optimizationHandlingField = value;
                this.RaisePropertyChanged("OptimizationHandling");
            }
        }
        
        /// <remarks/>
        public fieldString ConstructionType {
            get {
                return this.constructionTypeField;
            }
            set {
                this.constructionTypeField = value;
                this.RaisePropertyChanged("ConstructionType");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartDiscount {
            get {
                return this.sparePartDiscountField;
            }
            set {
                this.sparePartDiscountField = value;
                this.RaisePropertyChanged("SparePartDiscount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartPriceCorrection {
            get {
                return this.sparePartPriceCorrectionField;
            }
            set {
                this.sparePartPriceCorrectionField = value;
                this.RaisePropertyChanged("SparePartPriceCorrection");
            }
        }
        
        /// <remarks/>
        public fieldString SparePartNumber {
            get {
                return this.sparePartNumberField;
            }
            set {
                this.sparePartNumberField = value;
                this.RaisePropertyChanged("SparePartNumber");
            }
        }
        
        /// <remarks/>
        public fieldString SparePartNumberOrigin {
            get {
                return this.sparePartNumberOriginField;
            }
            set {
                this.sparePartNumberOriginField = value;
                this.RaisePropertyChanged("SparePartNumberOrigin");
            }
        }
        
        /// <remarks/>
        public fieldString SparePartNumberManufacturer {
            get {
                return this.sparePartNumberManufacturerField;
            }
            set {
                this.sparePartNumberManufacturerField = value;
                this.RaisePropertyChanged("SparePartNumberManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartPrice {
            get {
                return this.sparePartPriceField;
            }
            set {
                this.sparePartPriceField = value;
                this.RaisePropertyChanged("SparePartPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartAmount {
            get {
                return this.sparePartAmountField;
            }
            set {
                this.sparePartAmountField = value;
                this.RaisePropertyChanged("SparePartAmount");
            }
        }
        
        /// <remarks/>
        public fieldBoolean SparePartUsed {
            get {
                return this.sparePartUsedField;
            }
            set {
                this.sparePartUsedField = value;
                this.RaisePropertyChanged("SparePartUsed");
            }
        }
        
        /// <remarks/>
        public fieldBoolean SparePartExchange {
            get {
                return this.sparePartExchangeField;
            }
            set {
                this.sparePartExchangeField = value;
                this.RaisePropertyChanged("SparePartExchange");
            }
        }
        
        /// <remarks/>
        public fieldString SparePartSupplyDescription {
            get {
                return this.sparePartSupplyDescriptionField;
            }
            set {
                this.sparePartSupplyDescriptionField = value;
                this.RaisePropertyChanged("SparePartSupplyDescription");
            }
        }
        
        /// <remarks/>
        public fieldString QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
                this.RaisePropertyChanged("QuantityUnit");
            }
        }
        
        /// <remarks/>
        public fieldString WorkPositionNumber {
            get {
                return this.workPositionNumberField;
            }
            set {
                this.workPositionNumberField = value;
                this.RaisePropertyChanged("WorkPositionNumber");
            }
        }
        
        /// <remarks/>
        public fieldString WorkPositionNumberOrigin {
            get {
                return this.workPositionNumberOriginField;
            }
            set {
                this.workPositionNumberOriginField = value;
                this.RaisePropertyChanged("WorkPositionNumberOrigin");
            }
        }
        
        /// <remarks/>
        public fieldString WorkPositionNumberManufacturer {
            get {
                return this.workPositionNumberManufacturerField;
            }
            set {
                this.workPositionNumberManufacturerField = value;
                this.RaisePropertyChanged("WorkPositionNumberManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkDifficultyLevel {
            get {
                return this.workDifficultyLevelField;
            }
            set {
                this.workDifficultyLevelField = value;
                this.RaisePropertyChanged("WorkDifficultyLevel");
            }
        }
        
        /// <remarks/>
        public fieldString WorkType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
                this.RaisePropertyChanged("WorkType");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTime {
            get {
                return this.workTimeField;
            }
            set {
                this.workTimeField = value;
                this.RaisePropertyChanged("WorkTime");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevel {
            get {
                return this.workLevelField;
            }
            set {
                this.workLevelField = value;
                this.RaisePropertyChanged("WorkLevel");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkPrice {
            get {
                return this.workPriceField;
            }
            set {
                this.workPriceField = value;
                this.RaisePropertyChanged("WorkPrice");
            }
        }
        
        /// <remarks/>
        public fieldString WorkPriceOrigin {
            get {
                return this.workPriceOriginField;
            }
            set {
                this.workPriceOriginField = value;
                this.RaisePropertyChanged("WorkPriceOrigin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkExtensionTime {
            get {
                return this.workExtensionTimeField;
            }
            set {
                this.workExtensionTimeField = value;
                this.RaisePropertyChanged("WorkExtensionTime");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkExtensionPrice {
            get {
                return this.workExtensionPriceField;
            }
            set {
                this.workExtensionPriceField = value;
                this.RaisePropertyChanged("WorkExtensionPrice");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerLevel {
            get {
                return this.lacquerLevelField;
            }
            set {
                this.lacquerLevelField = value;
                this.RaisePropertyChanged("LacquerLevel");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerLevelId {
            get {
                return this.lacquerLevelIdField;
            }
            set {
                this.lacquerLevelIdField = value;
                this.RaisePropertyChanged("LacquerLevelId");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerLevelBaseId {
            get {
                return this.lacquerLevelBaseIdField;
            }
            set {
                this.lacquerLevelBaseIdField = value;
                this.RaisePropertyChanged("LacquerLevelBaseId");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerPercentage {
            get {
                return this.lacquerPercentageField;
            }
            set {
                this.lacquerPercentageField = value;
                this.RaisePropertyChanged("LacquerPercentage");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerCountSpotRepair {
            get {
                return this.lacquerCountSpotRepairField;
            }
            set {
                this.lacquerCountSpotRepairField = value;
                this.RaisePropertyChanged("LacquerCountSpotRepair");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerScratchProofFinishTime {
            get {
                return this.lacquerScratchProofFinishTimeField;
            }
            set {
                this.lacquerScratchProofFinishTimeField = value;
                this.RaisePropertyChanged("LacquerScratchProofFinishTime");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerPrice {
            get {
                return this.lacquerPriceField;
            }
            set {
                this.lacquerPriceField = value;
                this.RaisePropertyChanged("LacquerPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialPrice {
            get {
                return this.lacquerMaterialPriceField;
            }
            set {
                this.lacquerMaterialPriceField = value;
                this.RaisePropertyChanged("LacquerMaterialPrice");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerMaterialPriceOrigin {
            get {
                return this.lacquerMaterialPriceOriginField;
            }
            set {
                this.lacquerMaterialPriceOriginField = value;
                this.RaisePropertyChanged("LacquerMaterialPriceOrigin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWorkPrice {
            get {
                return this.lacquerWorkPriceField;
            }
            set {
                this.lacquerWorkPriceField = value;
                this.RaisePropertyChanged("LacquerWorkPrice");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerWorkPriceOrigin {
            get {
                return this.lacquerWorkPriceOriginField;
            }
            set {
                this.lacquerWorkPriceOriginField = value;
                this.RaisePropertyChanged("LacquerWorkPriceOrigin");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerMaterialUnitsNumber {
            get {
                return this.lacquerMaterialUnitsNumberField;
            }
            set {
                this.lacquerMaterialUnitsNumberField = value;
                this.RaisePropertyChanged("LacquerMaterialUnitsNumber");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerBlending {
            get {
                return this.lacquerBlendingField;
            }
            set {
                this.lacquerBlendingField = value;
                this.RaisePropertyChanged("LacquerBlending");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerBlendingVariant {
            get {
                return this.lacquerBlendingVariantField;
            }
            set {
                this.lacquerBlendingVariantField = value;
                this.RaisePropertyChanged("LacquerBlendingVariant");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerAddition", IsNullable=false)]
        public fieldString[] LacquerAdditions {
            get {
                return this.lacquerAdditionsField;
            }
            set {
                this.lacquerAdditionsField = value;
                this.RaisePropertyChanged("LacquerAdditions");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WithPrelacquer {
            get {
                return this.withPrelacquerField;
            }
            set {
                this.withPrelacquerField = value;
                this.RaisePropertyChanged("WithPrelacquer");
            }
        }
        
        /// <remarks/>
        public fieldInteger PlasticDamageSpotsEasy {
            get {
                return this.plasticDamageSpotsEasyField;
            }
            set {
                this.plasticDamageSpotsEasyField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsEasy");
            }
        }
        
        /// <remarks/>
        public fieldInteger PlasticDamageSpotsAverage {
            get {
                return this.plasticDamageSpotsAverageField;
            }
            set {
                this.plasticDamageSpotsAverageField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsAverage");
            }
        }
        
        /// <remarks/>
        public fieldInteger PlasticDamageSpotsHard {
            get {
                return this.plasticDamageSpotsHardField;
            }
            set {
                this.plasticDamageSpotsHardField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsHard");
            }
        }

        /// <remarks/>
        public fieldString OverhaulLocation {
            get {
                return this.overhaulLocationField;
            }
            set {
                this.overhaulLocationField = value;
                this.RaisePropertyChanged("OverhaulLocation");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentsCount {
            get {
                return this.dentsCountField;
            }
            set {
                this.dentsCountField = value;
                this.RaisePropertyChanged("DentsCount");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentsOver20mmCount {
            get {
                return this.dentsOver20mmCountField;
            }
            set {
                this.dentsOver20mmCountField = value;
                this.RaisePropertyChanged("DentsOver20mmCount");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentsSize {
            get {
                return this.dentsSizeField;
            }
            set {
                this.dentsSizeField = value;
                this.RaisePropertyChanged("DentsSize");
            }
        }
        
        /// <remarks/>
        public fieldString DentsPartOrientation {
            get {
                return this.dentsPartOrientationField;
            }
            set {
                this.dentsPartOrientationField = value;
                this.RaisePropertyChanged("DentsPartOrientation");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DentsFlatrate {
            get {
                return this.dentsFlatrateField;
            }
            set {
                this.dentsFlatrateField = value;
                this.RaisePropertyChanged("DentsFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldString DentsCalculationMethod {
            get {
                return this.dentsCalculationMethodField;
            }
            set {
                this.dentsCalculationMethodField = value;
                this.RaisePropertyChanged("DentsCalculationMethod");
            }
        }
        
        /// <remarks/>
        public fieldString DentsCalculationMethodN {
            get {
                return this.dentsCalculationMethodNField;
            }
            set {
                this.dentsCalculationMethodNField = value;
                this.RaisePropertyChanged("DentsCalculationMethodN");
            }
        }
        
        /// <remarks/>
        public fieldBoolean DentsWithFinishing {
            get {
                return this.dentsWithFinishingField;
            }
            set {
                this.dentsWithFinishingField = value;
                this.RaisePropertyChanged("DentsWithFinishing");
            }
        }
        
        /// <remarks/>
        public fieldBoolean DentsWithSetupTime {
            get {
                return this.dentsWithSetupTimeField;
            }
            set {
                this.dentsWithSetupTimeField = value;
                this.RaisePropertyChanged("DentsWithSetupTime");
            }
        }
        
        /// <remarks/>
        public fieldBoolean DentsWithAddLightMetals {
            get {
                return this.dentsWithAddLightMetalsField;
            }
            set {
                this.dentsWithAddLightMetalsField = value;
                this.RaisePropertyChanged("DentsWithAddLightMetals");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DentsPrePressTime {
            get {
                return this.dentsPrePressTimeField;
            }
            set {
                this.dentsPrePressTimeField = value;
                this.RaisePropertyChanged("DentsPrePressTime");
            }
        }
        
        /// <remarks/>
        public fieldBoolean DentsOutOfReach {
            get {
                return this.dentsOutOfReachField;
            }
            set {
                this.dentsOutOfReachField = value;
                this.RaisePropertyChanged("DentsOutOfReach");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsAdditionalLM {
            get {
                return this.isAdditionalLMField;
            }
            set {
                this.isAdditionalLMField = value;
                this.RaisePropertyChanged("IsAdditionalLM");
            }
        }
        
        /// <remarks/>
        public fieldString RepairVariant {
            get {
                return this.repairVariantField;
            }
            set {
                this.repairVariantField = value;
                this.RaisePropertyChanged("RepairVariant");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PreDamage {
            get {
                return this.preDamageField;
            }
            set {
                this.preDamageField = value;
                this.RaisePropertyChanged("PreDamage");
            }
        }
        
        /// <remarks/>
        public fieldInteger GlassDamageSpots {
            get {
                return this.glassDamageSpotsField;
            }
            set {
                this.glassDamageSpotsField = value;
                this.RaisePropertyChanged("GlassDamageSpots");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberLess {
            get {
                return this.dentNumberLessField;
            }
            set {
                this.dentNumberLessField = value;
                this.RaisePropertyChanged("DentNumberLess");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberMore {
            get {
                return this.dentNumberMoreField;
            }
            set {
                this.dentNumberMoreField = value;
                this.RaisePropertyChanged("DentNumberMore");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AlloyLM {
            get {
                return this.alloyLMField;
            }
            set {
                this.alloyLMField = value;
                this.RaisePropertyChanged("AlloyLM");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LargeScale {
            get {
                return this.largeScaleField;
            }
            set {
                this.largeScaleField = value;
                this.RaisePropertyChanged("LargeScale");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AdhesiveTechnologyScale {
            get {
                return this.adhesiveTechnologyScaleField;
            }
            set {
                this.adhesiveTechnologyScaleField = value;
                this.RaisePropertyChanged("AdhesiveTechnologyScale");
            }
        }
        
        /// <remarks/>
        public fieldInteger SetupTime {
            get {
                return this.setupTimeField;
            }
            set {
                this.setupTimeField = value;
                this.RaisePropertyChanged("SetupTime");
            }
        }
        
        /// <remarks/>
        public fieldInteger BlockWageFlatPrice {
            get {
                return this.blockWageFlatPriceField;
            }
            set {
                this.blockWageFlatPriceField = value;
                this.RaisePropertyChanged("BlockWageFlatPrice");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AdditionLM {
            get {
                return this.additionLMField;
            }
            set {
                this.additionLMField = value;
                this.RaisePropertyChanged("AdditionLM");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WorkCompleted {
            get {
                return this.workCompletedField;
            }
            set {
                this.workCompletedField = value;
                this.RaisePropertyChanged("WorkCompleted");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ContainMicroDents {
            get {
                return this.containMicroDentsField;
            }
            set {
                this.containMicroDentsField = value;
                this.RaisePropertyChanged("ContainMicroDents");
            }
        }
        
        /// <remarks/>
        public fieldInteger NumDents20 {
            get {
                return this.numDents20Field;
            }
            set {
                this.numDents20Field = value;
                this.RaisePropertyChanged("NumDents20");
            }
        }
        
        /// <remarks/>
        public fieldInteger NumDents30 {
            get {
                return this.numDents30Field;
            }
            set {
                this.numDents30Field = value;
                this.RaisePropertyChanged("NumDents30");
            }
        }
        
        /// <remarks/>
        public fieldInteger NumDents45 {
            get {
                return this.numDents45Field;
            }
            set {
                this.numDents45Field = value;
                this.RaisePropertyChanged("NumDents45");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkTime20 {
            get {
                return this.workTime20Field;
            }
            set {
                this.workTime20Field = value;
                this.RaisePropertyChanged("WorkTime20");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkTime30 {
            get {
                return this.workTime30Field;
            }
            set {
                this.workTime30Field = value;
                this.RaisePropertyChanged("WorkTime30");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkTime45 {
            get {
                return this.workTime45Field;
            }
            set {
                this.workTime45Field = value;
                this.RaisePropertyChanged("WorkTime45");
            }
        }
        
        /// <remarks/>
        public fieldBoolean HasAluminium {
            get {
                return this.hasAluminiumField;
            }
            set {
                this.hasAluminiumField = value;
                this.RaisePropertyChanged("HasAluminium");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsDomusPart {
            get {
                return this.isDomusPartField;
            }
            set {
                this.isDomusPartField = value;
                this.RaisePropertyChanged("IsDomusPart");
            }
        }

        /// <remarks/>
        public fieldString Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
        /// <remarks/>
        public fieldString Apos2 {
            get {
                return this.apos2Field;
            }
            set {
                this.apos2Field = value;
                this.RaisePropertyChanged("Apos2");
            }
        }
        
        /// <remarks/>
        public fieldString Apos2MainWork {
            get {
                return this.apos2MainWorkField;
            }
            set {
                this.apos2MainWorkField = value;
                this.RaisePropertyChanged("Apos2MainWork");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionGroupMainType {
            get {
                return this.constructionGroupMainTypeField;
            }
            set {
                this.constructionGroupMainTypeField = value;
                this.RaisePropertyChanged("ConstructionGroupMainType");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionGroupManufacturer {
            get {
                return this.constructionGroupManufacturerField;
            }
            set {
                this.constructionGroupManufacturerField = value;
                this.RaisePropertyChanged("ConstructionGroupManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldInteger DVNGroupPositionNumber {
            get {
                return this.dVNGroupPositionNumberField;
            }
            set {
                this.dVNGroupPositionNumberField = value;
                this.RaisePropertyChanged("DVNGroupPositionNumber");
            }
        }
        
        /// <remarks/>
        public fieldString Measure {
            get {
                return this.measureField;
            }
            set {
                this.measureField = value;
                this.RaisePropertyChanged("Measure");
            }
        }
        
        /// <remarks/>
        public fieldString RepairVector {
            get {
                return this.repairVectorField;
            }
            set {
                this.repairVectorField = value;
                this.RaisePropertyChanged("RepairVector");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
                this.RaisePropertyChanged("SeqNo");
            }
        }
        
        /// <remarks/>
        public fieldCharacter SparePartDiscountIndicator {
            get {
                return this.sparePartDiscountIndicatorField;
            }
            set {
                this.sparePartDiscountIndicatorField = value;
                this.RaisePropertyChanged("SparePartDiscountIndicator");
            }
        }
        
        /// <remarks/>
        public MTPLWearRus WearRus {
            get {
                return this.wearRusField;
            }
            set {
                this.wearRusField = value;
                this.RaisePropertyChanged("WearRus");
            }
        }
        
        /// <remarks/>
        public fieldString Finishtype {
            get {
                return this.finishtypeField;
            }
            set {
                this.finishtypeField = value;
                this.RaisePropertyChanged("Finishtype");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerDifficulty {
            get {
                return this.lacquerDifficultyField;
            }
            set {
                this.lacquerDifficultyField = value;
                this.RaisePropertyChanged("LacquerDifficulty");
            }
        }
        
        /// <remarks/>
        public fieldString GrupoPlastico {
            get {
                return this.grupoPlasticoField;
            }
            set {
                this.grupoPlasticoField = value;
                this.RaisePropertyChanged("GrupoPlastico");
            }
        }
        
        /// <remarks/>
        public fieldInteger InputSPD {
            get {
                return this.inputSPDField;
            }
            set {
                this.inputSPDField = value;
                this.RaisePropertyChanged("InputSPD");
            }
        }
        
        /// <remarks/>
        public fieldInteger InputLP {
            get {
                return this.inputLPField;
            }
            set {
                this.inputLPField = value;
                this.RaisePropertyChanged("InputLP");
            }
        }
        
        /// <remarks/>
        public fieldInteger InputSDE {
            get {
                return this.inputSDEField;
            }
            set {
                this.inputSDEField = value;
                this.RaisePropertyChanged("InputSDE");
            }
        }
        
        /// <remarks/>
        public fieldInteger InputSDI {
            get {
                return this.inputSDIField;
            }
            set {
                this.inputSDIField = value;
                this.RaisePropertyChanged("InputSDI");
            }
        }
        
        /// <remarks/>
        public fieldInteger InputL {
            get {
                return this.inputLField;
            }
            set {
                this.inputLField = value;
                this.RaisePropertyChanged("InputL");
            }
        }
        
        /// <remarks/>
        public fieldString PiezasPO {
            get {
                return this.piezasPOField;
            }
            set {
                this.piezasPOField = value;
                this.RaisePropertyChanged("PiezasPO");
            }
        }
        
        /// <remarks/>
        public fieldString PiezasOP {
            get {
                return this.piezasOPField;
            }
            set {
                this.piezasOPField = value;
                this.RaisePropertyChanged("PiezasOP");
            }
        }
        
        /// <remarks/>
        public fieldInteger Bulge_area {
            get {
                return this.bulge_areaField;
            }
            set {
                this.bulge_areaField = value;
                this.RaisePropertyChanged("Bulge_area");
            }
        }
        
        /// <remarks/>
        public fieldInteger Bulge_area_difficulty_factor {
            get {
                return this.bulge_area_difficulty_factorField;
            }
            set {
                this.bulge_area_difficulty_factorField = value;
                this.RaisePropertyChanged("Bulge_area_difficulty_factor");
            }
        }
        
        /// <remarks/>
        public fieldString DMSFlag {
            get {
                return this.dMSFlagField;
            }
            set {
                this.dMSFlagField = value;
                this.RaisePropertyChanged("DMSFlag");
            }
        }
        
        /// <remarks/>
        public fieldString PartCodeItaly {
            get {
                return this.partCodeItalyField;
            }
            set {
                this.partCodeItalyField = value;
                this.RaisePropertyChanged("PartCodeItaly");
            }
        }
        
        /// <remarks/>
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeItaly {
            get {
                return this.workTimeItalyField;
            }
            set {
                this.workTimeItalyField = value;
                this.RaisePropertyChanged("WorkTimeItaly");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelItaly {
            get {
                return this.workLevelItalyField;
            }
            set {
                this.workLevelItalyField = value;
                this.RaisePropertyChanged("WorkLevelItaly");
            }
        }
        
        /// <remarks/>
        public fieldString WorkManualInput {
            get {
                return this.workManualInputField;
            }
            set {
                this.workManualInputField = value;
                this.RaisePropertyChanged("WorkManualInput");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NFOPercentage {
            get {
                return this.nFOPercentageField;
            }
            set {
                this.nFOPercentageField = value;
                this.RaisePropertyChanged("NFOPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PredamageAmount {
            get {
                return this.predamageAmountField;
            }
            set {
                this.predamageAmountField = value;
                this.RaisePropertyChanged("PredamageAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PredamagePercentage {
            get {
                return this.predamagePercentageField;
            }
            set {
                this.predamagePercentageField = value;
                this.RaisePropertyChanged("PredamagePercentage");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AdhesiveMethod {
            get {
                return this.adhesiveMethodField;
            }
            set {
                this.adhesiveMethodField = value;
                this.RaisePropertyChanged("AdhesiveMethod");
            }
        }
        
        /// <remarks/>
        public fieldCharacter SparePartDiscountType {
            get {
                return this.sparePartDiscountTypeField;
            }
            set {
                this.sparePartDiscountTypeField = value;
                this.RaisePropertyChanged("SparePartDiscountType");
            }
        }
        
        /// <remarks/>
        public fieldCharacter SparePartDiscountAsterisk {
            get {
                return this.sparePartDiscountAsteriskField;
            }
            set {
                this.sparePartDiscountAsteriskField = value;
                this.RaisePropertyChanged("SparePartDiscountAsterisk");
            }
        }
        
        /// <remarks/>
        public fieldInteger SortOrderNumber {
            get {
                return this.sortOrderNumberField;
            }
            set {
                this.sortOrderNumberField = value;
                this.RaisePropertyChanged("SortOrderNumber");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkPositionSortOrderNumber {
            get {
                return this.workPositionSortOrderNumberField;
            }
            set {
                this.workPositionSortOrderNumberField = value;
                this.RaisePropertyChanged("WorkPositionSortOrderNumber");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        /// <remarks/>
        public fieldBoolean Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
                this.RaisePropertyChanged("Predefined");
            }
        }
        
        /// <remarks/>
        public fieldString Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        /// <remarks/>
        public fieldString Dimension {
            get {
                return this.dimensionField;
            }
            set {
                this.dimensionField = value;
                this.RaisePropertyChanged("Dimension");
            }
        }
        
        /// <remarks/>
        public fieldString PositionExecutionFlag {
            get {
                return this.positionExecutionFlagField;
            }
            set {
                this.positionExecutionFlagField = value;
                this.RaisePropertyChanged("PositionExecutionFlag");
            }
        }
        
        /// <remarks/>
        public fieldString PositionGoodwillPartDescription {
            get {
                return this.positionGoodwillPartDescriptionField;
            }
            set {
                this.positionGoodwillPartDescriptionField = value;
                this.RaisePropertyChanged("PositionGoodwillPartDescription");
            }
        }
        
        /// <remarks/>
        public fieldInteger PositionEntryTypeKey {
            get {
                return this.positionEntryTypeKeyField;
            }
            set {
                this.positionEntryTypeKeyField = value;
                this.RaisePropertyChanged("PositionEntryTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkIndication {
            get {
                return this.workIndicationField;
            }
            set {
                this.workIndicationField = value;
                this.RaisePropertyChanged("WorkIndication");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WithSparePart {
            get {
                return this.withSparePartField;
            }
            set {
                this.withSparePartField = value;
                this.RaisePropertyChanged("WithSparePart");
            }
        }
        
        /// <remarks/>
        public fieldString FastTrackOrigin {
            get {
                return this.fastTrackOriginField;
            }
            set {
                this.fastTrackOriginField = value;
                this.RaisePropertyChanged("FastTrackOrigin");
            }
        }
        
        /// <remarks/>
        public fieldString FastTrackDamage {
            get {
                return this.fastTrackDamageField;
            }
            set {
                this.fastTrackDamageField = value;
                this.RaisePropertyChanged("FastTrackDamage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ParkingDentPosition", IsNullable=false)]
        public parkingDentPosition[] ParkingDentPositions {
            get {
                return this.parkingDentPositionsField;
            }
            set {
                this.parkingDentPositionsField = value;
                this.RaisePropertyChanged("ParkingDentPositions");
            }
        }
        
        /// <remarks/>
        public iflPositionData IflPositionData {
            get {
                return this.iflPositionDataField;
            }
            set {
                this.iflPositionDataField = value;
                this.RaisePropertyChanged("IflPositionData");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ReadError {
            get {
                return this.readErrorField;
            }
            set {
                this.readErrorField = value;
                this.RaisePropertyChanged("ReadError");
            }
        }
        
        /// <remarks/>
        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        /// <remarks/>
        public fieldBoolean TaxNeutral {
            get {
                return this.taxNeutralField;
            }
            set {
                this.taxNeutralField = value;
                this.RaisePropertyChanged("TaxNeutral");
            }
        }
        
        /// <remarks/>
        public fieldInteger DamageSegment {
            get {
                return this.damageSegmentField;
            }
            set {
                this.damageSegmentField = value;
                this.RaisePropertyChanged("DamageSegment");
            }
        }
        
        /// <remarks/>
        public fieldBoolean InspectionReview {
            get {
                return this.inspectionReviewField;
            }
            set {
                this.inspectionReviewField = value;
                this.RaisePropertyChanged("InspectionReview");
            }
        }
        
        /// <remarks/>
        public fieldInteger EntryNumber {
            get {
                return this.entryNumberField;
            }
            set {
                this.entryNumberField = value;
                this.RaisePropertyChanged("EntryNumber");
            }
        }
        
        public fieldString RpComment {
            get {
                return this.rpCommentField;
            }
            set {
                this.rpCommentField = value;
                this.RaisePropertyChanged("RpComment");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberMoreThan50 {
            get {
                return this.dentNumberMoreThan50Field;
            }
            set {
                this.dentNumberMoreThan50Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan50");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberLessThan40 {
            get {
                return this.dentNumberLessThan40Field;
            }
            set {
                this.dentNumberLessThan40Field = value;
                this.RaisePropertyChanged("DentNumberLessThan40");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberMoreThan40 {
            get {
                return this.dentNumberMoreThan40Field;
            }
            set {
                this.dentNumberMoreThan40Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan40");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentNumberMoreThan70 {
            get {
                return this.dentNumberMoreThan70Field;
            }
            set {
                this.dentNumberMoreThan70Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan70");
            }
        }
        
        /// <remarks/>
        public fieldInteger GeneraliVehicleGroup {
            get {
                return this.generaliVehicleGroupField;
            }
            set {
                this.generaliVehicleGroupField = value;
                this.RaisePropertyChanged("GeneraliVehicleGroup");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
