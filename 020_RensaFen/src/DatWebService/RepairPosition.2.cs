namespace RensaFen.DatWebService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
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

        private parkingDentPosition[] parkingDentPositionsField;

        private iflPositionData iflPositionDataField;

        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        public fieldInteger DescriptionId {
            get {
                return this.descriptionIdField;
            }
            set {
                this.descriptionIdField = value;
                this.RaisePropertyChanged("DescriptionId");
            }
        }

        public fieldBoolean IsManualDescription {
            get {
                return this.isManualDescriptionField;
            }
            set {
                this.isManualDescriptionField = value;
                this.RaisePropertyChanged("IsManualDescription");
            }
        }

        public fieldString PartDescription {
            get {
                return this.partDescriptionField;
            }
            set {
                this.partDescriptionField = value;
                this.RaisePropertyChanged("PartDescription");
            }
        }

        public fieldInteger ParentDATProcessId {
            get {
                return this.parentDATProcessIdField;
            }
            set {
                this.parentDATProcessIdField = value;
                this.RaisePropertyChanged("ParentDATProcessId");
            }
        }

        public fieldString ParentRepairType {
            get {
                return this.parentRepairTypeField;
            }
            set {
                this.parentRepairTypeField = value;
                this.RaisePropertyChanged("ParentRepairType");
            }
        }

        public fieldInteger ConstructionGroupId {
            get {
                return this.constructionGroupIdField;
            }
            set {
                this.constructionGroupIdField = value;
                this.RaisePropertyChanged("ConstructionGroupId");
            }
        }

        public fieldString ConstructionGroup {
            get {
                return this.constructionGroupField;
            }
            set {
                this.constructionGroupField = value;
                this.RaisePropertyChanged("ConstructionGroup");
            }
        }

        public fieldInteger ConstructionGroupPolygon {
            get {
                return this.constructionGroupPolygonField;
            }
            set {
                this.constructionGroupPolygonField = value;
                this.RaisePropertyChanged("ConstructionGroupPolygon");
            }
        }

        public fieldString PositionEntryType {
            get {
                return this.positionEntryTypeField;
            }
            set {
                this.positionEntryTypeField = value;
                this.RaisePropertyChanged("PositionEntryType");
            }
        }

        public fieldString AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
                this.RaisePropertyChanged("AdditionalInformation");
            }
        }

        public fieldBoolean CrossSeries {
            get {
                return this.crossSeriesField;
            }
            set {
                this.crossSeriesField = value;
                this.RaisePropertyChanged("CrossSeries");
            }
        }

        public fieldBoolean IsRepairExtension {
            get {
                return this.isRepairExtensionField;
            }
            set {
                this.isRepairExtensionField = value;
                this.RaisePropertyChanged("IsRepairExtension");
            }
        }

        public fieldBoolean IsForGlass {
            get {
                return this.isForGlassField;
            }
            set {
                this.isForGlassField = value;
                this.RaisePropertyChanged("IsForGlass");
            }
        }

        public fieldString OptimizationHandling {
            get {
                return this.optimizationHandlingField;
            }
            set {
                this.optimizationHandlingField = value;
                this.RaisePropertyChanged("OptimizationHandling");
            }
        }

        public fieldString ConstructionType {
            get {
                return this.constructionTypeField;
            }
            set {
                this.constructionTypeField = value;
                this.RaisePropertyChanged("ConstructionType");
            }
        }

        public fieldDecimal SparePartDiscount {
            get {
                return this.sparePartDiscountField;
            }
            set {
                this.sparePartDiscountField = value;
                this.RaisePropertyChanged("SparePartDiscount");
            }
        }

        public fieldDecimal SparePartPriceCorrection {
            get {
                return this.sparePartPriceCorrectionField;
            }
            set {
                this.sparePartPriceCorrectionField = value;
                this.RaisePropertyChanged("SparePartPriceCorrection");
            }
        }

        public fieldString SparePartNumber {
            get {
                return this.sparePartNumberField;
            }
            set {
                this.sparePartNumberField = value;
                this.RaisePropertyChanged("SparePartNumber");
            }
        }

        public fieldString SparePartNumberOrigin {
            get {
                return this.sparePartNumberOriginField;
            }
            set {
                this.sparePartNumberOriginField = value;
                this.RaisePropertyChanged("SparePartNumberOrigin");
            }
        }

        public fieldString SparePartNumberManufacturer {
            get {
                return this.sparePartNumberManufacturerField;
            }
            set {
                this.sparePartNumberManufacturerField = value;
                this.RaisePropertyChanged("SparePartNumberManufacturer");
            }
        }

        public fieldDecimal SparePartPrice {
            get {
                return this.sparePartPriceField;
            }
            set {
                this.sparePartPriceField = value;
                this.RaisePropertyChanged("SparePartPrice");
            }
        }

        public fieldDecimal SparePartAmount {
            get {
                return this.sparePartAmountField;
            }
            set {
                this.sparePartAmountField = value;
                this.RaisePropertyChanged("SparePartAmount");
            }
        }

        public fieldBoolean SparePartUsed {
            get {
                return this.sparePartUsedField;
            }
            set {
                this.sparePartUsedField = value;
                this.RaisePropertyChanged("SparePartUsed");
            }
        }

        public fieldBoolean SparePartExchange {
            get {
                return this.sparePartExchangeField;
            }
            set {
                this.sparePartExchangeField = value;
                this.RaisePropertyChanged("SparePartExchange");
            }
        }

        public fieldString SparePartSupplyDescription {
            get {
                return this.sparePartSupplyDescriptionField;
            }
            set {
                this.sparePartSupplyDescriptionField = value;
                this.RaisePropertyChanged("SparePartSupplyDescription");
            }
        }

        public fieldString QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
                this.RaisePropertyChanged("QuantityUnit");
            }
        }

        public fieldString WorkPositionNumber {
            get {
                return this.workPositionNumberField;
            }
            set {
                this.workPositionNumberField = value;
                this.RaisePropertyChanged("WorkPositionNumber");
            }
        }

        public fieldString WorkPositionNumberOrigin {
            get {
                return this.workPositionNumberOriginField;
            }
            set {
                this.workPositionNumberOriginField = value;
                this.RaisePropertyChanged("WorkPositionNumberOrigin");
            }
        }

        public fieldString WorkPositionNumberManufacturer {
            get {
                return this.workPositionNumberManufacturerField;
            }
            set {
                this.workPositionNumberManufacturerField = value;
                this.RaisePropertyChanged("WorkPositionNumberManufacturer");
            }
        }

        public fieldInteger WorkDifficultyLevel {
            get {
                return this.workDifficultyLevelField;
            }
            set {
                this.workDifficultyLevelField = value;
                this.RaisePropertyChanged("WorkDifficultyLevel");
            }
        }

        public fieldString WorkType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
                this.RaisePropertyChanged("WorkType");
            }
        }

        public fieldDecimal WorkTime {
            get {
                return this.workTimeField;
            }
            set {
                this.workTimeField = value;
                this.RaisePropertyChanged("WorkTime");
            }
        }

        public fieldString WorkLevel {
            get {
                return this.workLevelField;
            }
            set {
                this.workLevelField = value;
                this.RaisePropertyChanged("WorkLevel");
            }
        }

        public fieldDecimal WorkPrice {
            get {
                return this.workPriceField;
            }
            set {
                this.workPriceField = value;
                this.RaisePropertyChanged("WorkPrice");
            }
        }

        public fieldString WorkPriceOrigin {
            get {
                return this.workPriceOriginField;
            }
            set {
                this.workPriceOriginField = value;
                this.RaisePropertyChanged("WorkPriceOrigin");
            }
        }

        public fieldDecimal WorkExtensionTime {
            get {
                return this.workExtensionTimeField;
            }
            set {
                this.workExtensionTimeField = value;
                this.RaisePropertyChanged("WorkExtensionTime");
            }
        }

        public fieldDecimal WorkExtensionPrice {
            get {
                return this.workExtensionPriceField;
            }
            set {
                this.workExtensionPriceField = value;
                this.RaisePropertyChanged("WorkExtensionPrice");
            }
        }

        public fieldString LacquerLevel {
            get {
                return this.lacquerLevelField;
            }
            set {
                this.lacquerLevelField = value;
                this.RaisePropertyChanged("LacquerLevel");
            }
        }

        public fieldInteger LacquerLevelId {
            get {
                return this.lacquerLevelIdField;
            }
            set {
                this.lacquerLevelIdField = value;
                this.RaisePropertyChanged("LacquerLevelId");
            }
        }

        public fieldInteger LacquerLevelBaseId {
            get {
                return this.lacquerLevelBaseIdField;
            }
            set {
                this.lacquerLevelBaseIdField = value;
                this.RaisePropertyChanged("LacquerLevelBaseId");
            }
        }

        public fieldDecimal LacquerPercentage {
            get {
                return this.lacquerPercentageField;
            }
            set {
                this.lacquerPercentageField = value;
                this.RaisePropertyChanged("LacquerPercentage");
            }
        }

        public fieldInteger LacquerCountSpotRepair {
            get {
                return this.lacquerCountSpotRepairField;
            }
            set {
                this.lacquerCountSpotRepairField = value;
                this.RaisePropertyChanged("LacquerCountSpotRepair");
            }
        }

        public fieldDecimal LacquerScratchProofFinishTime {
            get {
                return this.lacquerScratchProofFinishTimeField;
            }
            set {
                this.lacquerScratchProofFinishTimeField = value;
                this.RaisePropertyChanged("LacquerScratchProofFinishTime");
            }
        }

        public fieldDecimal LacquerPrice {
            get {
                return this.lacquerPriceField;
            }
            set {
                this.lacquerPriceField = value;
                this.RaisePropertyChanged("LacquerPrice");
            }
        }

        public fieldDecimal LacquerMaterialPrice {
            get {
                return this.lacquerMaterialPriceField;
            }
            set {
                this.lacquerMaterialPriceField = value;
                this.RaisePropertyChanged("LacquerMaterialPrice");
            }
        }

        public fieldString LacquerMaterialPriceOrigin {
            get {
                return this.lacquerMaterialPriceOriginField;
            }
            set {
                this.lacquerMaterialPriceOriginField = value;
                this.RaisePropertyChanged("LacquerMaterialPriceOrigin");
            }
        }

        public fieldDecimal LacquerWorkPrice {
            get {
                return this.lacquerWorkPriceField;
            }
            set {
                this.lacquerWorkPriceField = value;
                this.RaisePropertyChanged("LacquerWorkPrice");
            }
        }

        public fieldString LacquerWorkPriceOrigin {
            get {
                return this.lacquerWorkPriceOriginField;
            }
            set {
                this.lacquerWorkPriceOriginField = value;
                this.RaisePropertyChanged("LacquerWorkPriceOrigin");
            }
        }

        public fieldInteger LacquerMaterialUnitsNumber {
            get {
                return this.lacquerMaterialUnitsNumberField;
            }
            set {
                this.lacquerMaterialUnitsNumberField = value;
                this.RaisePropertyChanged("LacquerMaterialUnitsNumber");
            }
        }

        public fieldBoolean LacquerBlending {
            get {
                return this.lacquerBlendingField;
            }
            set {
                this.lacquerBlendingField = value;
                this.RaisePropertyChanged("LacquerBlending");
            }
        }

        public fieldInteger PlasticDamageSpotsEasy {
            get {
                return this.plasticDamageSpotsEasyField;
            }
            set {
                this.plasticDamageSpotsEasyField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsEasy");
            }
        }

        public fieldInteger PlasticDamageSpotsAverage {
            get {
                return this.plasticDamageSpotsAverageField;
            }
            set {
                this.plasticDamageSpotsAverageField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsAverage");
            }
        }

        public fieldInteger PlasticDamageSpotsHard {
            get {
                return this.plasticDamageSpotsHardField;
            }
            set {
                this.plasticDamageSpotsHardField = value;
                this.RaisePropertyChanged("PlasticDamageSpotsHard");
            }
        }

        public fieldString OverhaulLocation {
            get {
                return this.overhaulLocationField;
            }
            set {
                this.overhaulLocationField = value;
                this.RaisePropertyChanged("OverhaulLocation");
            }
        }

        public fieldInteger DentsCount {
            get {
                return this.dentsCountField;
            }
            set {
                this.dentsCountField = value;
                this.RaisePropertyChanged("DentsCount");
            }
        }

        public fieldInteger DentsOver20mmCount {
            get {
                return this.dentsOver20mmCountField;
            }
            set {
                this.dentsOver20mmCountField = value;
                this.RaisePropertyChanged("DentsOver20mmCount");
            }
        }

        public fieldInteger DentsSize {
            get {
                return this.dentsSizeField;
            }
            set {
                this.dentsSizeField = value;
                this.RaisePropertyChanged("DentsSize");
            }
        }

        public fieldString DentsPartOrientation {
            get {
                return this.dentsPartOrientationField;
            }
            set {
                this.dentsPartOrientationField = value;
                this.RaisePropertyChanged("DentsPartOrientation");
            }
        }

        public fieldDecimal DentsFlatrate {
            get {
                return this.dentsFlatrateField;
            }
            set {
                this.dentsFlatrateField = value;
                this.RaisePropertyChanged("DentsFlatrate");
            }
        }

        public fieldString DentsCalculationMethod {
            get {
                return this.dentsCalculationMethodField;
            }
            set {
                this.dentsCalculationMethodField = value;
                this.RaisePropertyChanged("DentsCalculationMethod");
            }
        }

        public fieldString DentsCalculationMethodN {
            get {
                return this.dentsCalculationMethodNField;
            }
            set {
                this.dentsCalculationMethodNField = value;
                this.RaisePropertyChanged("DentsCalculationMethodN");
            }
        }

        public fieldBoolean DentsWithFinishing {
            get {
                return this.dentsWithFinishingField;
            }
            set {
                this.dentsWithFinishingField = value;
                this.RaisePropertyChanged("DentsWithFinishing");
            }
        }

        public fieldBoolean DentsWithSetupTime {
            get {
                return this.dentsWithSetupTimeField;
            }
            set {
                this.dentsWithSetupTimeField = value;
                this.RaisePropertyChanged("DentsWithSetupTime");
            }
        }

        public fieldBoolean DentsWithAddLightMetals {
            get {
                return this.dentsWithAddLightMetalsField;
            }
            set {
                this.dentsWithAddLightMetalsField = value;
                this.RaisePropertyChanged("DentsWithAddLightMetals");
            }
        }

        public fieldDecimal DentsPrePressTime {
            get {
                return this.dentsPrePressTimeField;
            }
            set {
                this.dentsPrePressTimeField = value;
                this.RaisePropertyChanged("DentsPrePressTime");
            }
        }

        public fieldBoolean DentsOutOfReach {
            get {
                return this.dentsOutOfReachField;
            }
            set {
                this.dentsOutOfReachField = value;
                this.RaisePropertyChanged("DentsOutOfReach");
            }
        }

        public fieldBoolean IsAdditionalLM {
            get {
                return this.isAdditionalLMField;
            }
            set {
                this.isAdditionalLMField = value;
                this.RaisePropertyChanged("IsAdditionalLM");
            }
        }

        public fieldString RepairVariant {
            get {
                return this.repairVariantField;
            }
            set {
                this.repairVariantField = value;
                this.RaisePropertyChanged("RepairVariant");
            }
        }

        public fieldBoolean PreDamage {
            get {
                return this.preDamageField;
            }
            set {
                this.preDamageField = value;
                this.RaisePropertyChanged("PreDamage");
            }
        }

        public fieldInteger GlassDamageSpots {
            get {
                return this.glassDamageSpotsField;
            }
            set {
                this.glassDamageSpotsField = value;
                this.RaisePropertyChanged("GlassDamageSpots");
            }
        }

        public fieldInteger DentNumberLess {
            get {
                return this.dentNumberLessField;
            }
            set {
                this.dentNumberLessField = value;
                this.RaisePropertyChanged("DentNumberLess");
            }
        }

        public fieldInteger DentNumberMore {
            get {
                return this.dentNumberMoreField;
            }
            set {
                this.dentNumberMoreField = value;
                this.RaisePropertyChanged("DentNumberMore");
            }
        }

        public fieldBoolean AlloyLM {
            get {
                return this.alloyLMField;
            }
            set {
                this.alloyLMField = value;
                this.RaisePropertyChanged("AlloyLM");
            }
        }

        public fieldBoolean LargeScale {
            get {
                return this.largeScaleField;
            }
            set {
                this.largeScaleField = value;
                this.RaisePropertyChanged("LargeScale");
            }
        }

        public fieldBoolean AdhesiveTechnologyScale {
            get {
                return this.adhesiveTechnologyScaleField;
            }
            set {
                this.adhesiveTechnologyScaleField = value;
                this.RaisePropertyChanged("AdhesiveTechnologyScale");
            }
        }

        public fieldInteger SetupTime {
            get {
                return this.setupTimeField;
            }
            set {
                this.setupTimeField = value;
                this.RaisePropertyChanged("SetupTime");
            }
        }

        public fieldInteger BlockWageFlatPrice {
            get {
                return this.blockWageFlatPriceField;
            }
            set {
                this.blockWageFlatPriceField = value;
                this.RaisePropertyChanged("BlockWageFlatPrice");
            }
        }

        public fieldBoolean AdditionLM {
            get {
                return this.additionLMField;
            }
            set {
                this.additionLMField = value;
                this.RaisePropertyChanged("AdditionLM");
            }
        }

        public fieldBoolean WorkCompleted {
            get {
                return this.workCompletedField;
            }
            set {
                this.workCompletedField = value;
                this.RaisePropertyChanged("WorkCompleted");
            }
        }

        public fieldBoolean ContainMicroDents {
            get {
                return this.containMicroDentsField;
            }
            set {
                this.containMicroDentsField = value;
                this.RaisePropertyChanged("ContainMicroDents");
            }
        }

        public fieldInteger NumDents20 {
            get {
                return this.numDents20Field;
            }
            set {
                this.numDents20Field = value;
                this.RaisePropertyChanged("NumDents20");
            }
        }

        public fieldInteger NumDents30 {
            get {
                return this.numDents30Field;
            }
            set {
                this.numDents30Field = value;
                this.RaisePropertyChanged("NumDents30");
            }
        }

        public fieldInteger NumDents45 {
            get {
                return this.numDents45Field;
            }
            set {
                this.numDents45Field = value;
                this.RaisePropertyChanged("NumDents45");
            }
        }

        public fieldInteger WorkTime20 {
            get {
                return this.workTime20Field;
            }
            set {
                this.workTime20Field = value;
                this.RaisePropertyChanged("WorkTime20");
            }
        }

        public fieldInteger WorkTime30 {
            get {
                return this.workTime30Field;
            }
            set {
                this.workTime30Field = value;
                this.RaisePropertyChanged("WorkTime30");
            }
        }

        public fieldInteger WorkTime45 {
            get {
                return this.workTime45Field;
            }
            set {
                this.workTime45Field = value;
                this.RaisePropertyChanged("WorkTime45");
            }
        }

        public fieldBoolean HasAluminium {
            get {
                return this.hasAluminiumField;
            }
            set {
                this.hasAluminiumField = value;
                this.RaisePropertyChanged("HasAluminium");
            }
        }

        public fieldBoolean IsDomusPart {
            get {
                return this.isDomusPartField;
            }
            set {
                this.isDomusPartField = value;
                this.RaisePropertyChanged("IsDomusPart");
            }
        }

        public fieldString Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }

        public fieldString Apos2 {
            get {
                return this.apos2Field;
            }
            set {
                this.apos2Field = value;
                this.RaisePropertyChanged("Apos2");
            }
        }

        public fieldString Apos2MainWork {
            get {
                return this.apos2MainWorkField;
            }
            set {
                this.apos2MainWorkField = value;
                this.RaisePropertyChanged("Apos2MainWork");
            }
        }

        public fieldInteger ConstructionGroupMainType {
            get {
                return this.constructionGroupMainTypeField;
            }
            set {
                this.constructionGroupMainTypeField = value;
                this.RaisePropertyChanged("ConstructionGroupMainType");
            }
        }

        public fieldInteger ConstructionGroupManufacturer {
            get {
                return this.constructionGroupManufacturerField;
            }
            set {
                this.constructionGroupManufacturerField = value;
                this.RaisePropertyChanged("ConstructionGroupManufacturer");
            }
        }

        public fieldInteger DVNGroupPositionNumber {
            get {
                return this.dVNGroupPositionNumberField;
            }
            set {
                this.dVNGroupPositionNumberField = value;
                this.RaisePropertyChanged("DVNGroupPositionNumber");
            }
        }

        public fieldString Measure {
            get {
                return this.measureField;
            }
            set {
                this.measureField = value;
                this.RaisePropertyChanged("Measure");
            }
        }

        public fieldString RepairVector {
            get {
                return this.repairVectorField;
            }
            set {
                this.repairVectorField = value;
                this.RaisePropertyChanged("RepairVector");
            }
        }

        public fieldDecimal SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
                this.RaisePropertyChanged("SeqNo");
            }
        }

        public fieldCharacter SparePartDiscountIndicator {
            get {
                return this.sparePartDiscountIndicatorField;
            }
            set {
                this.sparePartDiscountIndicatorField = value;
                this.RaisePropertyChanged("SparePartDiscountIndicator");
            }
        }

        public MTPLWearRus WearRus {
            get {
                return this.wearRusField;
            }
            set {
                this.wearRusField = value;
                this.RaisePropertyChanged("WearRus");
            }
        }

        public fieldString Finishtype {
            get {
                return this.finishtypeField;
            }
            set {
                this.finishtypeField = value;
                this.RaisePropertyChanged("Finishtype");
            }
        }

        public fieldInteger LacquerDifficulty {
            get {
                return this.lacquerDifficultyField;
            }
            set {
                this.lacquerDifficultyField = value;
                this.RaisePropertyChanged("LacquerDifficulty");
            }
        }

        public fieldString GrupoPlastico {
            get {
                return this.grupoPlasticoField;
            }
            set {
                this.grupoPlasticoField = value;
                this.RaisePropertyChanged("GrupoPlastico");
            }
        }

        public fieldInteger InputSPD {
            get {
                return this.inputSPDField;
            }
            set {
                this.inputSPDField = value;
                this.RaisePropertyChanged("InputSPD");
            }
        }

        public fieldInteger InputLP {
            get {
                return this.inputLPField;
            }
            set {
                this.inputLPField = value;
                this.RaisePropertyChanged("InputLP");
            }
        }

        public fieldInteger InputSDE {
            get {
                return this.inputSDEField;
            }
            set {
                this.inputSDEField = value;
                this.RaisePropertyChanged("InputSDE");
            }
        }

        public fieldInteger InputSDI {
            get {
                return this.inputSDIField;
            }
            set {
                this.inputSDIField = value;
                this.RaisePropertyChanged("InputSDI");
            }
        }

        public fieldInteger InputL {
            get {
                return this.inputLField;
            }
            set {
                this.inputLField = value;
                this.RaisePropertyChanged("InputL");
            }
        }

        public fieldString PiezasPO {
            get {
                return this.piezasPOField;
            }
            set {
                this.piezasPOField = value;
                this.RaisePropertyChanged("PiezasPO");
            }
        }

        public fieldString PiezasOP {
            get {
                return this.piezasOPField;
            }
            set {
                this.piezasOPField = value;
                this.RaisePropertyChanged("PiezasOP");
            }
        }

        public fieldInteger Bulge_area {
            get {
                return this.bulge_areaField;
            }
            set {
                this.bulge_areaField = value;
                this.RaisePropertyChanged("Bulge_area");
            }
        }

        public fieldInteger Bulge_area_difficulty_factor {
            get {
                return this.bulge_area_difficulty_factorField;
            }
            set {
                this.bulge_area_difficulty_factorField = value;
                this.RaisePropertyChanged("Bulge_area_difficulty_factor");
            }
        }

        public fieldString DMSFlag {
            get {
                return this.dMSFlagField;
            }
            set {
                this.dMSFlagField = value;
                this.RaisePropertyChanged("DMSFlag");
            }
        }

        public fieldString PartCodeItaly {
            get {
                return this.partCodeItalyField;
            }
            set {
                this.partCodeItalyField = value;
                this.RaisePropertyChanged("PartCodeItaly");
            }
        }

        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }

        public fieldDecimal WorkTimeItaly {
            get {
                return this.workTimeItalyField;
            }
            set {
                this.workTimeItalyField = value;
                this.RaisePropertyChanged("WorkTimeItaly");
            }
        }

        public fieldString WorkLevelItaly {
            get {
                return this.workLevelItalyField;
            }
            set {
                this.workLevelItalyField = value;
                this.RaisePropertyChanged("WorkLevelItaly");
            }
        }

        public fieldString WorkManualInput {
            get {
                return this.workManualInputField;
            }
            set {
                this.workManualInputField = value;
                this.RaisePropertyChanged("WorkManualInput");
            }
        }

        public fieldDecimal NFOPercentage {
            get {
                return this.nFOPercentageField;
            }
            set {
                this.nFOPercentageField = value;
                this.RaisePropertyChanged("NFOPercentage");
            }
        }

        public fieldDecimal PredamageAmount {
            get {
                return this.predamageAmountField;
            }
            set {
                this.predamageAmountField = value;
                this.RaisePropertyChanged("PredamageAmount");
            }
        }

        public fieldDecimal PredamagePercentage {
            get {
                return this.predamagePercentageField;
            }
            set {
                this.predamagePercentageField = value;
                this.RaisePropertyChanged("PredamagePercentage");
            }
        }

        public fieldBoolean AdhesiveMethod {
            get {
                return this.adhesiveMethodField;
            }
            set {
                this.adhesiveMethodField = value;
                this.RaisePropertyChanged("AdhesiveMethod");
            }
        }

        public fieldCharacter SparePartDiscountType {
            get {
                return this.sparePartDiscountTypeField;
            }
            set {
                this.sparePartDiscountTypeField = value;
                this.RaisePropertyChanged("SparePartDiscountType");
            }
        }

        public fieldCharacter SparePartDiscountAsterisk {
            get {
                return this.sparePartDiscountAsteriskField;
            }
            set {
                this.sparePartDiscountAsteriskField = value;
                this.RaisePropertyChanged("SparePartDiscountAsterisk");
            }
        }

        public fieldInteger SortOrderNumber {
            get {
                return this.sortOrderNumberField;
            }
            set {
                this.sortOrderNumberField = value;
                this.RaisePropertyChanged("SortOrderNumber");
            }
        }

        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }

        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }

        public fieldBoolean Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
                this.RaisePropertyChanged("Predefined");
            }
        }

        public fieldString Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }

        public fieldString Dimension {
            get {
                return this.dimensionField;
            }
            set {
                this.dimensionField = value;
                this.RaisePropertyChanged("Dimension");
            }
        }

        public fieldString PositionExecutionFlag {
            get {
                return this.positionExecutionFlagField;
            }
            set {
                this.positionExecutionFlagField = value;
                this.RaisePropertyChanged("PositionExecutionFlag");
            }
        }

        public fieldString PositionGoodwillPartDescription {
            get {
                return this.positionGoodwillPartDescriptionField;
            }
            set {
                this.positionGoodwillPartDescriptionField = value;
                this.RaisePropertyChanged("PositionGoodwillPartDescription");
            }
        }

        public fieldInteger PositionEntryTypeKey {
            get {
                return this.positionEntryTypeKeyField;
            }
            set {
                this.positionEntryTypeKeyField = value;
                this.RaisePropertyChanged("PositionEntryTypeKey");
            }
        }

        public fieldInteger WorkIndication {
            get {
                return this.workIndicationField;
            }
            set {
                this.workIndicationField = value;
                this.RaisePropertyChanged("WorkIndication");
            }
        }

        public fieldBoolean WithSparePart {
            get {
                return this.withSparePartField;
            }
            set {
                this.withSparePartField = value;
                this.RaisePropertyChanged("WithSparePart");
            }
        }

        public fieldString FastTrackOrigin {
            get {
                return this.fastTrackOriginField;
            }
            set {
                this.fastTrackOriginField = value;
                this.RaisePropertyChanged("FastTrackOrigin");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ParkingDentPosition", IsNullable = false)]
        public parkingDentPosition[] ParkingDentPositions {
            get {
                return this.parkingDentPositionsField;
            }
            set {
                this.parkingDentPositionsField = value;
                this.RaisePropertyChanged("ParkingDentPositions");
            }
        }

        public iflPositionData IflPositionData {
            get {
                return this.iflPositionDataField;
            }
            set {
                this.iflPositionDataField = value;
                this.RaisePropertyChanged("IflPositionData");
            }
        }

        private fieldBoolean readErrorField;

        private fieldString externalIdField;

        private fieldBoolean taxNeutralField;

        private fieldInteger damageSegmentField;

        private fieldBoolean inspectionReviewField;

        public fieldBoolean ReadError {
            get {
                return this.readErrorField;
            }
            set {
                this.readErrorField = value;
                this.RaisePropertyChanged("ReadError");
            }
        }

        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }

        public fieldBoolean TaxNeutral {
            get {
                return this.taxNeutralField;
            }
            set {
                this.taxNeutralField = value;
                this.RaisePropertyChanged("TaxNeutral");
            }
        }

        public fieldInteger DamageSegment {
            get {
                return this.damageSegmentField;
            }
            set {
                this.damageSegmentField = value;
                this.RaisePropertyChanged("DamageSegment");
            }
        }

        public fieldBoolean InspectionReview {
            get {
                return this.inspectionReviewField;
            }
            set {
                this.inspectionReviewField = value;
                this.RaisePropertyChanged("InspectionReview");
            }
        }

        private fieldInteger entryNumberField;

        private fieldString rpCommentField;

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

        private fieldInteger dentNumberMoreThan50Field;

        private fieldInteger dentNumberLessThan40Field;

        private fieldInteger dentNumberMoreThan40Field;

        private fieldInteger dentNumberMoreThan70Field;

        public fieldInteger DentNumberMoreThan50 {
            get {
                return this.dentNumberMoreThan50Field;
            }
            set {
                this.dentNumberMoreThan50Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan50");
            }
        }

        public fieldInteger DentNumberLessThan40 {
            get {
                return this.dentNumberLessThan40Field;
            }
            set {
                this.dentNumberLessThan40Field = value;
                this.RaisePropertyChanged("DentNumberLessThan40");
            }
        }

        public fieldInteger DentNumberMoreThan40 {
            get {
                return this.dentNumberMoreThan40Field;
            }
            set {
                this.dentNumberMoreThan40Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan40");
            }
        }

        public fieldInteger DentNumberMoreThan70 {
            get {
                return this.dentNumberMoreThan70Field;
            }
            set {
                this.dentNumberMoreThan70Field = value;
                this.RaisePropertyChanged("DentNumberMoreThan70");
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
