namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Condition : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldDecimal ownerCorrectionPercField;
        
        private fieldDecimal datOwnerCorrectionPercField;
        
        private fieldDecimal ownerCorrectionAmountField;
        
        private fieldDecimal ownerCorrectionAmountGrossField;
        
        private fieldDecimal conditionCorrectionFactorPercField;

        private fieldDecimal datConditionCorrectionFactorPercField;

        private fieldDecimal conditionCorrectionAmountField;

        private fieldDecimal conditionCorrectionAmountGrossField;

        private fieldString40 conditionCorrectionDescriptionField;
        
        private fieldInteger numberOfOwnersField;
        
        private fieldString numberOfOwnersNField;
        
        private fieldString numberOfProprietorsField;
        
        private fieldString accidentDamageField;
        
        private fieldDecimal increaseInValueField;
        
        private fieldDecimal datIncreaseInValueField;

        private fieldDecimal increaseInValueGrossField;

        private fieldDecimal datIncreaseInValueGrossField;

        private fieldString commentIncreaseInValueField;

        private fieldDecimal decreaseInValueField;
        
        private fieldDecimal datDecreaseInValueField;
        
        private fieldDecimal decreaseInValueGrossField;

        private fieldDecimal datDecreaseInValueGrossField;

        private fieldString commentDecreaseInValueField;
        
        private fieldDecimal tiresMountedValueField;

        private fieldDecimal datTiresMountedValueField;

        private fieldDecimal tiresMountedValueGrossField;

        private fieldDecimal datTiresMountedValueGrossField;

        private fieldDecimal tiresUnmountedValueField;

        private fieldDecimal datTiresUnmountedValueField;

        private fieldDecimal tiresUnmountedValueGrossField;

        private fieldDecimal datTiresUnmountedValueGrossField;

        private fieldDecimal repairCostsField;

        private fieldDecimal datRepairCostsField;

        private fieldDecimal repairCostsGrossField;

        private fieldDecimal datRepairCostsGrossField;

        private fieldDecimal conditionSubTotal1Field;

        private fieldDecimal conditionSubTotal1GrossField;

        private fieldDecimal conditionSubTotal2Field;

        private fieldDecimal conditionSubTotal2GrossField;

        private fieldBoolean conditionDataAvailableField;

        private fieldDate nextGeneralInspectionField;

        private fieldDate nextExhaustInspectionField;

        private fieldDate nextServiceDateField;

        private fieldDate lastServiceDateField;

        private fieldInteger nextServiceMileageField;

        private fieldInteger lastServiceMileageField;

        private fieldBoolean repairCostsInTradeMarginField;

        private fieldString conditionCommentField;

        private fieldDecimal damageAmountField;

        private fieldString damageField;

        private fieldDecimal damageExtentField;

        private fieldDate conditionRegistrationDateField;

        private fieldDate conditionDeregistrationDateField;

        private fieldString identificationProcedureStateOfHealthField;

        private fieldDecimal datBatteryStateOfHealthField;

        private fieldDecimal batteryStateOfHealthField;

        private fieldDecimal datBatteryCorrField;

        private fieldDecimal datBatteryCorrGrossField;

        private fieldDecimal batteryCorrField;

        private fieldDecimal batteryCorrGrossField;

        private ValueIncreaseList valueIncreaseListField;

        private ValueDecreaseList valueDecreaseListField;

        private RepairCostList repairCostListField;

        private fieldString commentRepairCostsField;

        private Document[] batteryCertificateField;

        /// <remarks/>
        public fieldDecimal OwnerCorrectionPerc {
            get {
                return this.ownerCorrectionPercField;
            }
            set {
                this.ownerCorrectionPercField = value;
                this.RaisePropertyChanged("OwnerCorrectionPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOwnerCorrectionPerc {
            get {
                return this.datOwnerCorrectionPercField;
            }
            set {
                this.datOwnerCorrectionPercField = value;
                this.RaisePropertyChanged("DatOwnerCorrectionPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OwnerCorrectionAmount {
            get {
                return this.ownerCorrectionAmountField;
            }
            set {
                this.ownerCorrectionAmountField = value;
                this.RaisePropertyChanged("OwnerCorrectionAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OwnerCorrectionAmountGross {
            get {
                return this.ownerCorrectionAmountGrossField;
            }
            set {
                this.ownerCorrectionAmountGrossField = value;
                this.RaisePropertyChanged("OwnerCorrectionAmountGross");
            }
        }

        /// <remarks/>
        public fieldDecimal ConditionCorrectionFactorPerc {
            get {
                return this.conditionCorrectionFactorPercField;
            }
            set {
                this.conditionCorrectionFactorPercField = value;
                this.RaisePropertyChanged("ConditionCorrectionFactorPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatConditionCorrectionFactorPerc {
            get {
                return this.datConditionCorrectionFactorPercField;
            }
            set {
                this.datConditionCorrectionFactorPercField = value;
                this.RaisePropertyChanged("DatConditionCorrectionFactorPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionCorrectionAmount {
            get {
                return this.conditionCorrectionAmountField;
            }
            set {
                this.conditionCorrectionAmountField = value;
                this.RaisePropertyChanged("ConditionCorrectionAmount");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionCorrectionAmountGross {
            get {
                return this.conditionCorrectionAmountGrossField;
            }
            set {
                this.conditionCorrectionAmountGrossField = value;
                this.RaisePropertyChanged("ConditionCorrectionAmountGross");
            }
        }
        
        /// <remarks/>
        public fieldString40 ConditionCorrectionDescription {
            get {
                return this.conditionCorrectionDescriptionField;
            }
            set {
                this.conditionCorrectionDescriptionField = value;
                this.RaisePropertyChanged("ConditionCorrectionDescription");
            }
        }
        
        /// <remarks/>
        public fieldInteger NumberOfOwners {
            get {
                return this.numberOfOwnersField;
            }
            set {
                this.numberOfOwnersField = value;
                this.RaisePropertyChanged("NumberOfOwners");
            }
        }
        
        /// <remarks/>
        public fieldString NumberOfOwnersN {
            get {
                return this.numberOfOwnersNField;
            }
            set {
                this.numberOfOwnersNField = value;
                this.RaisePropertyChanged("NumberOfOwnersN");
            }
        }
        
        /// <remarks/>
        public fieldString NumberOfProprietors {
            get {
                return this.numberOfProprietorsField;
            }
            set {
                this.numberOfProprietorsField = value;
                this.RaisePropertyChanged("NumberOfProprietors");
            }
        }
        
        /// <remarks/>
        public fieldString AccidentDamage {
            get {
                return this.accidentDamageField;
            }
            set {
                this.accidentDamageField = value;
                this.RaisePropertyChanged("AccidentDamage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal IncreaseInValue {
            get {
                return this.increaseInValueField;
            }
            set {
                this.increaseInValueField = value;
                this.RaisePropertyChanged("IncreaseInValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatIncreaseInValue {
            get {
                return this.datIncreaseInValueField;
            }
            set {
                this.datIncreaseInValueField = value;
                this.RaisePropertyChanged("DatIncreaseInValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal IncreaseInValueGross {
            get {
                return this.increaseInValueGrossField;
            }
            set {
                this.increaseInValueGrossField = value;
                this.RaisePropertyChanged("IncreaseInValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatIncreaseInValueGross {
            get {
                return this.datIncreaseInValueGrossField;
            }
            set {
                this.datIncreaseInValueGrossField = value;
                this.RaisePropertyChanged("DatIncreaseInValueGross");
            }
        }
        
        /// <remarks/>
        public fieldString CommentIncreaseInValue {
            get {
                return this.commentIncreaseInValueField;
            }
            set {
                this.commentIncreaseInValueField = value;
                this.RaisePropertyChanged("CommentIncreaseInValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DecreaseInValue {
            get {
                return this.decreaseInValueField;
            }
            set {
                this.decreaseInValueField = value;
                this.RaisePropertyChanged("DecreaseInValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatDecreaseInValue {
            get {
                return this.datDecreaseInValueField;
            }
            set {
                this.datDecreaseInValueField = value;
                this.RaisePropertyChanged("DatDecreaseInValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DecreaseInValueGross {
            get {
                return this.decreaseInValueGrossField;
            }
            set {
                this.decreaseInValueGrossField = value;
                this.RaisePropertyChanged("DecreaseInValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatDecreaseInValueGross {
            get {
                return this.datDecreaseInValueGrossField;
            }
            set {
                this.datDecreaseInValueGrossField = value;
                this.RaisePropertyChanged("DatDecreaseInValueGross");
            }
        }
        
        /// <remarks/>
        public fieldString CommentDecreaseInValue {
            get {
                return this.commentDecreaseInValueField;
            }
            set {
                this.commentDecreaseInValueField = value;
                this.RaisePropertyChanged("CommentDecreaseInValue");
            }
        }

        /// <remarks/>
        public fieldDecimal TiresMountedValue {
            get {
                return this.tiresMountedValueField;
            }
            set {
                this.tiresMountedValueField = value;
                this.RaisePropertyChanged("TiresMountedValue");
            }
        }

        /// <remarks/>
        public fieldDecimal DatTiresMountedValue {
            get {
                return this.datTiresMountedValueField;
            }
            set {
                this.datTiresMountedValueField = value;
                this.RaisePropertyChanged("DatTiresMountedValue");
            }
        }

        /// <remarks/>
        public fieldDecimal TiresMountedValueGross {
            get {
                return this.tiresMountedValueGrossField;
            }
            set {
                this.tiresMountedValueGrossField = value;
                this.RaisePropertyChanged("TiresMountedValueGross");
            }
        }

        /// <remarks/>
        public fieldDecimal DatTiresMountedValueGross {
            get {
                return this.datTiresMountedValueGrossField;
            }
            set {
                this.datTiresMountedValueGrossField = value;
                this.RaisePropertyChanged("DatTiresMountedValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TiresUnmountedValue {
            get {
                return this.tiresUnmountedValueField;
            }
            set {
                this.tiresUnmountedValueField = value;
                this.RaisePropertyChanged("TiresUnmountedValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatTiresUnmountedValue {
            get {
                return this.datTiresUnmountedValueField;
            }
            set {
                this.datTiresUnmountedValueField = value;
                this.RaisePropertyChanged("DatTiresUnmountedValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TiresUnmountedValueGross {
            get {
                return this.tiresUnmountedValueGrossField;
            }
            set {
                this.tiresUnmountedValueGrossField = value;
                this.RaisePropertyChanged("TiresUnmountedValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatTiresUnmountedValueGross {
            get {
                return this.datTiresUnmountedValueGrossField;
            }
            set {
                this.datTiresUnmountedValueGrossField = value;
                this.RaisePropertyChanged("DatTiresUnmountedValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairCosts {
            get {
                return this.repairCostsField;
            }
            set {
                this.repairCostsField = value;
                this.RaisePropertyChanged("RepairCosts");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatRepairCosts {
            get {
                return this.datRepairCostsField;
            }
            set {
                this.datRepairCostsField = value;
                this.RaisePropertyChanged("DatRepairCosts");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairCostsGross {
            get {
                return this.repairCostsGrossField;
            }
            set {
                this.repairCostsGrossField = value;
                this.RaisePropertyChanged("RepairCostsGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatRepairCostsGross {
            get {
                return this.datRepairCostsGrossField;
            }
            set {
                this.datRepairCostsGrossField = value;
                this.RaisePropertyChanged("DatRepairCostsGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionSubTotal1 {
            get {
                return this.conditionSubTotal1Field;
            }
            set {
                this.conditionSubTotal1Field = value;
                this.RaisePropertyChanged("ConditionSubTotal1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionSubTotal1Gross {
            get {
                return this.conditionSubTotal1GrossField;
            }
            set {
                this.conditionSubTotal1GrossField = value;
                this.RaisePropertyChanged("ConditionSubTotal1Gross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionSubTotal2 {
            get {
                return this.conditionSubTotal2Field;
            }
            set {
                this.conditionSubTotal2Field = value;
                this.RaisePropertyChanged("ConditionSubTotal2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConditionSubTotal2Gross {
            get {
                return this.conditionSubTotal2GrossField;
            }
            set {
                this.conditionSubTotal2GrossField = value;
                this.RaisePropertyChanged("ConditionSubTotal2Gross");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ConditionDataAvailable {
            get {
                return this.conditionDataAvailableField;
            }
            set {
                this.conditionDataAvailableField = value;
                this.RaisePropertyChanged("ConditionDataAvailable");
            }
        }
        
        /// <remarks/>
        public fieldDate NextGeneralInspection {
            get {
                return this.nextGeneralInspectionField;
            }
            set {
                this.nextGeneralInspectionField = value;
                this.RaisePropertyChanged("NextGeneralInspection");
            }
        }
        
        /// <remarks/>
        public fieldDate NextExhaustInspection {
            get {
                return this.nextExhaustInspectionField;
            }
            set {
                this.nextExhaustInspectionField = value;
                this.RaisePropertyChanged("NextExhaustInspection");
            }
        }
        
        /// <remarks/>
        public fieldDate NextServiceDate {
            get {
                return this.nextServiceDateField;
            }
            set {
                this.nextServiceDateField = value;
                this.RaisePropertyChanged("NextServiceDate");
            }
        }
        
        /// <remarks/>
        public fieldDate LastServiceDate {
            get {
                return this.lastServiceDateField;
            }
            set {
                this.lastServiceDateField = value;
                this.RaisePropertyChanged("LastServiceDate");
            }
        }
        
        /// <remarks/>
        public fieldInteger NextServiceMileage {
            get {
                return this.nextServiceMileageField;
            }
            set {
                this.nextServiceMileageField = value;
                this.RaisePropertyChanged("NextServiceMileage");
            }
        }
        
        /// <remarks/>
        public fieldInteger LastServiceMileage {
            get {
                return this.lastServiceMileageField;
            }
            set {
                this.lastServiceMileageField = value;
                this.RaisePropertyChanged("LastServiceMileage");
            }
        }
        
        /// <remarks/>
        public fieldBoolean RepairCostsInTradeMargin {
            get {
                return this.repairCostsInTradeMarginField;
            }
            set {
                this.repairCostsInTradeMarginField = value;
                this.RaisePropertyChanged("RepairCostsInTradeMargin");
            }
        }
        
        /// <remarks/>
        public fieldString ConditionComment {
            get {
                return this.conditionCommentField;
            }
            set {
                this.conditionCommentField = value;
                this.RaisePropertyChanged("ConditionComment");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DamageAmount {
            get {
                return this.damageAmountField;
            }
            set {
                this.damageAmountField = value;
                this.RaisePropertyChanged("DamageAmount");
            }
        }
        
        /// <remarks/>
        public fieldString Damage {
            get {
                return this.damageField;
            }
            set {
                this.damageField = value;
                this.RaisePropertyChanged("Damage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DamageExtent {
            get {
                return this.damageExtentField;
            }
            set {
                this.damageExtentField = value;
                this.RaisePropertyChanged("DamageExtent");
            }
        }
        
        /// <remarks/>
        public fieldDate ConditionRegistrationDate {
            get {
                return this.conditionRegistrationDateField;
            }
            set {
                this.conditionRegistrationDateField = value;
                this.RaisePropertyChanged("ConditionRegistrationDate");
            }
        }
        
        /// <remarks/>
        public fieldDate ConditionDeregistrationDate {
            get {
                return this.conditionDeregistrationDateField;
            }
            set {
                this.conditionDeregistrationDateField = value;
                this.RaisePropertyChanged("ConditionDeregistrationDate");
            }
        }
        
        /// <remarks/>
        public fieldString IdentificationProcedureStateOfHealth {
            get {
                return this.identificationProcedureStateOfHealthField;
            }
            set {
                this.identificationProcedureStateOfHealthField = value;
                this.RaisePropertyChanged("IdentificationProcedureStateOfHealth");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatBatteryStateOfHealth {
            get {
                return this.datBatteryStateOfHealthField;
            }
            set {
                this.datBatteryStateOfHealthField = value;
                this.RaisePropertyChanged("DatBatteryStateOfHealth");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BatteryStateOfHealth {
            get {
                return this.batteryStateOfHealthField;
            }
            set {
                this.batteryStateOfHealthField = value;
                this.RaisePropertyChanged("BatteryStateOfHealth");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatBatteryCorr {
            get {
                return this.datBatteryCorrField;
            }
            set {
                this.datBatteryCorrField = value;
                this.RaisePropertyChanged("DatBatteryCorr");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatBatteryCorrGross {
            get {
                return this.datBatteryCorrGrossField;
            }
            set {
                this.datBatteryCorrGrossField = value;
                this.RaisePropertyChanged("DatBatteryCorrGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BatteryCorr {
            get {
                return this.batteryCorrField;
            }
            set {
                this.batteryCorrField = value;
                this.RaisePropertyChanged("BatteryCorr");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BatteryCorrGross {
            get {
                return this.batteryCorrGrossField;
            }
            set {
                this.batteryCorrGrossField = value;
                this.RaisePropertyChanged("BatteryCorrGross");
            }
        }
        
        /// <remarks/>
        public ValueIncreaseList ValueIncreaseList {
            get {
                return this.valueIncreaseListField;
            }
            set {
                this.valueIncreaseListField = value;
                this.RaisePropertyChanged("ValueIncreaseList");
            }
        }
        
        /// <remarks/>
        public ValueDecreaseList ValueDecreaseList {
            get {
                return this.valueDecreaseListField;
            }
            set {
                this.valueDecreaseListField = value;
                this.RaisePropertyChanged("ValueDecreaseList");
            }
        }
        
        /// <remarks/>
        public RepairCostList RepairCostList {
            get {
                return this.repairCostListField;
            }
            set {
                this.repairCostListField = value;
                this.RaisePropertyChanged("RepairCostList");
            }
        }
        
        /// <remarks/>
        public fieldString CommentRepairCosts {
            get {
                return this.commentRepairCostsField;
            }
            set {
                this.commentRepairCostsField = value;
                this.RaisePropertyChanged("CommentRepairCosts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Document", IsNullable=false)]
        public Document[] BatteryCertificate {
            get {
                return this.batteryCertificateField;
            }
            set {
                this.batteryCertificateField = value;
                this.RaisePropertyChanged("BatteryCertificate");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class ValueIncreaseList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DetailPosition[] detailPositionListField;
        
        private fieldDecimal valueIncreaseSumField;
        
        private fieldDecimal valueIncreaseSumGrossField;
        
        private fieldDecimal datValueIncreaseSumField;
        
        private fieldDecimal datValueIncreaseSumGrossField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DetailPosition", IsNullable=false)]
        public DetailPosition[] DetailPositionList {
            get {
                return this.detailPositionListField;
            }
            set {
                this.detailPositionListField = value;
                this.RaisePropertyChanged("DetailPositionList");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueIncreaseSum {
            get {
                return this.valueIncreaseSumField;
            }
            set {
                this.valueIncreaseSumField = value;
                this.RaisePropertyChanged("ValueIncreaseSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueIncreaseSumGross {
            get {
                return this.valueIncreaseSumGrossField;
            }
            set {
                this.valueIncreaseSumGrossField = value;
                this.RaisePropertyChanged("ValueIncreaseSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatValueIncreaseSum {
            get {
                return this.datValueIncreaseSumField;
            }
            set {
                this.datValueIncreaseSumField = value;
                this.RaisePropertyChanged("DatValueIncreaseSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatValueIncreaseSumGross {
            get {
                return this.datValueIncreaseSumGrossField;
            }
            set {
                this.datValueIncreaseSumGrossField = value;
                this.RaisePropertyChanged("DatValueIncreaseSumGross");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class DetailPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString idField;
        
        private fieldString descriptionField;

        private fieldDecimal valueNetField;

        private fieldDecimal valueGrossField;

        private fieldDecimal baseValuePercentageField;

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
        public fieldDecimal ValueNet {
            get {
                return this.valueNetField;
            }
            set {
                this.valueNetField = value;
                this.RaisePropertyChanged("ValueNet");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueGross {
            get {
                return this.valueGrossField;
            }
            set {
                this.valueGrossField = value;
                this.RaisePropertyChanged("ValueGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BaseValuePercentage {
            get {
                return this.baseValuePercentageField;
            }
            set {
                this.baseValuePercentageField = value;
                this.RaisePropertyChanged("BaseValuePercentage");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class ValueDecreaseList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DetailPosition[] detailPositionListField;
        
        private fieldDecimal valueDecreaseSumField;
        
        private fieldDecimal valueDecreaseSumGrossField;
        
        private fieldDecimal datValueDecreaseSumField;
        
        private fieldDecimal datValueDecreaseSumGrossField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DetailPosition", IsNullable=false)]
        public DetailPosition[] DetailPositionList {
            get {
                return this.detailPositionListField;
            }
            set {
                this.detailPositionListField = value;
                this.RaisePropertyChanged("DetailPositionList");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueDecreaseSum {
            get {
                return this.valueDecreaseSumField;
            }
            set {
                this.valueDecreaseSumField = value;
                this.RaisePropertyChanged("ValueDecreaseSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueDecreaseSumGross {
            get {
                return this.valueDecreaseSumGrossField;
            }
            set {
                this.valueDecreaseSumGrossField = value;
                this.RaisePropertyChanged("ValueDecreaseSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatValueDecreaseSum {
            get {
                return this.datValueDecreaseSumField;
            }
            set {
                this.datValueDecreaseSumField = value;
                this.RaisePropertyChanged("DatValueDecreaseSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatValueDecreaseSumGross {
            get {
                return this.datValueDecreaseSumGrossField;
            }
            set {
                this.datValueDecreaseSumGrossField = value;
                this.RaisePropertyChanged("DatValueDecreaseSumGross");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class RepairCostList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DetailPosition[] detailPositionListField;
        
        private fieldDecimal repairCostSumField;
        
        private fieldDecimal repairCostSumGrossField;
        
        private fieldDecimal datRepairCostSumField;
        
        private fieldDecimal datRepairCostSumGrossField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DetailPosition", IsNullable=false)]
        public DetailPosition[] DetailPositionList {
            get {
                return this.detailPositionListField;
            }
            set {
                this.detailPositionListField = value;
                this.RaisePropertyChanged("DetailPositionList");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairCostSum {
            get {
                return this.repairCostSumField;
            }
            set {
                this.repairCostSumField = value;
                this.RaisePropertyChanged("RepairCostSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal RepairCostSumGross {
            get {
                return this.repairCostSumGrossField;
            }
            set {
                this.repairCostSumGrossField = value;
                this.RaisePropertyChanged("RepairCostSumGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatRepairCostSum {
            get {
                return this.datRepairCostSumField;
            }
            set {
                this.datRepairCostSumField = value;
                this.RaisePropertyChanged("DatRepairCostSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatRepairCostSumGross {
            get {
                return this.datRepairCostSumGrossField;
            }
            set {
                this.datRepairCostSumGrossField = value;
                this.RaisePropertyChanged("DatRepairCostSumGross");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Document : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString descriptionField;
        
        private fieldBinary document1Field;
        
        private fieldBoolean forValuationField;
        
        private fieldBoolean forRepairCalculationField;

        private fieldBoolean forMarketplaceField;

        private fieldString documentTypeField;
        
        private fieldString originField;
        
        private fieldDateTime lastModificationField;
        
        private fieldInteger documentNumberField;
        
        private fieldString realFilenameField;
        
        private fieldString documentIdField;
        
        private fieldString relativePathField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Document")]
        public fieldBinary Document1 {
            get {
                return this.document1Field;
            }
            set {
                this.document1Field = value;
                this.RaisePropertyChanged("Document1");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ForValuation {
            get {
                return this.forValuationField;
            }
            set {
                this.forValuationField = value;
                this.RaisePropertyChanged("ForValuation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ForRepairCalculation {
            get {
                return this.forRepairCalculationField;
            }
            set {
                this.forRepairCalculationField = value;
                this.RaisePropertyChanged("ForRepairCalculation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ForMarketplace {
            get {
                return this.forMarketplaceField;
            }
            set {
                this.forMarketplaceField = value;
                this.RaisePropertyChanged("ForMarketplace");
            }
        }
        
        /// <remarks/>
        public fieldString DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        /// <remarks/>
        public fieldString Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        /// <remarks/>
        public fieldDateTime LastModification {
            get {
                return this.lastModificationField;
            }
            set {
                this.lastModificationField = value;
                this.RaisePropertyChanged("LastModification");
            }
        }
        
        /// <remarks/>
        public fieldInteger DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
                this.RaisePropertyChanged("DocumentNumber");
            }
        }
        
        /// <remarks/>
        public fieldString RealFilename {
            get {
                return this.realFilenameField;
            }
            set {
                this.realFilenameField = value;
                this.RaisePropertyChanged("RealFilename");
            }
        }
        
        /// <remarks/>
        public fieldString DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
                this.RaisePropertyChanged("DocumentId");
            }
        }
        
        /// <remarks/>
        public fieldString RelativePath {
            get {
                return this.relativePathField;
            }
            set {
                this.relativePathField = value;
                this.RaisePropertyChanged("RelativePath");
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
