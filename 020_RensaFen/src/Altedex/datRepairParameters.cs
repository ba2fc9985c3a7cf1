namespace RensaFen.Altedex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class datRepairParameters {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorIsGlassCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorIsGlassCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorGlassCalculationWithoutWork;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorGlassCalculationWithoutWorkSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool longWorkDescriptions;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool longWorkDescriptionsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool allIncludedWork;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allIncludedWorkSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalPredamageAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPredamageAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNFOAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNFOAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNFOPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNFOPercentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsNFOAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsNFOAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsNFOPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsNFOPercentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerNFOAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerNFOAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerNFOPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerNFOPercentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalValueImprovementAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalValueImprovementAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsCorrection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsCorrectionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool partsSurchargeInProtocol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsSurchargeInProtocolSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool partsSurchargeSeparated;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsSurchargeSeparatedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rentingCostsAlignmentBrackets;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rentingCostsAlignmentBracketsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procurementCostsAlignmentBrackets;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool procurementCostsAlignmentBracketsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procurementCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool procurementCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procurementCostsMaterial;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool procurementCostsMaterialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procurementCostsBodyInWhite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool procurementCostsBodyInWhiteSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal consumablesFlatAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesFlatAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal consumablesPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal consumablesPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repairWageDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repairWageDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repairWageDiscountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repairWageDiscountAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repairWageDiscountPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repairWageDiscountPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repairWageDiscountAmountForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repairWageDiscountAmountForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeValue lacquerMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeValue lacquerType;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerTypeSelectedByVin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerTypeSelectedByVinSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int lacquerTypeLayers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerTypeLayersSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerAdjustmentMixingUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerAdjustmentMixingUnitSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerCodeValue lacquerAdjustmentMixingColours;
        
        [System.Xml.Serialization.XmlElementAttribute("lacquerAdjustments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public codeValue[] lacquerAdjustments;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerCodeValue lacquerAdjustmentExemplarySheets;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerWorkFlatrate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWorkFlatrateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerWageDiscountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWageDiscountAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerWageDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWageDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerWageDiscountAmountForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWageDiscountAmountForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerWageDiscountPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWageDiscountPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialConstantByAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialConstantByAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal levelOneE;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelOneESpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal levelOneJ;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelOneJSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal levelOneM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelOneMSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal levelThree;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelThreeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal levelTwo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelTwoSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialFlatrate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialFlatrateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerCompleteFlatrate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerCompleteFlatrateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerCompleteDiscountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerCompleteDiscountAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerCompleteDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerCompleteDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerCompleteDiscountAmountForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerCompleteDiscountAmountForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerCompleteDiscountPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerCompleteDiscountPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerLeadTimePercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerLeadTimePercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerAdditionTwoColor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerAdditionTwoColorSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerWithForcedDisassembly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWithForcedDisassemblySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerLeadTimeMetal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerLeadTimeMetalSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerLeadTimePlastic;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerLeadTimePlasticSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerDisposalCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerDisposalCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerCodeValue lacquerCoveringPanes;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerCodeValue lacquerCoveringDismountedPlastic;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerCodeValue lacquerMattBlackWindowFrames;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerDismountedPrelacquer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerDismountedPrelacquerSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerPlasticMounted;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerPlasticMountedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialIndex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialIndexSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialChargePerPoint;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialChargePerPointSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerReducedLeadTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerReducedLeadTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerWithRack;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWithRackSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsDiscountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsDiscountAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsDiscountPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsDiscountPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal partsDiscountAmountForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partsDiscountAmountForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialDiscountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialDiscountAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialDiscountAmountForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialDiscountAmountForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerMaterialDiscountPercentageForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerMaterialDiscountPercentageForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool crossSeriesCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crossSeriesCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool seriesSpecific;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seriesSpecificSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool phantomCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phantomCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int consumablesType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime priceDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lacquerFremdleistungGlobal;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerWithoutDisassembly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerWithoutDisassemblySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerAdditionMattpaint;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerAdditionMattpaintSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal specialLacquerAward;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialLacquerAwardSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerPaintWorkDiscountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerPaintWorkDiscountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool timeUnitsOfManufacturer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeUnitsOfManufacturerSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal feeAE;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeAESpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool withDomusCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withDomusCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int priceLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceLevelSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lacquerDiscountFactor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerDiscountFactorSpecified;

        // WEAR CALCULATION PARAMETERS

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearBodyAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearBodyAgeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearBodyCorrosion;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearBodyCorrosionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearTyreMinSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearTyreMinSizeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearTyreActualSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearTyreActualSizeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearTyreSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearTyreSizeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wearTyreAge;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearBatAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearBatAgeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearBatTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearBatTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearPlasticAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearPlasticAgeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearCompAge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearCompAgeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wearCompMileage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearCompMileageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int wearCompTypeId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wearCompTypeIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wearCompTypeDesc;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calculationType;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal consumablesOfWagePerc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesOfWagePercSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal consumablesPercentageSmallPartsForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumablesPercentageSmallPartsForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorDataUsedAsPattern;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorDataUsedAsPatternSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorOptBodyShell;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorOptBodyShellSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorTimeUnitsInHours;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorTimeUnitsInHoursSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorWarrantyCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorWarrantyCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool indicatorWithoutBodyCavityAndUnderseal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorWithoutBodyCavityAndUndersealSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialConstantPartsIntegrated;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialConstantPartsIntegratedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialConstantPartsRemoved;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialConstantPartsRemovedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialCostsPerUnit1CoatPainting;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialCostsPerUnit1CoatPaintingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal procurementCostsPercBodyShellForOpt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool procurementCostsPercBodyShellForOptSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sparePartsDisposalCostsPerc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparePartsDisposalCostsPercSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool calculationWithoutConstants;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool calculationWithoutConstantsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lacquerScratchResistant;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lacquerScratchResistantSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal pearlEffectSurcharge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pearlEffectSurchargeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int colorCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorCountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dmsCalculation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmsCalculationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dmsPaintWPN;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalProvider;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int externalProviderStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool externalProviderStatusSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal labourLumpSum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool labourLumpSumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isSuppressCavityProtection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSuppressCavityProtectionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sparePartLumpSum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparePartLumpSumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSt1Price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSt1PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSt2Price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSt2PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSt3Price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSt3PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSt4Price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSt4PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSt5Price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSt5PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufConstantPrice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufConstantPriceSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialManufSurfacePercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialManufSurfacePercentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useMixingColors;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useMixingColorsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useExemplarySheets;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useExemplarySheetsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useMattfinishedCoverSheet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useMattfinishedCoverSheetSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useCoverInMattBlack;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useCoverInMattBlackSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useMattBlackWindowFrame;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useMattBlackWindowFrameSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useMattBlackRearPlate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useMattBlackRearPlateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useTrimStripGluedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useTrimStripGluedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useVentilationAreaBlack;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useVentilationAreaBlackSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useAquaPremium;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useAquaPremiumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useMattBlackSillPanelArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useMattBlackSillPanelAreaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useStoneChippingProtection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useStoneChippingProtectionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool usePaintWheelDiscSteel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usePaintWheelDiscSteelSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool usePaintWheelDiscAlu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usePaintWheelDiscAluSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useTrimStripPainted;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useTrimStripPaintedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal discountPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountPercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal discountAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountAmountSpecified;
    }

}
