namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class MTPLWearRus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString wearGroupField;
        
        private fieldDecimal wearAgeField;
        
        private fieldInteger wearMileageField;
        
        private fieldDecimal wearAdditionalField;
        
        private fieldDecimal wearPercentField;
        
        private fieldDecimal wearPriceField;
        
        /// <remarks/>
        public fieldString WearGroup {
            get {
                return this.wearGroupField;
            }
            set {
                this.wearGroupField = value;
                this.RaisePropertyChanged("WearGroup");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearAge {
            get {
                return this.wearAgeField;
            }
            set {
                this.wearAgeField = value;
                this.RaisePropertyChanged("WearAge");
            }
        }
        
        /// <remarks/>
        public fieldInteger WearMileage {
            get {
                return this.wearMileageField;
            }
            set {
                this.wearMileageField = value;
                this.RaisePropertyChanged("WearMileage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearAdditional {
            get {
                return this.wearAdditionalField;
            }
            set {
                this.wearAdditionalField = value;
                this.RaisePropertyChanged("WearAdditional");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearPercent {
            get {
                return this.wearPercentField;
            }
            set {
                this.wearPercentField = value;
                this.RaisePropertyChanged("WearPercent");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WearPrice {
            get {
                return this.wearPriceField;
            }
            set {
                this.wearPriceField = value;
                this.RaisePropertyChanged("WearPrice");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class parkingDentPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dentNumberField;
        
        private fieldInteger dentSizeField;
        
        private fieldBoolean highStrengthOrAluminiumField;
        
        private fieldBoolean adhesiveMaterialField;
        
        private fieldBoolean outOfReachField;
        
        private fieldBoolean edgeOrFoldField;
        
        private fieldBoolean pointyOrDeepField;
        
        private fieldBoolean overstretchedField;
        
        private fieldBoolean polishedScratchesField;
        
        /// <remarks/>
        public fieldInteger DentNumber {
            get {
                return this.dentNumberField;
            }
            set {
                this.dentNumberField = value;
                this.RaisePropertyChanged("DentNumber");
            }
        }
        
        /// <remarks/>
        public fieldInteger DentSize {
            get {
                return this.dentSizeField;
            }
            set {
                this.dentSizeField = value;
                this.RaisePropertyChanged("DentSize");
            }
        }
        
        /// <remarks/>
        public fieldBoolean HighStrengthOrAluminium {
            get {
                return this.highStrengthOrAluminiumField;
            }
            set {
                this.highStrengthOrAluminiumField = value;
                this.RaisePropertyChanged("HighStrengthOrAluminium");
            }
        }
        
        /// <remarks/>
        public fieldBoolean AdhesiveMaterial {
            get {
                return this.adhesiveMaterialField;
            }
            set {
                this.adhesiveMaterialField = value;
                this.RaisePropertyChanged("AdhesiveMaterial");
            }
        }
        
        /// <remarks/>
        public fieldBoolean OutOfReach {
            get {
                return this.outOfReachField;
            }
            set {
                this.outOfReachField = value;
                this.RaisePropertyChanged("OutOfReach");
            }
        }
        
        /// <remarks/>
        public fieldBoolean EdgeOrFold {
            get {
                return this.edgeOrFoldField;
            }
            set {
                this.edgeOrFoldField = value;
                this.RaisePropertyChanged("EdgeOrFold");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PointyOrDeep {
            get {
                return this.pointyOrDeepField;
            }
            set {
                this.pointyOrDeepField = value;
                this.RaisePropertyChanged("PointyOrDeep");
            }
        }
        
        /// <remarks/>
        public fieldBoolean Overstretched {
            get {
                return this.overstretchedField;
            }
            set {
                this.overstretchedField = value;
                this.RaisePropertyChanged("Overstretched");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PolishedScratches {
            get {
                return this.polishedScratchesField;
            }
            set {
                this.polishedScratchesField = value;
                this.RaisePropertyChanged("PolishedScratches");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class iflPositionData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private iflWorkData[] iflWorkDataField;
        
        private iflWorkData[] iflLacquerDataField;
        
        private iflMaterialData[] iflMaterialDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IflWorkData", Order=0)]
        public iflWorkData[] IflWorkData {
            get {
                return this.iflWorkDataField;
            }
            set {
                this.iflWorkDataField = value;
                this.RaisePropertyChanged("IflWorkData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IflLacquerData", Order=1)]
        public iflWorkData[] IflLacquerData {
            get {
                return this.iflLacquerDataField;
            }
            set {
                this.iflLacquerDataField = value;
                this.RaisePropertyChanged("IflLacquerData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IflMaterialData", Order=2)]
        public iflMaterialData[] IflMaterialData {
            get {
                return this.iflMaterialDataField;
            }
            set {
                this.iflMaterialDataField = value;
                this.RaisePropertyChanged("IflMaterialData");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class iflWorkData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger amountField;
        
        private fieldDecimal timeField;
        
        /// <remarks/>
        public fieldInteger Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("Time");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class iflMaterialData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger amountField;
        
        private fieldDecimal priceField;
        
        /// <remarks/>
        public fieldInteger Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class calcResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MaterialPosition[] materialPositionsField;
        
        private MaterialPosition[] materialPositionsMaintenanceField;
        
        private AdditionalCostsPosition[] additionalCostsPositionsField;
        
        private AdditionalCostsPosition[] additionalCostsPositionsMaintenanceField;
        
        private ExtensionPosition[] extensionPositionsField;
        
        private LabourPositions labourPositionsField;

        private LabourPositions labourPositionsMaintenanceField;

        private LacquerPositions lacquerPositionsField;
        
        private SurchargeDiscountPosition[] surchargesDiscountsField;
        
        private DiscountPosition[] discountPositionsField;
        
        private DeductiblePartsPosition[] deductionsPositionsField;
        
        private DeductiblePartsPosition[] deductiblePartsPositionsField;
        
        private InspectionPosition[] inspectionPositionsField;
        
        private fieldDate priceDateField;
        
        private CalculationSummary repairCalculationSummaryField;
        
        private repairProtocol materialProtocolField;
        
        private repairProtocol labourProtocolField;
        
        private repairProtocol lacquerProtocolField;
        
        private CalculationProtocol calcProtocolField;
        
        private legend[] legendsField;
        
        private fieldString calcTypeField;
        
        private BlanketCalculation blanketCalculationField;
        
        private fieldString printDataField;
        
        private DamageSegment[] damageSegmentationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MaterialPosition", IsNullable=false)]
        public MaterialPosition[] MaterialPositions {
            get {
                return this.materialPositionsField;
            }
            set {
                this.materialPositionsField = value;
                this.RaisePropertyChanged("MaterialPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MaterialPosition", IsNullable=false)]
        public MaterialPosition[] MaterialPositionsMaintenance {
            get {
                return this.materialPositionsMaintenanceField;
            }
            set {
                this.materialPositionsMaintenanceField = value;
                this.RaisePropertyChanged("MaterialPositionsMaintenance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalCostsPosition", IsNullable=false)]
        public AdditionalCostsPosition[] AdditionalCostsPositions {
            get {
                return this.additionalCostsPositionsField;
            }
            set {
                this.additionalCostsPositionsField = value;
                this.RaisePropertyChanged("AdditionalCostsPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalCostsPosition", IsNullable=false)]
        public AdditionalCostsPosition[] AdditionalCostsPositionsMaintenance {
            get {
                return this.additionalCostsPositionsMaintenanceField;
            }
            set {
                this.additionalCostsPositionsMaintenanceField = value;
                this.RaisePropertyChanged("AdditionalCostsPositionsMaintenance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ExtensionPosition", IsNullable=false)]
        public ExtensionPosition[] ExtensionPositions {
            get {
                return this.extensionPositionsField;
            }
            set {
                this.extensionPositionsField = value;
                this.RaisePropertyChanged("ExtensionPositions");
            }
        }
        
        /// <remarks/>
        public LabourPositions LabourPositions {
            get {
                return this.labourPositionsField;
            }
            set {
                this.labourPositionsField = value;
                this.RaisePropertyChanged("LabourPositions");
            }
        }

        /// <remarks/>
        public LabourPositions LabourPositionsMaintenance {
            get {
                return this.labourPositionsMaintenanceField;
            }
            set {
                this.labourPositionsMaintenanceField = value;
                this.RaisePropertyChanged("LabourPositionsMaintenance");
            }
        }

        /// <remarks/>
        public LacquerPositions LacquerPositions {
            get {
                return this.lacquerPositionsField;
            }
            set {
                this.lacquerPositionsField = value;
                this.RaisePropertyChanged("LacquerPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SurchargeDiscountPosition[] SurchargesDiscounts {
            get {
                return this.surchargesDiscountsField;
            }
            set {
                this.surchargesDiscountsField = value;
                this.RaisePropertyChanged("SurchargesDiscounts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountPosition", IsNullable=false)]
        public DiscountPosition[] DiscountPositions {
            get {
                return this.discountPositionsField;
            }
            set {
                this.discountPositionsField = value;
                this.RaisePropertyChanged("DiscountPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DeductiblePartsPosition", IsNullable=false)]
        public DeductiblePartsPosition[] DeductionsPositions {
            get {
                return this.deductionsPositionsField;
            }
            set {
                this.deductionsPositionsField = value;
                this.RaisePropertyChanged("DeductionsPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DeductiblePartsPosition", IsNullable=false)]
        public DeductiblePartsPosition[] DeductiblePartsPositions {
            get {
                return this.deductiblePartsPositionsField;
            }
            set {
                this.deductiblePartsPositionsField = value;
                this.RaisePropertyChanged("DeductiblePartsPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InspectionPosition", IsNullable=false)]
        public InspectionPosition[] InspectionPositions {
            get {
                return this.inspectionPositionsField;
            }
            set {
                this.inspectionPositionsField = value;
                this.RaisePropertyChanged("InspectionPositions");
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
        public CalculationSummary RepairCalculationSummary {
            get {
                return this.repairCalculationSummaryField;
            }
            set {
                this.repairCalculationSummaryField = value;
                this.RaisePropertyChanged("RepairCalculationSummary");
            }
        }
        
        /// <remarks/>
        public repairProtocol MaterialProtocol {
            get {
                return this.materialProtocolField;
            }
            set {
                this.materialProtocolField = value;
                this.RaisePropertyChanged("MaterialProtocol");
            }
        }
        
        /// <remarks/>
        public repairProtocol LabourProtocol {
            get {
                return this.labourProtocolField;
            }
            set {
                this.labourProtocolField = value;
                this.RaisePropertyChanged("LabourProtocol");
            }
        }
        
        /// <remarks/>
        public repairProtocol LacquerProtocol {
            get {
                return this.lacquerProtocolField;
            }
            set {
                this.lacquerProtocolField = value;
                this.RaisePropertyChanged("LacquerProtocol");
            }
        }
        
        /// <remarks/>
        public CalculationProtocol CalcProtocol {
            get {
                return this.calcProtocolField;
            }
            set {
                this.calcProtocolField = value;
                this.RaisePropertyChanged("CalcProtocol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("legends", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public legend[] Legends {
            get {
                return this.legendsField;
            }
            set {
                this.legendsField = value;
                this.RaisePropertyChanged("Legends");
            }
        }
        
        /// <remarks/>
        public fieldString CalcType {
            get {
                return this.calcTypeField;
            }
            set {
                this.calcTypeField = value;
                this.RaisePropertyChanged("CalcType");
            }
        }
        
        /// <remarks/>
        public BlanketCalculation BlanketCalculation {
            get {
                return this.blanketCalculationField;
            }
            set {
                this.blanketCalculationField = value;
                this.RaisePropertyChanged("BlanketCalculation");
            }
        }
        
        /// <remarks/>
        public fieldString PrintData {
            get {
                return this.printDataField;
            }
            set {
                this.printDataField = value;
                this.RaisePropertyChanged("PrintData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DamageSegment", IsNullable=false)]
        public DamageSegment[] DamageSegmentation {
            get {
                return this.damageSegmentationField;
            }
            set {
                this.damageSegmentationField = value;
                this.RaisePropertyChanged("DamageSegmentation");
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
