namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class CalculationSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private SparePartsCostsSummary sparePartsCostsField;
        
        private AuxiliaryCostsSummary auxiliaryCostsField;
        
        private InspectionCostsSummary inspectionCostsField;
        
        private LabourCostsSummary labourCostsField;
        
        private LacquerCostsSummary lacquerCostsField;
        
        private fieldDecimal vATReplacementPartField;
        
        private SurchargesDiscountsCostsSummary surchargesDiscountsCostsField;
        
        private fieldDecimal totalNetCostsField;
        
        private fieldDecimal totalVATField;
        
        private fieldDecimal totalGrossCostsField;
        
        private fieldDecimal totalNetDiscountField;
        
        private fieldDecimal totalVATDiscountField;
        
        private fieldDecimal totalGrossDiscountField;
        
        private fieldDecimal totalNetDeductibleField;
        
        private fieldDecimal totalVATDeductibleField;
        
        private fieldDecimal totalGrossDeductibleField;
        
        private fieldDecimal totalNetAppreciationField;
        
        private fieldDecimal totalVATAppreciationField;
        
        private fieldDecimal totalGrossAppreciationField;
        
        private fieldDecimal totalAppreciationExVATField;
        
        private fieldDecimal baseNetForWasteDisposalCostsField;
        
        private fieldDecimal baseVatForWasteDisposalCostsField;
        
        private fieldDecimal baseGrossForWasteDisposalCostsField;
        
        private fieldDecimal totalNetWasteDisposalCostsField;
        
        private fieldDecimal totalVatWasteDisposalCostsField;
        
        private fieldDecimal totalGrossWasteDisposalCostsField;
        
        private fieldDecimal totalInspectionCostsField;
        
        private fieldDecimal totalTaxNeutralCostsField;
        
        private fieldDecimal totalNetCorrectedField;
        
        private fieldDecimal totalVATCorrectedField;
        
        private fieldDecimal totalGrossCorrectedField;
        
        private fieldDecimal retentionTotalNetField;
        
        private fieldDecimal retentionTotalGrossField;
        
        private fieldDecimal diffCommonToOptimizedAmountField;
        
        private fieldDecimal diffCommonToOptimizedPercField;
        
        private fieldDecimal diffToUpeField;
        
        private fieldDecimal upeInProcentField;
        
        private fieldDecimal amountCustomerField;
        
        private fieldDecimal amountInsuranceField;
        
        private fieldDecimal sumNetField;
        
        private fieldDecimal sumGrossField;
        
        private fieldDecimal sumSparePartCostsField;
        
        private fieldDecimal sumSmallSparePartCostsField;
        
        private fieldDecimal sumOtherMaterialCostsField;
        
        private fieldDecimal sumMiscellaneousCostsField;
        
        private fieldDecimal sumLabourCostsField;
        
        private DeductionsSummary calculationDeductionsSummaryField;
        
        private fieldDecimal additionalCostsFlatAmountField;
        
        private fieldDecimal totalNetDiscountExpertField;
        
        private fieldDecimal totalVATDiscountExpertField;
        
        private fieldDecimal totalGrossDiscountExpertField;
        
        private fieldDecimal totalPriceWearField;
        
        private fieldDecimal totalPriceWearRoundField;
        
        private MetaPosition[] metaPositionsField;

        public SparePartsCostsSummary SparePartsCosts {
            get {
                return this.sparePartsCostsField;
            }
            set {
                this.sparePartsCostsField = value;
                this.RaisePropertyChanged("SparePartsCosts");
            }
        }

        public AuxiliaryCostsSummary AuxiliaryCosts {
            get {
                return this.auxiliaryCostsField;
            }
            set {
                this.auxiliaryCostsField = value;
                this.RaisePropertyChanged("AuxiliaryCosts");
            }
        }

        public InspectionCostsSummary InspectionCosts {
            get {
                return this.inspectionCostsField;
            }
            set {
                this.inspectionCostsField = value;
                this.RaisePropertyChanged("InspectionCosts");
            }
        }

        public LabourCostsSummary LabourCosts {
            get {
                return this.labourCostsField;
            }
            set {
                this.labourCostsField = value;
                this.RaisePropertyChanged("LabourCosts");
            }
        }

        public LacquerCostsSummary LacquerCosts {
            get {
                return this.lacquerCostsField;
            }
            set {
                this.lacquerCostsField = value;
                this.RaisePropertyChanged("LacquerCosts");
            }
        }

        public fieldDecimal VATReplacementPart {
            get {
                return this.vATReplacementPartField;
            }
            set {
                this.vATReplacementPartField = value;
                this.RaisePropertyChanged("VATReplacementPart");
            }
        }

        public SurchargesDiscountsCostsSummary SurchargesDiscountsCosts {
            get {
                return this.surchargesDiscountsCostsField;
            }
            set {
                this.surchargesDiscountsCostsField = value;
                this.RaisePropertyChanged("SurchargesDiscountsCosts");
            }
        }

        public fieldDecimal TotalNetCosts {
            get {
                return this.totalNetCostsField;
            }
            set {
                this.totalNetCostsField = value;
                this.RaisePropertyChanged("TotalNetCosts");
            }
        }

        public fieldDecimal TotalVAT {
            get {
                return this.totalVATField;
            }
            set {
                this.totalVATField = value;
                this.RaisePropertyChanged("TotalVAT");
            }
        }

        public fieldDecimal TotalGrossCosts {
            get {
                return this.totalGrossCostsField;
            }
            set {
                this.totalGrossCostsField = value;
                this.RaisePropertyChanged("TotalGrossCosts");
            }
        }

        public fieldDecimal TotalNetDiscount {
            get {
                return this.totalNetDiscountField;
            }
            set {
                this.totalNetDiscountField = value;
                this.RaisePropertyChanged("TotalNetDiscount");
            }
        }

        public fieldDecimal TotalVATDiscount {
            get {
                return this.totalVATDiscountField;
            }
            set {
                this.totalVATDiscountField = value;
                this.RaisePropertyChanged("TotalVATDiscount");
            }
        }

        public fieldDecimal TotalGrossDiscount {
            get {
                return this.totalGrossDiscountField;
            }
            set {
                this.totalGrossDiscountField = value;
                this.RaisePropertyChanged("TotalGrossDiscount");
            }
        }

        public fieldDecimal TotalNetDeductible {
            get {
                return this.totalNetDeductibleField;
            }
            set {
                this.totalNetDeductibleField = value;
                this.RaisePropertyChanged("TotalNetDeductible");
            }
        }

        public fieldDecimal TotalVATDeductible {
            get {
                return this.totalVATDeductibleField;
            }
            set {
                this.totalVATDeductibleField = value;
                this.RaisePropertyChanged("TotalVATDeductible");
            }
        }

        public fieldDecimal TotalGrossDeductible {
            get {
                return this.totalGrossDeductibleField;
            }
            set {
                this.totalGrossDeductibleField = value;
                this.RaisePropertyChanged("TotalGrossDeductible");
            }
        }

        public fieldDecimal TotalNetAppreciation {
            get {
                return this.totalNetAppreciationField;
            }
            set {
                this.totalNetAppreciationField = value;
                this.RaisePropertyChanged("TotalNetAppreciation");
            }
        }

        public fieldDecimal TotalVATAppreciation {
            get {
                return this.totalVATAppreciationField;
            }
            set {
                this.totalVATAppreciationField = value;
                this.RaisePropertyChanged("TotalVATAppreciation");
            }
        }

        public fieldDecimal TotalGrossAppreciation {
            get {
                return this.totalGrossAppreciationField;
            }
            set {
                this.totalGrossAppreciationField = value;
                this.RaisePropertyChanged("TotalGrossAppreciation");
            }
        }

        public fieldDecimal TotalAppreciationExVAT {
            get {
                return this.totalAppreciationExVATField;
            }
            set {
                this.totalAppreciationExVATField = value;
                this.RaisePropertyChanged("TotalAppreciationExVAT");
            }
        }

        public fieldDecimal BaseNetForWasteDisposalCosts {
            get {
                return this.baseNetForWasteDisposalCostsField;
            }
            set {
                this.baseNetForWasteDisposalCostsField = value;
                this.RaisePropertyChanged("BaseNetForWasteDisposalCosts");
            }
        }

        public fieldDecimal BaseVatForWasteDisposalCosts {
            get {
                return this.baseVatForWasteDisposalCostsField;
            }
            set {
                this.baseVatForWasteDisposalCostsField = value;
                this.RaisePropertyChanged("BaseVatForWasteDisposalCosts");
            }
        }

        public fieldDecimal BaseGrossForWasteDisposalCosts {
            get {
                return this.baseGrossForWasteDisposalCostsField;
            }
            set {
                this.baseGrossForWasteDisposalCostsField = value;
                this.RaisePropertyChanged("BaseGrossForWasteDisposalCosts");
            }
        }

        public fieldDecimal TotalNetWasteDisposalCosts {
            get {
                return this.totalNetWasteDisposalCostsField;
            }
            set {
                this.totalNetWasteDisposalCostsField = value;
                this.RaisePropertyChanged("TotalNetWasteDisposalCosts");
            }
        }

        public fieldDecimal TotalVatWasteDisposalCosts {
            get {
                return this.totalVatWasteDisposalCostsField;
            }
            set {
                this.totalVatWasteDisposalCostsField = value;
                this.RaisePropertyChanged("TotalVatWasteDisposalCosts");
            }
        }

        public fieldDecimal TotalGrossWasteDisposalCosts {
            get {
                return this.totalGrossWasteDisposalCostsField;
            }
            set {
                this.totalGrossWasteDisposalCostsField = value;
                this.RaisePropertyChanged("TotalGrossWasteDisposalCosts");
            }
        }

        public fieldDecimal TotalInspectionCosts {
            get {
                return this.totalInspectionCostsField;
            }
            set {
                this.totalInspectionCostsField = value;
                this.RaisePropertyChanged("TotalInspectionCosts");
            }
        }

        public fieldDecimal TotalTaxNeutralCosts {
            get {
                return this.totalTaxNeutralCostsField;
            }
            set {
                this.totalTaxNeutralCostsField = value;
                this.RaisePropertyChanged("TotalTaxNeutralCosts");
            }
        }

        public fieldDecimal TotalNetCorrected {
            get {
                return this.totalNetCorrectedField;
            }
            set {
                this.totalNetCorrectedField = value;
                this.RaisePropertyChanged("TotalNetCorrected");
            }
        }

        public fieldDecimal TotalVATCorrected {
            get {
                return this.totalVATCorrectedField;
            }
            set {
                this.totalVATCorrectedField = value;
                this.RaisePropertyChanged("TotalVATCorrected");
            }
        }

        public fieldDecimal TotalGrossCorrected {
            get {
                return this.totalGrossCorrectedField;
            }
            set {
                this.totalGrossCorrectedField = value;
                this.RaisePropertyChanged("TotalGrossCorrected");
            }
        }

        public fieldDecimal RetentionTotalNet {
            get {
                return this.retentionTotalNetField;
            }
            set {
                this.retentionTotalNetField = value;
                this.RaisePropertyChanged("RetentionTotalNet");
            }
        }

        public fieldDecimal RetentionTotalGross {
            get {
                return this.retentionTotalGrossField;
            }
            set {
                this.retentionTotalGrossField = value;
                this.RaisePropertyChanged("RetentionTotalGross");
            }
        }

        public fieldDecimal DiffCommonToOptimizedAmount {
            get {
                return this.diffCommonToOptimizedAmountField;
            }
            set {
                this.diffCommonToOptimizedAmountField = value;
                this.RaisePropertyChanged("DiffCommonToOptimizedAmount");
            }
        }

        public fieldDecimal DiffCommonToOptimizedPerc {
            get {
                return this.diffCommonToOptimizedPercField;
            }
            set {
                this.diffCommonToOptimizedPercField = value;
                this.RaisePropertyChanged("DiffCommonToOptimizedPerc");
            }
        }

        public fieldDecimal DiffToUpe {
            get {
                return this.diffToUpeField;
            }
            set {
                this.diffToUpeField = value;
                this.RaisePropertyChanged("DiffToUpe");
            }
        }

        public fieldDecimal UpeInProcent {
            get {
                return this.upeInProcentField;
            }
            set {
                this.upeInProcentField = value;
                this.RaisePropertyChanged("UpeInProcent");
            }
        }

        public fieldDecimal AmountCustomer {
            get {
                return this.amountCustomerField;
            }
            set {
                this.amountCustomerField = value;
                this.RaisePropertyChanged("AmountCustomer");
            }
        }

        public fieldDecimal AmountInsurance {
            get {
                return this.amountInsuranceField;
            }
            set {
                this.amountInsuranceField = value;
                this.RaisePropertyChanged("AmountInsurance");
            }
        }

        public fieldDecimal SumNet {
            get {
                return this.sumNetField;
            }
            set {
                this.sumNetField = value;
                this.RaisePropertyChanged("SumNet");
            }
        }

        public fieldDecimal SumGross {
            get {
                return this.sumGrossField;
            }
            set {
                this.sumGrossField = value;
                this.RaisePropertyChanged("SumGross");
            }
        }

        public fieldDecimal SumSparePartCosts {
            get {
                return this.sumSparePartCostsField;
            }
            set {
                this.sumSparePartCostsField = value;
                this.RaisePropertyChanged("SumSparePartCosts");
            }
        }

        public fieldDecimal SumSmallSparePartCosts {
            get {
                return this.sumSmallSparePartCostsField;
            }
            set {
                this.sumSmallSparePartCostsField = value;
                this.RaisePropertyChanged("SumSmallSparePartCosts");
            }
        }

        public fieldDecimal SumOtherMaterialCosts {
            get {
                return this.sumOtherMaterialCostsField;
            }
            set {
                this.sumOtherMaterialCostsField = value;
                this.RaisePropertyChanged("SumOtherMaterialCosts");
            }
        }

        public fieldDecimal SumMiscellaneousCosts {
            get {
                return this.sumMiscellaneousCostsField;
            }
            set {
                this.sumMiscellaneousCostsField = value;
                this.RaisePropertyChanged("SumMiscellaneousCosts");
            }
        }

        public fieldDecimal SumLabourCosts {
            get {
                return this.sumLabourCostsField;
            }
            set {
                this.sumLabourCostsField = value;
                this.RaisePropertyChanged("SumLabourCosts");
            }
        }

        public DeductionsSummary CalculationDeductionsSummary {
            get {
                return this.calculationDeductionsSummaryField;
            }
            set {
                this.calculationDeductionsSummaryField = value;
                this.RaisePropertyChanged("CalculationDeductionsSummary");
            }
        }

        public fieldDecimal AdditionalCostsFlatAmount {
            get {
                return this.additionalCostsFlatAmountField;
            }
            set {
                this.additionalCostsFlatAmountField = value;
                this.RaisePropertyChanged("AdditionalCostsFlatAmount");
            }
        }

        public fieldDecimal TotalNetDiscountExpert {
            get {
                return this.totalNetDiscountExpertField;
            }
            set {
                this.totalNetDiscountExpertField = value;
                this.RaisePropertyChanged("TotalNetDiscountExpert");
            }
        }

        public fieldDecimal TotalVATDiscountExpert {
            get {
                return this.totalVATDiscountExpertField;
            }
            set {
                this.totalVATDiscountExpertField = value;
                this.RaisePropertyChanged("TotalVATDiscountExpert");
            }
        }

        public fieldDecimal TotalGrossDiscountExpert {
            get {
                return this.totalGrossDiscountExpertField;
            }
            set {
                this.totalGrossDiscountExpertField = value;
                this.RaisePropertyChanged("TotalGrossDiscountExpert");
            }
        }

        public fieldDecimal TotalPriceWear {
            get {
                return this.totalPriceWearField;
            }
            set {
                this.totalPriceWearField = value;
                this.RaisePropertyChanged("TotalPriceWear");
            }
        }

        public fieldDecimal TotalPriceWearRound {
            get {
                return this.totalPriceWearRoundField;
            }
            set {
                this.totalPriceWearRoundField = value;
                this.RaisePropertyChanged("TotalPriceWearRound");
            }
        }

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class SparePartsCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal allSumField;
        
        private fieldDecimal procurementCostsField;
        
        private fieldDecimal procurementCostsFromPartsField;
        
        private fieldDecimal procurementCostsFromPartsPercentageField;
        
        private fieldDecimal consumablesSurchargeField;
        
        private fieldDecimal consumablesSurchargePercentageField;
        
        private fieldDecimal surchargeDeductionField;
        
        private fieldDecimal disposalCostsSparePartsField;
        
        private fieldDecimal disposalCostsSparePartsPercentageField;
        
        private fieldDecimal smallMaterialsLumpSumField;
        
        private fieldDecimal totalSumField;
        
        private fieldDecimal sparePartsTotalWearField;
        
        private fieldDecimal sparePartsTotalPartsWearField;
        
        private fieldDecimal sparePartsTotalTotalWearField;

        public fieldDecimal AllSum {
            get {
                return this.allSumField;
            }
            set {
                this.allSumField = value;
                this.RaisePropertyChanged("AllSum");
            }
        }

        public fieldDecimal ProcurementCosts {
            get {
                return this.procurementCostsField;
            }
            set {
                this.procurementCostsField = value;
                this.RaisePropertyChanged("ProcurementCosts");
            }
        }

        public fieldDecimal ProcurementCostsFromParts {
            get {
                return this.procurementCostsFromPartsField;
            }
            set {
                this.procurementCostsFromPartsField = value;
                this.RaisePropertyChanged("ProcurementCostsFromParts");
            }
        }

        public fieldDecimal ProcurementCostsFromPartsPercentage {
            get {
                return this.procurementCostsFromPartsPercentageField;
            }
            set {
                this.procurementCostsFromPartsPercentageField = value;
                this.RaisePropertyChanged("ProcurementCostsFromPartsPercentage");
            }
        }

        public fieldDecimal ConsumablesSurcharge {
            get {
                return this.consumablesSurchargeField;
            }
            set {
                this.consumablesSurchargeField = value;
                this.RaisePropertyChanged("ConsumablesSurcharge");
            }
        }

        public fieldDecimal ConsumablesSurchargePercentage {
            get {
                return this.consumablesSurchargePercentageField;
            }
            set {
                this.consumablesSurchargePercentageField = value;
                this.RaisePropertyChanged("ConsumablesSurchargePercentage");
            }
        }

        public fieldDecimal SurchargeDeduction {
            get {
                return this.surchargeDeductionField;
            }
            set {
                this.surchargeDeductionField = value;
                this.RaisePropertyChanged("SurchargeDeduction");
            }
        }

        public fieldDecimal DisposalCostsSpareParts {
            get {
                return this.disposalCostsSparePartsField;
            }
            set {
                this.disposalCostsSparePartsField = value;
                this.RaisePropertyChanged("DisposalCostsSpareParts");
            }
        }

        public fieldDecimal DisposalCostsSparePartsPercentage {
            get {
                return this.disposalCostsSparePartsPercentageField;
            }
            set {
                this.disposalCostsSparePartsPercentageField = value;
                this.RaisePropertyChanged("DisposalCostsSparePartsPercentage");
            }
        }

        public fieldDecimal SmallMaterialsLumpSum {
            get {
                return this.smallMaterialsLumpSumField;
            }
            set {
                this.smallMaterialsLumpSumField = value;
                this.RaisePropertyChanged("SmallMaterialsLumpSum");
            }
        }

        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
            }
        }

        public fieldDecimal SparePartsTotalWear {
            get {
                return this.sparePartsTotalWearField;
            }
            set {
                this.sparePartsTotalWearField = value;
                this.RaisePropertyChanged("SparePartsTotalWear");
            }
        }

        public fieldDecimal SparePartsTotalPartsWear {
            get {
                return this.sparePartsTotalPartsWearField;
            }
            set {
                this.sparePartsTotalPartsWearField = value;
                this.RaisePropertyChanged("SparePartsTotalPartsWear");
            }
        }

        public fieldDecimal SparePartsTotalTotalWear {
            get {
                return this.sparePartsTotalTotalWearField;
            }
            set {
                this.sparePartsTotalTotalWearField = value;
                this.RaisePropertyChanged("SparePartsTotalTotalWear");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class AuxiliaryCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal auxiliaryCostsField;
        
        private fieldDecimal dentsAdhesiveMaterialField;
        
        private fieldDecimal totalSumField;

        public fieldDecimal AuxiliaryCosts {
            get {
                return this.auxiliaryCostsField;
            }
            set {
                this.auxiliaryCostsField = value;
                this.RaisePropertyChanged("AuxiliaryCosts");
            }
        }

        public fieldDecimal DentsAdhesiveMaterial {
            get {
                return this.dentsAdhesiveMaterialField;
            }
            set {
                this.dentsAdhesiveMaterialField = value;
                this.RaisePropertyChanged("DentsAdhesiveMaterial");
            }
        }

        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class InspectionCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal inspectionCostsField;
        
        private fieldDecimal totalSumField;

        public fieldDecimal InspectionCosts {
            get {
                return this.inspectionCostsField;
            }
            set {
                this.inspectionCostsField = value;
                this.RaisePropertyChanged("InspectionCosts");
            }
        }

        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LabourCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal allSumField;
        
        private detailBlockSummary bodyworkField;
        
        private detailBlockSummary electricField;
        
        private detailBlockSummary mechanicField;
        
        private detailBlockSummary opelGoodWillField;
        
        private detailBlockSummary dentsPressField;
        
        private detailBlockSummary dentsPrePressField;
        
        private detailBlockSummary dentsGlobalField;
        
        private detailBlockSummary dentsFlatField;
        
        private detailBlockSummary parkingDentsField;
        
        private detailBlockSummary parkingDentsLacquerDeductionField;
        
        private fieldDecimal totalSumField;
        
        private Discount discountField;
        
        private detailBlockSummary[] wagesField;
        
        private Work[] worksField;

        public fieldDecimal AllSum {
            get {
                return this.allSumField;
            }
            set {
                this.allSumField = value;
                this.RaisePropertyChanged("AllSum");
            }
        }

        public detailBlockSummary Bodywork {
            get {
                return this.bodyworkField;
            }
            set {
                this.bodyworkField = value;
                this.RaisePropertyChanged("Bodywork");
            }
        }

        public detailBlockSummary Electric {
            get {
                return this.electricField;
            }
            set {
                this.electricField = value;
                this.RaisePropertyChanged("Electric");
            }
        }

        public detailBlockSummary Mechanic {
            get {
                return this.mechanicField;
            }
            set {
                this.mechanicField = value;
                this.RaisePropertyChanged("Mechanic");
            }
        }

        public detailBlockSummary OpelGoodWill {
            get {
                return this.opelGoodWillField;
            }
            set {
                this.opelGoodWillField = value;
                this.RaisePropertyChanged("OpelGoodWill");
            }
        }

        public detailBlockSummary DentsPress {
            get {
                return this.dentsPressField;
            }
            set {
                this.dentsPressField = value;
                this.RaisePropertyChanged("DentsPress");
            }
        }

        public detailBlockSummary DentsPrePress {
            get {
                return this.dentsPrePressField;
            }
            set {
                this.dentsPrePressField = value;
                this.RaisePropertyChanged("DentsPrePress");
            }
        }

        public detailBlockSummary DentsGlobal {
            get {
                return this.dentsGlobalField;
            }
            set {
                this.dentsGlobalField = value;
                this.RaisePropertyChanged("DentsGlobal");
            }
        }

        public detailBlockSummary DentsFlat {
            get {
                return this.dentsFlatField;
            }
            set {
                this.dentsFlatField = value;
                this.RaisePropertyChanged("DentsFlat");
            }
        }

        public detailBlockSummary ParkingDents {
            get {
                return this.parkingDentsField;
            }
            set {
                this.parkingDentsField = value;
                this.RaisePropertyChanged("ParkingDents");
            }
        }

        public detailBlockSummary ParkingDentsLacquerDeduction {
            get {
                return this.parkingDentsLacquerDeductionField;
            }
            set {
                this.parkingDentsLacquerDeductionField = value;
                this.RaisePropertyChanged("ParkingDentsLacquerDeduction");
            }
        }

        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
            }
        }

        public Discount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Wages", IsNullable=false)]
        public detailBlockSummary[] Wages {
            get {
                return this.wagesField;
            }
            set {
                this.wagesField = value;
                this.RaisePropertyChanged("Wages");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Work", IsNullable=false)]
        public Work[] Works {
            get {
                return this.worksField;
            }
            set {
                this.worksField = value;
                this.RaisePropertyChanged("Works");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class detailBlockSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private string typeField;
        
        private fieldDecimal unitsField;
        
        private fieldDecimal pricePerUnitField;
        
        private fieldString pricePerUnitStateField;
        
        private fieldDecimal flatPriceField;
        
        private Discount discountField;
        
        private fieldDecimal priceField;
        
        private fieldDecimal metallicField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        public fieldDecimal Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
                this.RaisePropertyChanged("Units");
            }
        }

        public fieldDecimal PricePerUnit {
            get {
                return this.pricePerUnitField;
            }
            set {
                this.pricePerUnitField = value;
                this.RaisePropertyChanged("PricePerUnit");
            }
        }

        public fieldString PricePerUnitState {
            get {
                return this.pricePerUnitStateField;
            }
            set {
                this.pricePerUnitStateField = value;
                this.RaisePropertyChanged("PricePerUnitState");
            }
        }

        public fieldDecimal FlatPrice {
            get {
                return this.flatPriceField;
            }
            set {
                this.flatPriceField = value;
                this.RaisePropertyChanged("FlatPrice");
            }
        }

        public Discount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }

        public fieldDecimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }

        public fieldDecimal Metallic {
            get {
                return this.metallicField;
            }
            set {
                this.metallicField = value;
                this.RaisePropertyChanged("Metallic");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class Discount : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal priceBeforeDiscountField;
        
        private fieldDecimal discountPercentageField;
        
        private fieldDecimal discount1Field;

        public fieldDecimal PriceBeforeDiscount {
            get {
                return this.priceBeforeDiscountField;
            }
            set {
                this.priceBeforeDiscountField = value;
                this.RaisePropertyChanged("PriceBeforeDiscount");
            }
        }

        public fieldDecimal DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
                this.RaisePropertyChanged("DiscountPercentage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public fieldDecimal Discount1 {
            get {
                return this.discount1Field;
            }
            set {
                this.discount1Field = value;
                this.RaisePropertyChanged("Discount1");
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
