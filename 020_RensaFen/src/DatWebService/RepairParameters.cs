namespace RensaFen.DatWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairParameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldBoolean seriesSpecificField;
        
        private fieldBoolean phantomCalculationField;
        
        private fieldDecimal partsCorrectionField;
        
        private fieldDecimal partsDiscountPercentageField;
        
        private fieldDecimal partsDiscountAmountField;
        
        private fieldDecimal partsDiscountPercentageForOptField;
        
        private fieldDecimal partsDiscountAmountForOptField;
        
        private fieldDecimal partsFlatrateField;
        
        private fieldInteger consumablesTypeField;
        
        private fieldDecimal consumablesFlatAmountField;
        
        private fieldDecimal consumablesPercentageField;
        
        private fieldDecimal consumablesPercentageForOptField;
        
        private fieldDecimal procurementCostsField;
        
        private fieldDecimal procurementCostsMaterialField;
        
        private fieldDecimal procurementCostsBodyInWhiteField;
        
        private fieldDecimal procurementCostsAlignmentBracketsField;
        
        private fieldDecimal procurementCostsPercentageField;
        
        private fieldDecimal procurementCostsPercentageBodyInWhiteField;
        
        private fieldDecimal procurementCostsMaxField;
        
        private fieldDecimal procurementCostsBodyInWhiteMaxField;
        
        private fieldDate priceDateField;
        
        private fieldString lacquerFremdleistungGlobalField;
        
        private fieldString lacquerMethodField;
        
        private fieldString lacquerTypeIdField;
        
        private fieldString lacquerTypeField;
        
        private fieldInteger lacquerTypeLayersField;
        
        private fieldBoolean lacquerDismountedPrelacquerField;
        
        private fieldBoolean lacquerPlasticMountedField;
        
        private fieldBoolean lacquerWithoutDisassemblyField;
        
        private fieldBoolean lacquerWithForcedDisassemblyField;
        
        private fieldBoolean lacquerReducedLeadTimeField;
        
        private fieldBoolean lacquerWithRackField;
        
        private fieldBoolean lacquerAdditionTwoColorField;
        
        private fieldBoolean lacquerAdditionMattpaintField;
        
        private fieldBoolean lacquerAdjustmentMixingUnitField;
        
        private fieldInteger lacquerAdjustmentMixingColoursField;
        
        private fieldInteger lacquerAdjustmentExemplarySheetsField;
        
        private fieldDecimal lacquerCompleteFlatrateField;
        
        private fieldDecimal lacquerWorkFlatrateField;
        
        private fieldDecimal lacquerMaterialFlatrateField;
        
        private fieldDecimal specialLacquerAwardField;
        
        private fieldDecimal lacquerMaterialPercentageField;
        
        private fieldInteger lacquerMaterialIndexField;
        
        private fieldDecimal lacquerMaterialChargePerPointField;
        
        private fieldInteger lacquerMaterialPriceCategoryField;
        
        private fieldBoolean lacquerMaterialPrintDescrField;
        
        private fieldDecimal lacquerLeadTimeMetalField;
        
        private fieldDecimal lacquerLeadTimePlasticField;
        
        private fieldDecimal lacquerLeadTimePercentageField;
        
        private fieldDecimal lacquerDisposalCostsField;
        
        private fieldInteger lacquerCoveringPanesField;
        
        private fieldInteger lacquerCoveringDismountedPlasticField;
        
        private fieldInteger lacquerMattBlackWindowFramesField;
        
        private fieldDecimal lacquerWageDiscountAmountField;
        
        private fieldDecimal lacquerWageDiscountPercentageField;
        
        private fieldDecimal lacquerWageDiscountAmountForOptField;
        
        private fieldDecimal lacquerWageDiscountPercentageForOptField;
        
        private fieldDecimal lacquerMaterialDiscountAmountField;
        
        private fieldDecimal lacquerMaterialDiscountPercentageField;
        
        private fieldDecimal lacquerMaterialDiscountAmountForOptField;
        
        private fieldDecimal lacquerMaterialDiscountPercentageForOptField;
        
        private fieldDecimal lacquerCompleteDiscountAmountField;
        
        private fieldDecimal lacquerCompleteDiscountPercentageField;
        
        private fieldDecimal lacquerCompleteDiscountAmountForOptField;
        
        private fieldDecimal lacquerCompleteDiscountPercentageForOptField;
        
        private fieldDecimal lacquerPaintWorkDiscountPercentageField;
        
        private fieldString lacquerTimeUnitSystemField;
        
        private fieldInteger lacquerTimeUnitsPerHourField;
        
        private fieldString timeUnitSystemField;
        
        private fieldInteger timeUnitsPerHourField;
        
        private fieldBoolean timeUnitsOfManufacturerField;
        
        private fieldDecimal repairWageDiscountPercentageField;
        
        private fieldDecimal repairWageDiscountAmountField;
        
        private fieldDecimal repairWageDiscountPercentageForOptField;
        
        private fieldDecimal repairWageDiscountAmountForOptField;
        
        private fieldDecimal repairWageFlatrateField;
        
        private fieldBoolean longWorkDescriptionsField;
        
        private fieldBoolean allIncludedWorkField;
        
        private fieldDecimal feeAEField;
        
        private fieldBoolean withDomusCalculationField;
        
        private fieldInteger priceLevelField;
        
        private fieldDecimal lacquerDiscountFactorField;
        
        private fieldDecimal wearBodyAgeField;
        
        private fieldDecimal wearBodyCorrosionField;
        
        private fieldDecimal wearTyreMinSizeField;
        
        private fieldDecimal wearTyreActualSizeField;
        
        private fieldDecimal wearTyreSizeField;
        
        private fieldString wearTyreAgeField;
        
        private fieldDecimal wearBatAgeField;
        
        private fieldDecimal wearBatTimeField;
        
        private fieldDecimal wearPlasticAgeField;
        
        private fieldDecimal wearCompAgeField;
        
        private fieldDecimal wearCompMileageField;
        
        private fieldInteger wearCompTypeIdField;
        
        private fieldString wearCompTypeDescField;
        
        private fieldCharacter calculationTypeField;
        
        private fieldDecimal consumablesOfWagePercField;
        
        private fieldDecimal consumablesPercentageSmallPartsForOptField;
        
        private fieldBoolean indicatorDataUsedAsPatternField;
        
        private fieldBoolean indicatorIsGlassCalculationField;
        
        private fieldBoolean indicatorGlassCalculationWithoutWorkField;
        
        private fieldBoolean indicatorOptBodyShellField;
        
        private fieldBoolean indicatorTimeUnitsInHoursField;
        
        private fieldBoolean indicatorWarrantyCalculationField;
        
        private fieldBoolean indicatorWithoutBodyCavityAndUndersealField;
        
        private fieldDecimal levelOneEField;
        
        private fieldDecimal levelOneJField;
        
        private fieldDecimal levelOneMField;
        
        private fieldDecimal levelThreeField;
        
        private fieldDecimal levelTwoField;
        
        private fieldDecimal materialConstantPartsIntegratedField;
        
        private fieldDecimal materialConstantPartsRemovedField;
        
        private fieldDecimal materialConstantByAmountField;
        
        private fieldDecimal materialCostsPerUnit1CoatPaintingField;
        
        private fieldDecimal procurementCostsPercBodyShellForOptField;
        
        private fieldDecimal rentingCostsAlignmentBracketsField;
        
        private fieldDecimal sparePartsDisposalCostsPercField;
        
        private fieldBoolean calculationWithoutConstantsField;
        
        private fieldBoolean lacquerScratchResistantField;
        
        private fieldDecimal pearlEffectSurchargeField;
        
        private fieldInteger colorCountField;
        
        private fieldBoolean dMSCalculationField;
        
        private fieldString dMSPaintWPNField;
        
        private fieldString externalProviderField;
        
        private fieldInteger externalProviderStatusField;
        
        private fieldDecimal totalPredamageAmountField;
        
        private fieldDecimal totalNFOAmountField;
        
        private fieldDecimal totalNFOPercentField;
        
        private fieldDecimal totalValueImprovementAmountField;
        
        private fieldDecimal additionalCostsFlatAmountField;
        
        private fieldDecimal additionalCostsPercentField;
        
        private fieldDecimal disposalCostsSparePartsPercentageField;
        
        private LacquerAdjustment[] lacquerAdjustmentsField;
        
        private fieldBoolean partsSurchargeInProtocolField;
        
        private fieldBoolean partsSurchargeSeparatedField;
        
        private fieldString aztFourLayerLacquerModeField;
        
        private fieldString aztThreeLayerLacquerModeField;
        
        private fieldBoolean lacquerWaterBasedPaintSurchargeField;
        
        private fieldBoolean windshieldFixedPriceWithRainSensorField;
        
        private fieldString countryPriceField;
        
        private fieldBoolean standardEVPrintingField;

        /// <remarks/>
        public fieldBoolean SeriesSpecific {
            get {
                return this.seriesSpecificField;
            }
            set {
                this.seriesSpecificField = value;
                this.RaisePropertyChanged("SeriesSpecific");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PhantomCalculation {
            get {
                return this.phantomCalculationField;
            }
            set {
                this.phantomCalculationField = value;
                this.RaisePropertyChanged("PhantomCalculation");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsCorrection {
            get {
                return this.partsCorrectionField;
            }
            set {
                this.partsCorrectionField = value;
                this.RaisePropertyChanged("PartsCorrection");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsDiscountPercentage {
            get {
                return this.partsDiscountPercentageField;
            }
            set {
                this.partsDiscountPercentageField = value;
                this.RaisePropertyChanged("PartsDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsDiscountAmount {
            get {
                return this.partsDiscountAmountField;
            }
            set {
                this.partsDiscountAmountField = value;
                this.RaisePropertyChanged("PartsDiscountAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsDiscountPercentageForOpt {
            get {
                return this.partsDiscountPercentageForOptField;
            }
            set {
                this.partsDiscountPercentageForOptField = value;
                this.RaisePropertyChanged("PartsDiscountPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsDiscountAmountForOpt {
            get {
                return this.partsDiscountAmountForOptField;
            }
            set {
                this.partsDiscountAmountForOptField = value;
                this.RaisePropertyChanged("PartsDiscountAmountForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartsFlatrate {
            get {
                return this.partsFlatrateField;
            }
            set {
                this.partsFlatrateField = value;
                this.RaisePropertyChanged("PartsFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConsumablesType {
            get {
                return this.consumablesTypeField;
            }
            set {
                this.consumablesTypeField = value;
                this.RaisePropertyChanged("ConsumablesType");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesFlatAmount {
            get {
                return this.consumablesFlatAmountField;
            }
            set {
                this.consumablesFlatAmountField = value;
                this.RaisePropertyChanged("ConsumablesFlatAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesPercentage {
            get {
                return this.consumablesPercentageField;
            }
            set {
                this.consumablesPercentageField = value;
                this.RaisePropertyChanged("ConsumablesPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesPercentageForOpt {
            get {
                return this.consumablesPercentageForOptField;
            }
            set {
                this.consumablesPercentageForOptField = value;
                this.RaisePropertyChanged("ConsumablesPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCosts {
            get {
                return this.procurementCostsField;
            }
            set {
                this.procurementCostsField = value;
                this.RaisePropertyChanged("ProcurementCosts");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsMaterial {
            get {
                return this.procurementCostsMaterialField;
            }
            set {
                this.procurementCostsMaterialField = value;
                this.RaisePropertyChanged("ProcurementCostsMaterial");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsBodyInWhite {
            get {
                return this.procurementCostsBodyInWhiteField;
            }
            set {
                this.procurementCostsBodyInWhiteField = value;
                this.RaisePropertyChanged("ProcurementCostsBodyInWhite");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsAlignmentBrackets {
            get {
                return this.procurementCostsAlignmentBracketsField;
            }
            set {
                this.procurementCostsAlignmentBracketsField = value;
                this.RaisePropertyChanged("ProcurementCostsAlignmentBrackets");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsPercentage {
            get {
                return this.procurementCostsPercentageField;
            }
            set {
                this.procurementCostsPercentageField = value;
                this.RaisePropertyChanged("ProcurementCostsPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsPercentageBodyInWhite {
            get {
                return this.procurementCostsPercentageBodyInWhiteField;
            }
            set {
                this.procurementCostsPercentageBodyInWhiteField = value;
                this.RaisePropertyChanged("ProcurementCostsPercentageBodyInWhite");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsMax {
            get {
                return this.procurementCostsMaxField;
            }
            set {
                this.procurementCostsMaxField = value;
                this.RaisePropertyChanged("ProcurementCostsMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsBodyInWhiteMax {
            get {
                return this.procurementCostsBodyInWhiteMaxField;
            }
            set {
                this.procurementCostsBodyInWhiteMaxField = value;
                this.RaisePropertyChanged("ProcurementCostsBodyInWhiteMax");
            }
        }
        
        /// <remarks/>
        public fieldDate PriceDate {
            get {
                return this.priceDateField;
            }
            set {
                this.priceDateField = value;
                this.RaisePropertyChanged("PriceDate");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerFremdleistungGlobal {
            get {
                return this.lacquerFremdleistungGlobalField;
            }
            set {
                this.lacquerFremdleistungGlobalField = value;
                this.RaisePropertyChanged("LacquerFremdleistungGlobal");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerMethod {
            get {
                return this.lacquerMethodField;
            }
            set {
                this.lacquerMethodField = value;
                this.RaisePropertyChanged("LacquerMethod");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerTypeId {
            get {
                return this.lacquerTypeIdField;
            }
            set {
                this.lacquerTypeIdField = value;
                this.RaisePropertyChanged("LacquerTypeId");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerType {
            get {
                return this.lacquerTypeField;
            }
            set {
                this.lacquerTypeField = value;
                this.RaisePropertyChanged("LacquerType");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerTypeLayers {
            get {
                return this.lacquerTypeLayersField;
            }
            set {
                this.lacquerTypeLayersField = value;
                this.RaisePropertyChanged("LacquerTypeLayers");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerDismountedPrelacquer {
            get {
                return this.lacquerDismountedPrelacquerField;
            }
            set {
                this.lacquerDismountedPrelacquerField = value;
                this.RaisePropertyChanged("LacquerDismountedPrelacquer");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerPlasticMounted {
            get {
                return this.lacquerPlasticMountedField;
            }
            set {
                this.lacquerPlasticMountedField = value;
                this.RaisePropertyChanged("LacquerPlasticMounted");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerWithoutDisassembly {
            get {
                return this.lacquerWithoutDisassemblyField;
            }
            set {
                this.lacquerWithoutDisassemblyField = value;
                this.RaisePropertyChanged("LacquerWithoutDisassembly");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerWithForcedDisassembly {
            get {
                return this.lacquerWithForcedDisassemblyField;
            }
            set {
                this.lacquerWithForcedDisassemblyField = value;
                this.RaisePropertyChanged("LacquerWithForcedDisassembly");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerReducedLeadTime {
            get {
                return this.lacquerReducedLeadTimeField;
            }
            set {
                this.lacquerReducedLeadTimeField = value;
                this.RaisePropertyChanged("LacquerReducedLeadTime");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerWithRack {
            get {
                return this.lacquerWithRackField;
            }
            set {
                this.lacquerWithRackField = value;
                this.RaisePropertyChanged("LacquerWithRack");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerAdditionTwoColor {
            get {
                return this.lacquerAdditionTwoColorField;
            }
            set {
                this.lacquerAdditionTwoColorField = value;
                this.RaisePropertyChanged("LacquerAdditionTwoColor");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerAdditionMattpaint {
            get {
                return this.lacquerAdditionMattpaintField;
            }
            set {
                this.lacquerAdditionMattpaintField = value;
                this.RaisePropertyChanged("LacquerAdditionMattpaint");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerAdjustmentMixingUnit {
            get {
                return this.lacquerAdjustmentMixingUnitField;
            }
            set {
                this.lacquerAdjustmentMixingUnitField = value;
                this.RaisePropertyChanged("LacquerAdjustmentMixingUnit");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerAdjustmentMixingColours {
            get {
                return this.lacquerAdjustmentMixingColoursField;
            }
            set {
                this.lacquerAdjustmentMixingColoursField = value;
                this.RaisePropertyChanged("LacquerAdjustmentMixingColours");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerAdjustmentExemplarySheets {
            get {
                return this.lacquerAdjustmentExemplarySheetsField;
            }
            set {
                this.lacquerAdjustmentExemplarySheetsField = value;
                this.RaisePropertyChanged("LacquerAdjustmentExemplarySheets");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerCompleteFlatrate {
            get {
                return this.lacquerCompleteFlatrateField;
            }
            set {
                this.lacquerCompleteFlatrateField = value;
                this.RaisePropertyChanged("LacquerCompleteFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWorkFlatrate {
            get {
                return this.lacquerWorkFlatrateField;
            }
            set {
                this.lacquerWorkFlatrateField = value;
                this.RaisePropertyChanged("LacquerWorkFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialFlatrate {
            get {
                return this.lacquerMaterialFlatrateField;
            }
            set {
                this.lacquerMaterialFlatrateField = value;
                this.RaisePropertyChanged("LacquerMaterialFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SpecialLacquerAward {
            get {
                return this.specialLacquerAwardField;
            }
            set {
                this.specialLacquerAwardField = value;
                this.RaisePropertyChanged("SpecialLacquerAward");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialPercentage {
            get {
                return this.lacquerMaterialPercentageField;
            }
            set {
                this.lacquerMaterialPercentageField = value;
                this.RaisePropertyChanged("LacquerMaterialPercentage");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerMaterialIndex {
            get {
                return this.lacquerMaterialIndexField;
            }
            set {
                this.lacquerMaterialIndexField = value;
                this.RaisePropertyChanged("LacquerMaterialIndex");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialChargePerPoint {
            get {
                return this.lacquerMaterialChargePerPointField;
            }
            set {
                this.lacquerMaterialChargePerPointField = value;
                this.RaisePropertyChanged("LacquerMaterialChargePerPoint");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerMaterialPriceCategory {
            get {
                return this.lacquerMaterialPriceCategoryField;
            }
            set {
                this.lacquerMaterialPriceCategoryField = value;
                this.RaisePropertyChanged("LacquerMaterialPriceCategory");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerMaterialPrintDescr {
            get {
                return this.lacquerMaterialPrintDescrField;
            }
            set {
                this.lacquerMaterialPrintDescrField = value;
                this.RaisePropertyChanged("LacquerMaterialPrintDescr");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerLeadTimeMetal {
            get {
                return this.lacquerLeadTimeMetalField;
            }
            set {
                this.lacquerLeadTimeMetalField = value;
                this.RaisePropertyChanged("LacquerLeadTimeMetal");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerLeadTimePlastic {
            get {
                return this.lacquerLeadTimePlasticField;
            }
            set {
                this.lacquerLeadTimePlasticField = value;
                this.RaisePropertyChanged("LacquerLeadTimePlastic");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerLeadTimePercentage {
            get {
                return this.lacquerLeadTimePercentageField;
            }
            set {
                this.lacquerLeadTimePercentageField = value;
                this.RaisePropertyChanged("LacquerLeadTimePercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerDisposalCosts {
            get {
                return this.lacquerDisposalCostsField;
            }
            set {
                this.lacquerDisposalCostsField = value;
                this.RaisePropertyChanged("LacquerDisposalCosts");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerCoveringPanes {
            get {
                return this.lacquerCoveringPanesField;
            }
            set {
                this.lacquerCoveringPanesField = value;
                this.RaisePropertyChanged("LacquerCoveringPanes");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerCoveringDismountedPlastic {
            get {
                return this.lacquerCoveringDismountedPlasticField;
            }
            set {
                this.lacquerCoveringDismountedPlasticField = value;
                this.RaisePropertyChanged("LacquerCoveringDismountedPlastic");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerMattBlackWindowFrames {
            get {
                return this.lacquerMattBlackWindowFramesField;
            }
            set {
                this.lacquerMattBlackWindowFramesField = value;
                this.RaisePropertyChanged("LacquerMattBlackWindowFrames");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWageDiscountAmount {
            get {
                return this.lacquerWageDiscountAmountField;
            }
            set {
                this.lacquerWageDiscountAmountField = value;
                this.RaisePropertyChanged("LacquerWageDiscountAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWageDiscountPercentage {
            get {
                return this.lacquerWageDiscountPercentageField;
            }
            set {
                this.lacquerWageDiscountPercentageField = value;
                this.RaisePropertyChanged("LacquerWageDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWageDiscountAmountForOpt {
            get {
                return this.lacquerWageDiscountAmountForOptField;
            }
            set {
                this.lacquerWageDiscountAmountForOptField = value;
                this.RaisePropertyChanged("LacquerWageDiscountAmountForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWageDiscountPercentageForOpt {
            get {
                return this.lacquerWageDiscountPercentageForOptField;
            }
            set {
                this.lacquerWageDiscountPercentageForOptField = value;
                this.RaisePropertyChanged("LacquerWageDiscountPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialDiscountAmount {
            get {
                return this.lacquerMaterialDiscountAmountField;
            }
            set {
                this.lacquerMaterialDiscountAmountField = value;
                this.RaisePropertyChanged("LacquerMaterialDiscountAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialDiscountPercentage {
            get {
                return this.lacquerMaterialDiscountPercentageField;
            }
            set {
                this.lacquerMaterialDiscountPercentageField = value;
                this.RaisePropertyChanged("LacquerMaterialDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialDiscountAmountForOpt {
            get {
                return this.lacquerMaterialDiscountAmountForOptField;
            }
            set {
                this.lacquerMaterialDiscountAmountForOptField = value;
                this.RaisePropertyChanged("LacquerMaterialDiscountAmountForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialDiscountPercentageForOpt {
            get {
                return this.lacquerMaterialDiscountPercentageForOptField;
            }
            set {
                this.lacquerMaterialDiscountPercentageForOptField = value;
                this.RaisePropertyChanged("LacquerMaterialDiscountPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerCompleteDiscountAmount {
            get {
                return this.lacquerCompleteDiscountAmountField;
            }
            set {
                this.lacquerCompleteDiscountAmountField = value;
                this.RaisePropertyChanged("LacquerCompleteDiscountAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerCompleteDiscountPercentage {
            get {
                return this.lacquerCompleteDiscountPercentageField;
            }
            set {
                this.lacquerCompleteDiscountPercentageField = value;
                this.RaisePropertyChanged("LacquerCompleteDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerCompleteDiscountAmountForOpt {
            get {
                return this.lacquerCompleteDiscountAmountForOptField;
            }
            set {
                this.lacquerCompleteDiscountAmountForOptField = value;
                this.RaisePropertyChanged("LacquerCompleteDiscountAmountForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerCompleteDiscountPercentageForOpt {
            get {
                return this.lacquerCompleteDiscountPercentageForOptField;
            }
            set {
                this.lacquerCompleteDiscountPercentageForOptField = value;
                this.RaisePropertyChanged("LacquerCompleteDiscountPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerPaintWorkDiscountPercentage {
            get {
                return this.lacquerPaintWorkDiscountPercentageField;
            }
            set {
                this.lacquerPaintWorkDiscountPercentageField = value;
                this.RaisePropertyChanged("LacquerPaintWorkDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldString LacquerTimeUnitSystem {
            get {
                return this.lacquerTimeUnitSystemField;
            }
            set {
                this.lacquerTimeUnitSystemField = value;
                this.RaisePropertyChanged("LacquerTimeUnitSystem");
            }
        }
        
        /// <remarks/>
        public fieldInteger LacquerTimeUnitsPerHour {
            get {
                return this.lacquerTimeUnitsPerHourField;
            }
            set {
                this.lacquerTimeUnitsPerHourField = value;
                this.RaisePropertyChanged("LacquerTimeUnitsPerHour");
            }
        }
        
        /// <remarks/>
        public fieldString TimeUnitSystem {
            get {
                return this.timeUnitSystemField;
            }
            set {
                this.timeUnitSystemField = value;
                this.RaisePropertyChanged("TimeUnitSystem");
            }
        }
        
        /// <remarks/>
        public fieldInteger TimeUnitsPerHour {
            get {
                return this.timeUnitsPerHourField;
            }
            set {
                this.timeUnitsPerHourField = value;
                this.RaisePropertyChanged("TimeUnitsPerHour");
            }
        }
        
        /// <remarks/>
        public fieldBoolean TimeUnitsOfManufacturer {
            get {
                return this.timeUnitsOfManufacturerField;
            }
            set {
                this.timeUnitsOfManufacturerField = value;
                this.RaisePropertyChanged("TimeUnitsOfManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairWageDiscountPercentage {
            get {
                return this.repairWageDiscountPercentageField;
            }
            set {
                this.repairWageDiscountPercentageField = value;
                this.RaisePropertyChanged("RepairWageDiscountPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairWageDiscountAmount {
            get {
                return this.repairWageDiscountAmountField;
            }
            set {
                this.repairWageDiscountAmountField = value;
                this.RaisePropertyChanged("RepairWageDiscountAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairWageDiscountPercentageForOpt {
            get {
                return this.repairWageDiscountPercentageForOptField;
            }
            set {
                this.repairWageDiscountPercentageForOptField = value;
                this.RaisePropertyChanged("RepairWageDiscountPercentageForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairWageDiscountAmountForOpt {
            get {
                return this.repairWageDiscountAmountForOptField;
            }
            set {
                this.repairWageDiscountAmountForOptField = value;
                this.RaisePropertyChanged("RepairWageDiscountAmountForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairWageFlatrate {
            get {
                return this.repairWageFlatrateField;
            }
            set {
                this.repairWageFlatrateField = value;
                this.RaisePropertyChanged("RepairWageFlatrate");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LongWorkDescriptions {
            get {
                return this.longWorkDescriptionsField;
            }
            set {
                this.longWorkDescriptionsField = value;
                this.RaisePropertyChanged("LongWorkDescriptions");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AllIncludedWork {
            get {
                return this.allIncludedWorkField;
            }
            set {
                this.allIncludedWorkField = value;
                this.RaisePropertyChanged("AllIncludedWork");
            }
        }
        
        /// <remarks/>
        public fieldDecimal FeeAE {
            get {
                return this.feeAEField;
            }
            set {
                this.feeAEField = value;
                this.RaisePropertyChanged("FeeAE");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WithDomusCalculation {
            get {
                return this.withDomusCalculationField;
            }
            set {
                this.withDomusCalculationField = value;
                this.RaisePropertyChanged("WithDomusCalculation");
            }
        }
        
        /// <remarks/>
        public fieldInteger PriceLevel {
            get {
                return this.priceLevelField;
            }
            set {
                this.priceLevelField = value;
                this.RaisePropertyChanged("PriceLevel");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerDiscountFactor {
            get {
                return this.lacquerDiscountFactorField;
            }
            set {
                this.lacquerDiscountFactorField = value;
                this.RaisePropertyChanged("LacquerDiscountFactor");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearBodyAge {
            get {
                return this.wearBodyAgeField;
            }
            set {
                this.wearBodyAgeField = value;
                this.RaisePropertyChanged("WearBodyAge");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearBodyCorrosion {
            get {
                return this.wearBodyCorrosionField;
            }
            set {
                this.wearBodyCorrosionField = value;
                this.RaisePropertyChanged("WearBodyCorrosion");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearTyreMinSize {
            get {
                return this.wearTyreMinSizeField;
            }
            set {
                this.wearTyreMinSizeField = value;
                this.RaisePropertyChanged("WearTyreMinSize");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearTyreActualSize {
            get {
                return this.wearTyreActualSizeField;
            }
            set {
                this.wearTyreActualSizeField = value;
                this.RaisePropertyChanged("WearTyreActualSize");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearTyreSize {
            get {
                return this.wearTyreSizeField;
            }
            set {
                this.wearTyreSizeField = value;
                this.RaisePropertyChanged("WearTyreSize");
            }
        }
        
        /// <remarks/>
        public fieldString WearTyreAge {
            get {
                return this.wearTyreAgeField;
            }
            set {
                this.wearTyreAgeField = value;
                this.RaisePropertyChanged("WearTyreAge");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearBatAge {
            get {
                return this.wearBatAgeField;
            }
            set {
                this.wearBatAgeField = value;
                this.RaisePropertyChanged("WearBatAge");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearBatTime {
            get {
                return this.wearBatTimeField;
            }
            set {
                this.wearBatTimeField = value;
                this.RaisePropertyChanged("WearBatTime");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearPlasticAge {
            get {
                return this.wearPlasticAgeField;
            }
            set {
                this.wearPlasticAgeField = value;
                this.RaisePropertyChanged("WearPlasticAge");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearCompAge {
            get {
                return this.wearCompAgeField;
            }
            set {
                this.wearCompAgeField = value;
                this.RaisePropertyChanged("WearCompAge");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearCompMileage {
            get {
                return this.wearCompMileageField;
            }
            set {
                this.wearCompMileageField = value;
                this.RaisePropertyChanged("WearCompMileage");
            }
        }
        
        /// <remarks/>
        public fieldInteger WearCompTypeId {
            get {
                return this.wearCompTypeIdField;
            }
            set {
                this.wearCompTypeIdField = value;
                this.RaisePropertyChanged("WearCompTypeId");
            }
        }
        
        /// <remarks/>
        public fieldString WearCompTypeDesc {
            get {
                return this.wearCompTypeDescField;
            }
            set {
                this.wearCompTypeDescField = value;
                this.RaisePropertyChanged("WearCompTypeDesc");
            }
        }
        
        /// <remarks/>
        public fieldCharacter CalculationType {
            get {
                return this.calculationTypeField;
            }
            set {
                this.calculationTypeField = value;
                this.RaisePropertyChanged("CalculationType");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesOfWagePerc {
            get {
                return this.consumablesOfWagePercField;
            }
            set {
                this.consumablesOfWagePercField = value;
                this.RaisePropertyChanged("ConsumablesOfWagePerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesPercentageSmallPartsForOpt {
            get {
                return this.consumablesPercentageSmallPartsForOptField;
            }
            set {
                this.consumablesPercentageSmallPartsForOptField = value;
                this.RaisePropertyChanged("ConsumablesPercentageSmallPartsForOpt");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorDataUsedAsPattern {
            get {
                return this.indicatorDataUsedAsPatternField;
            }
            set {
                this.indicatorDataUsedAsPatternField = value;
                this.RaisePropertyChanged("IndicatorDataUsedAsPattern");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorIsGlassCalculation {
            get {
                return this.indicatorIsGlassCalculationField;
            }
            set {
                this.indicatorIsGlassCalculationField = value;
                this.RaisePropertyChanged("IndicatorIsGlassCalculation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorGlassCalculationWithoutWork {
            get {
                return this.indicatorGlassCalculationWithoutWorkField;
            }
            set {
                this.indicatorGlassCalculationWithoutWorkField = value;
                this.RaisePropertyChanged("IndicatorGlassCalculationWithoutWork");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorOptBodyShell {
            get {
                return this.indicatorOptBodyShellField;
            }
            set {
                this.indicatorOptBodyShellField = value;
                this.RaisePropertyChanged("IndicatorOptBodyShell");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorTimeUnitsInHours {
            get {
                return this.indicatorTimeUnitsInHoursField;
            }
            set {
                this.indicatorTimeUnitsInHoursField = value;
                this.RaisePropertyChanged("IndicatorTimeUnitsInHours");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorWarrantyCalculation {
            get {
                return this.indicatorWarrantyCalculationField;
            }
            set {
                this.indicatorWarrantyCalculationField = value;
                this.RaisePropertyChanged("IndicatorWarrantyCalculation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IndicatorWithoutBodyCavityAndUnderseal {
            get {
                return this.indicatorWithoutBodyCavityAndUndersealField;
            }
            set {
                this.indicatorWithoutBodyCavityAndUndersealField = value;
                this.RaisePropertyChanged("IndicatorWithoutBodyCavityAndUnderseal");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LevelOneE {
            get {
                return this.levelOneEField;
            }
            set {
                this.levelOneEField = value;
                this.RaisePropertyChanged("LevelOneE");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LevelOneJ {
            get {
                return this.levelOneJField;
            }
            set {
                this.levelOneJField = value;
                this.RaisePropertyChanged("LevelOneJ");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LevelOneM {
            get {
                return this.levelOneMField;
            }
            set {
                this.levelOneMField = value;
                this.RaisePropertyChanged("LevelOneM");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LevelThree {
            get {
                return this.levelThreeField;
            }
            set {
                this.levelThreeField = value;
                this.RaisePropertyChanged("LevelThree");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LevelTwo {
            get {
                return this.levelTwoField;
            }
            set {
                this.levelTwoField = value;
                this.RaisePropertyChanged("LevelTwo");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialConstantPartsIntegrated {
            get {
                return this.materialConstantPartsIntegratedField;
            }
            set {
                this.materialConstantPartsIntegratedField = value;
                this.RaisePropertyChanged("MaterialConstantPartsIntegrated");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialConstantPartsRemoved {
            get {
                return this.materialConstantPartsRemovedField;
            }
            set {
                this.materialConstantPartsRemovedField = value;
                this.RaisePropertyChanged("MaterialConstantPartsRemoved");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialConstantByAmount {
            get {
                return this.materialConstantByAmountField;
            }
            set {
                this.materialConstantByAmountField = value;
                this.RaisePropertyChanged("MaterialConstantByAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialCostsPerUnit1CoatPainting {
            get {
                return this.materialCostsPerUnit1CoatPaintingField;
            }
            set {
                this.materialCostsPerUnit1CoatPaintingField = value;
                this.RaisePropertyChanged("MaterialCostsPerUnit1CoatPainting");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsPercBodyShellForOpt {
            get {
                return this.procurementCostsPercBodyShellForOptField;
            }
            set {
                this.procurementCostsPercBodyShellForOptField = value;
                this.RaisePropertyChanged("ProcurementCostsPercBodyShellForOpt");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RentingCostsAlignmentBrackets {
            get {
                return this.rentingCostsAlignmentBracketsField;
            }
            set {
                this.rentingCostsAlignmentBracketsField = value;
                this.RaisePropertyChanged("RentingCostsAlignmentBrackets");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartsDisposalCostsPerc {
            get {
                return this.sparePartsDisposalCostsPercField;
            }
            set {
                this.sparePartsDisposalCostsPercField = value;
                this.RaisePropertyChanged("SparePartsDisposalCostsPerc");
            }
        }
        
        /// <remarks/>
        public fieldBoolean CalculationWithoutConstants {
            get {
                return this.calculationWithoutConstantsField;
            }
            set {
                this.calculationWithoutConstantsField = value;
                this.RaisePropertyChanged("CalculationWithoutConstants");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerScratchResistant {
            get {
                return this.lacquerScratchResistantField;
            }
            set {
                this.lacquerScratchResistantField = value;
                this.RaisePropertyChanged("LacquerScratchResistant");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PearlEffectSurcharge {
            get {
                return this.pearlEffectSurchargeField;
            }
            set {
                this.pearlEffectSurchargeField = value;
                this.RaisePropertyChanged("PearlEffectSurcharge");
            }
        }
        
        /// <remarks/>
        public fieldInteger ColorCount {
            get {
                return this.colorCountField;
            }
            set {
                this.colorCountField = value;
                this.RaisePropertyChanged("ColorCount");
            }
        }
        
        /// <remarks/>
        public fieldBoolean DMSCalculation {
            get {
                return this.dMSCalculationField;
            }
            set {
                this.dMSCalculationField = value;
                this.RaisePropertyChanged("DMSCalculation");
            }
        }
        
        /// <remarks/>
        public fieldString DMSPaintWPN {
            get {
                return this.dMSPaintWPNField;
            }
            set {
                this.dMSPaintWPNField = value;
                this.RaisePropertyChanged("DMSPaintWPN");
            }
        }
        
        /// <remarks/>
        public fieldString ExternalProvider {
            get {
                return this.externalProviderField;
            }
            set {
                this.externalProviderField = value;
                this.RaisePropertyChanged("ExternalProvider");
            }
        }
        
        /// <remarks/>
        public fieldInteger ExternalProviderStatus {
            get {
                return this.externalProviderStatusField;
            }
            set {
                this.externalProviderStatusField = value;
                this.RaisePropertyChanged("ExternalProviderStatus");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalPredamageAmount {
            get {
                return this.totalPredamageAmountField;
            }
            set {
                this.totalPredamageAmountField = value;
                this.RaisePropertyChanged("TotalPredamageAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNFOAmount {
            get {
                return this.totalNFOAmountField;
            }
            set {
                this.totalNFOAmountField = value;
                this.RaisePropertyChanged("TotalNFOAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNFOPercent {
            get {
                return this.totalNFOPercentField;
            }
            set {
                this.totalNFOPercentField = value;
                this.RaisePropertyChanged("TotalNFOPercent");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalValueImprovementAmount {
            get {
                return this.totalValueImprovementAmountField;
            }
            set {
                this.totalValueImprovementAmountField = value;
                this.RaisePropertyChanged("TotalValueImprovementAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal AdditionalCostsFlatAmount {
            get {
                return this.additionalCostsFlatAmountField;
            }
            set {
                this.additionalCostsFlatAmountField = value;
                this.RaisePropertyChanged("AdditionalCostsFlatAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal AdditionalCostsPercent {
            get {
                return this.additionalCostsPercentField;
            }
            set {
                this.additionalCostsPercentField = value;
                this.RaisePropertyChanged("AdditionalCostsPercent");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DisposalCostsSparePartsPercentage {
            get {
                return this.disposalCostsSparePartsPercentageField;
            }
            set {
                this.disposalCostsSparePartsPercentageField = value;
                this.RaisePropertyChanged("DisposalCostsSparePartsPercentage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerAdjustment", IsNullable=false)]
        public LacquerAdjustment[] LacquerAdjustments {
            get {
                return this.lacquerAdjustmentsField;
            }
            set {
                this.lacquerAdjustmentsField = value;
                this.RaisePropertyChanged("LacquerAdjustments");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PartsSurchargeInProtocol {
            get {
                return this.partsSurchargeInProtocolField;
            }
            set {
                this.partsSurchargeInProtocolField = value;
                this.RaisePropertyChanged("PartsSurchargeInProtocol");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PartsSurchargeSeparated {
            get {
                return this.partsSurchargeSeparatedField;
            }
            set {
                this.partsSurchargeSeparatedField = value;
                this.RaisePropertyChanged("PartsSurchargeSeparated");
            }
        }
        
        /// <remarks/>
        public fieldString AztFourLayerLacquerMode {
            get {
                return this.aztFourLayerLacquerModeField;
            }
            set {
                this.aztFourLayerLacquerModeField = value;
                this.RaisePropertyChanged("AztFourLayerLacquerMode");
            }
        }
        
        /// <remarks/>
        public fieldString AztThreeLayerLacquerMode {
            get {
                return this.aztThreeLayerLacquerModeField;
            }
            set {
                this.aztThreeLayerLacquerModeField = value;
                this.RaisePropertyChanged("AztThreeLayerLacquerMode");
            }
        }
        
        /// <remarks/>
        public fieldBoolean LacquerWaterBasedPaintSurcharge {
            get {
                return this.lacquerWaterBasedPaintSurchargeField;
            }
            set {
                this.lacquerWaterBasedPaintSurchargeField = value;
                this.RaisePropertyChanged("LacquerWaterBasedPaintSurcharge");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WindshieldFixedPriceWithRainSensor {
            get {
                return this.windshieldFixedPriceWithRainSensorField;
            }
            set {
                this.windshieldFixedPriceWithRainSensorField = value;
                this.RaisePropertyChanged("WindshieldFixedPriceWithRainSensor");
            }
        }
        
        /// <remarks/>
        public fieldString CountryPrice {
            get {
                return this.countryPriceField;
            }
            set {
                this.countryPriceField = value;
                this.RaisePropertyChanged("CountryPrice");
            }
        }
        
        /// <remarks/>
        public fieldBoolean StandardEVPrinting {
            get {
                return this.standardEVPrintingField;
            }
            set {
                this.standardEVPrintingField = value;
                this.RaisePropertyChanged("StandardEVPrinting");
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
