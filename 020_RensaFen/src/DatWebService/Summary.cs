namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LacquerCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Discount discountTotalFlatField;
        
        private fieldDecimal totalFlatField;
        
        private detailBlockSummary wageAndMaterialField;
        
        private detailBlockSummary wageField;
        
        private detailBlockSummary spotRepairWageField;
        
        private fieldDecimal totalWagesField;
        
        private detailBlockSummary dentsCivdWageField;
        
        private detailBlockSummary dentsCivdMaterialField;
        
        private LacquerMaterialSummary materialField;
        
        private fieldDecimal totalSumField;

        private fieldDecimal totalTimeUnitsField;
        
        /// <remarks/>
        public Discount DiscountTotalFlat {
            get {
                return this.discountTotalFlatField;
            }
            set {
                this.discountTotalFlatField = value;
                this.RaisePropertyChanged("DiscountTotalFlat");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalFlat {
            get {
                return this.totalFlatField;
            }
            set {
                this.totalFlatField = value;
                this.RaisePropertyChanged("TotalFlat");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary WageAndMaterial {
            get {
                return this.wageAndMaterialField;
            }
            set {
                this.wageAndMaterialField = value;
                this.RaisePropertyChanged("WageAndMaterial");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Wage {
            get {
                return this.wageField;
            }
            set {
                this.wageField = value;
                this.RaisePropertyChanged("Wage");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary SpotRepairWage {
            get {
                return this.spotRepairWageField;
            }
            set {
                this.spotRepairWageField = value;
                this.RaisePropertyChanged("SpotRepairWage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalWages {
            get {
                return this.totalWagesField;
            }
            set {
                this.totalWagesField = value;
                this.RaisePropertyChanged("TotalWages");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsCivdWage {
            get {
                return this.dentsCivdWageField;
            }
            set {
                this.dentsCivdWageField = value;
                this.RaisePropertyChanged("DentsCivdWage");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsCivdMaterial {
            get {
                return this.dentsCivdMaterialField;
            }
            set {
                this.dentsCivdMaterialField = value;
                this.RaisePropertyChanged("DentsCivdMaterial");
            }
        }
        
        /// <remarks/>
        public LacquerMaterialSummary Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
                this.RaisePropertyChanged("Material");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalTimeUnits
        {
            get
            {
                return this.totalTimeUnitsField;
            }
            set
            {
                this.totalTimeUnitsField = value;
                this.RaisePropertyChanged("TotalTimeUnits");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LacquerMaterialSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal flatPercentageField;
        
        private fieldDecimal flatAmountField;
        
        private fieldString materialUnitField;
        
        private detailBlockSummary surfaceField;
        
        private detailBlockSummary overhaulingField;
        
        private detailBlockSummary replacementField;
        
        private detailBlockSummary preparationField;
        
        private detailBlockSummary spotRepairField;
        
        private detailBlockSummary lacquerMaterialManualField;
        
        private fieldDecimal spotRepairPriceField;
        
        private fieldDecimal specialLacquerAwardNField;
        
        private LacquerConstant[] lacquerConstantsField;
        
        private LacquerMaterialGroupSummary[] materialGroupsField;
        
        private Discount discountMaterialField;
        
        private fieldDecimal totalSumField;
        
        private fieldDecimal disposalCostsField;

        private fieldDecimal sumMaterialCorrectedField;

        /// <remarks/>
        public fieldDecimal FlatPercentage {
            get {
                return this.flatPercentageField;
            }
            set {
                this.flatPercentageField = value;
                this.RaisePropertyChanged("FlatPercentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal FlatAmount {
            get {
                return this.flatAmountField;
            }
            set {
                this.flatAmountField = value;
                this.RaisePropertyChanged("FlatAmount");
            }
        }
        
        /// <remarks/>
        public fieldString MaterialUnit {
            get {
                return this.materialUnitField;
            }
            set {
                this.materialUnitField = value;
                this.RaisePropertyChanged("MaterialUnit");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
                this.RaisePropertyChanged("Surface");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Overhauling {
            get {
                return this.overhaulingField;
            }
            set {
                this.overhaulingField = value;
                this.RaisePropertyChanged("Overhauling");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Replacement {
            get {
                return this.replacementField;
            }
            set {
                this.replacementField = value;
                this.RaisePropertyChanged("Replacement");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Preparation {
            get {
                return this.preparationField;
            }
            set {
                this.preparationField = value;
                this.RaisePropertyChanged("Preparation");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary SpotRepair {
            get {
                return this.spotRepairField;
            }
            set {
                this.spotRepairField = value;
                this.RaisePropertyChanged("SpotRepair");
            }
        }
        
        /// <remarks/>
        public detailBlockSummary LacquerMaterialManual {
            get {
                return this.lacquerMaterialManualField;
            }
            set {
                this.lacquerMaterialManualField = value;
                this.RaisePropertyChanged("LacquerMaterialManual");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SpotRepairPrice {
            get {
                return this.spotRepairPriceField;
            }
            set {
                this.spotRepairPriceField = value;
                this.RaisePropertyChanged("SpotRepairPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SpecialLacquerAwardN {
            get {
                return this.specialLacquerAwardNField;
            }
            set {
                this.specialLacquerAwardNField = value;
                this.RaisePropertyChanged("SpecialLacquerAwardN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerConstant", IsNullable=false)]
        public LacquerConstant[] LacquerConstants {
            get {
                return this.lacquerConstantsField;
            }
            set {
                this.lacquerConstantsField = value;
                this.RaisePropertyChanged("LacquerConstants");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerMaterialGroupSummary", IsNullable=false)]
        public LacquerMaterialGroupSummary[] MaterialGroups {
            get {
                return this.materialGroupsField;
            }
            set {
                this.materialGroupsField = value;
                this.RaisePropertyChanged("MaterialGroups");
            }
        }
        
        /// <remarks/>
        public Discount DiscountMaterial {
            get {
                return this.discountMaterialField;
            }
            set {
                this.discountMaterialField = value;
                this.RaisePropertyChanged("DiscountMaterial");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DisposalCosts {
            get {
                return this.disposalCostsField;
            }
            set {
                this.disposalCostsField = value;
                this.RaisePropertyChanged("DisposalCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal SumMaterialCorrected {
            get {
                return this.sumMaterialCorrectedField;
            }
            set {
                this.sumMaterialCorrectedField = value;
                this.RaisePropertyChanged("SumMaterialCorrected");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class LacquerConstant : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldString idField;
        
        private fieldString descriptionField;
        
        private fieldDecimal priceField;
        
        private fieldString parameterField;
        
        private fieldString unitField;
        
        private fieldInteger constantTypeField;
        
        private fieldBoolean valueInPositionsField;
        
        private fieldBoolean valueForInformationField;
        
        /// <remarks/>
        public fieldString Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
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
        public fieldDecimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }
        
        /// <remarks/>
        public fieldString Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
            }
        }
        
        /// <remarks/>
        public fieldString Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("Unit");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstantType {
            get {
                return this.constantTypeField;
            }
            set {
                this.constantTypeField = value;
                this.RaisePropertyChanged("ConstantType");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ValueInPositions {
            get {
                return this.valueInPositionsField;
            }
            set {
                this.valueInPositionsField = value;
                this.RaisePropertyChanged("ValueInPositions");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ValueForInformation {
            get {
                return this.valueForInformationField;
            }
            set {
                this.valueForInformationField = value;
                this.RaisePropertyChanged("ValueForInformation");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class LacquerMaterialGroupSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private string nameField;
        
        private fieldDecimal unitsField;
        
        private fieldDecimal pricePerUnitField;
        
        private fieldDecimal priceField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
                this.RaisePropertyChanged("Units");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PricePerUnit {
            get {
                return this.pricePerUnitField;
            }
            set {
                this.pricePerUnitField = value;
                this.RaisePropertyChanged("PricePerUnit");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class SurchargesDiscountsCostsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal totalField;

        private fieldDecimal totalSumMaxField;

        /// <remarks/>
        public fieldDecimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalSumMax
        {
            get
            {
                return this.totalSumMaxField;
            }
            set
            {
                this.totalSumMaxField = value;
                this.RaisePropertyChanged("TotalSumMax");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class DeductionsSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal deductionsTotalGrossField;
        
        private fieldDecimal deductionsTotalNetField;
        
        private fieldDecimal deductionsTotalVATField;
        
        private fieldDecimal nfoGeneralSumGrossField;
        
        private fieldDecimal nfoGeneralSumNetField;
        
        private fieldDecimal nfoMaterialSumGrossField;
        
        private fieldDecimal nfoMaterialSumNetField;
        
        private fieldDecimal nfoLacquerSumGrossField;
        
        private fieldDecimal nfoLacquerSumNetField;
        
        private fieldDecimal preDamageSumGrossField;
        
        private fieldDecimal preDamageSumNetField;

        /// <remarks/>
        public fieldDecimal DeductionsTotalGross {
            get {
                return this.deductionsTotalGrossField;
            }
            set {
                this.deductionsTotalGrossField = value;
                this.RaisePropertyChanged("DeductionsTotalGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DeductionsTotalNet {
            get {
                return this.deductionsTotalNetField;
            }
            set {
                this.deductionsTotalNetField = value;
                this.RaisePropertyChanged("DeductionsTotalNet");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DeductionsTotalVAT {
            get {
                return this.deductionsTotalVATField;
            }
            set {
                this.deductionsTotalVATField = value;
                this.RaisePropertyChanged("DeductionsTotalVAT");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoGeneralSumGross {
            get {
                return this.nfoGeneralSumGrossField;
            }
            set {
                this.nfoGeneralSumGrossField = value;
                this.RaisePropertyChanged("NfoGeneralSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoGeneralSumNet {
            get {
                return this.nfoGeneralSumNetField;
            }
            set {
                this.nfoGeneralSumNetField = value;
                this.RaisePropertyChanged("NfoGeneralSumNet");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoMaterialSumGross {
            get {
                return this.nfoMaterialSumGrossField;
            }
            set {
                this.nfoMaterialSumGrossField = value;
                this.RaisePropertyChanged("NfoMaterialSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoMaterialSumNet {
            get {
                return this.nfoMaterialSumNetField;
            }
            set {
                this.nfoMaterialSumNetField = value;
                this.RaisePropertyChanged("NfoMaterialSumNet");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoLacquerSumGross {
            get {
                return this.nfoLacquerSumGrossField;
            }
            set {
                this.nfoLacquerSumGrossField = value;
                this.RaisePropertyChanged("NfoLacquerSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal NfoLacquerSumNet {
            get {
                return this.nfoLacquerSumNetField;
            }
            set {
                this.nfoLacquerSumNetField = value;
                this.RaisePropertyChanged("NfoLacquerSumNet");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PreDamageSumGross {
            get {
                return this.preDamageSumGrossField;
            }
            set {
                this.preDamageSumGrossField = value;
                this.RaisePropertyChanged("PreDamageSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PreDamageSumNet {
            get {
                return this.preDamageSumNetField;
            }
            set {
                this.preDamageSumNetField = value;
                this.RaisePropertyChanged("PreDamageSumNet");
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
