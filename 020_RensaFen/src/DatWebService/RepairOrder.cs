namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class SurchargeSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString idField;
        
        private fieldString countryField;
        
        private fieldString designationField;
        
        private fieldDecimal workingTypeField;
        
        private fieldDecimal priceSTDField;
        
        private fieldDecimal priceAEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
                this.RaisePropertyChanged("designation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldDecimal workingType {
            get {
                return this.workingTypeField;
            }
            set {
                this.workingTypeField = value;
                this.RaisePropertyChanged("workingType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldDecimal priceSTD {
            get {
                return this.priceSTDField;
            }
            set {
                this.priceSTDField = value;
                this.RaisePropertyChanged("priceSTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldDecimal priceAE {
            get {
                return this.priceAEField;
            }
            set {
                this.priceAEField = value;
                this.RaisePropertyChanged("priceAE");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class SettingsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string levelField;
        
        private string nameField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("level");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDateTime damageDateField;
        
        private string repairCoverageField;
        
        private fieldString orderNumberField;
        
        private fieldString invoiceNumberField;
        
        private fieldString jobNumberField;
        
        private fieldString damageNumberField;
        
        private fieldString policyNumberField;
        
        private fieldBoolean retentionField;
        
        private fieldDecimal retentionAmountField;
        
        private fieldDecimal billingCategoryField;
        
        private fieldString insuranceIdField;
        
        private fieldString insuranceGroupIdField;
        
        private fieldString serviceProviderIdField;
        
        private fieldString insuranceTypeField;
        
        private fieldString lossLocationField;
        
        private fieldInteger damageTypeField;
        
        private fieldDate inspectionDateField;
        
        private fieldBoolean declarationOfAssignmentField;
        
        private fieldBoolean insuranceCaseField;
        
        private fieldDateTime creationDateTimeField;
        
        private AdditionalData additionalDataField;
        
        private MetaPosition[] metaPositionsField;
        
        private fieldString insuranceNumberField;
        
        private fieldString insuranceAgencyField;
        
        private fieldInteger typeOfInsuranceField;
        
        private fieldDateTime invoiceDateField;
        
        private fieldString3 countryFlagDamageEventField;
        
        private fieldString40 insuranceNameField;
        
        private fieldString tokenContributionInInsuranceCaseField;
        
        private fieldBoolean deletedField;
        
        private fieldString gDVRoutingTypeField;
        
        private fieldString commentField;
        
        private DATProcessIdComment[] dATProcessIdCommentListField;
        
        private fieldInteger estimatedRepairTimeInDaysField;
        
        private fieldBoolean replacementCarField;
        
        private fieldInteger replacementCarTimeInDaysField;
        
        private fieldDecimal replacementCarCostsField;
        
        private fieldString otherCostsDescriptionField;
        
        private fieldDecimal otherCostsField;
        
        private fieldDecimal towingRecoveryCostsField;
        
        private fieldString otherDeductionsDescriptionField;
        
        private fieldDecimal otherDeductionsField;
        
        private fieldDecimal repairAgreementExclVATField;
        
        private fieldString externalProcessIdField;
        
        private fieldString externalCalculationIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldDateTime DamageDate {
            get {
                return this.damageDateField;
            }
            set {
                this.damageDateField = value;
                this.RaisePropertyChanged("DamageDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RepairCoverage {
            get {
                return this.repairCoverageField;
            }
            set {
                this.repairCoverageField = value;
                this.RaisePropertyChanged("RepairCoverage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldString OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public fieldString InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public fieldString JobNumber {
            get {
                return this.jobNumberField;
            }
            set {
                this.jobNumberField = value;
                this.RaisePropertyChanged("JobNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public fieldString DamageNumber {
            get {
                return this.damageNumberField;
            }
            set {
                this.damageNumberField = value;
                this.RaisePropertyChanged("DamageNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public fieldString PolicyNumber {
            get {
                return this.policyNumberField;
            }
            set {
                this.policyNumberField = value;
                this.RaisePropertyChanged("PolicyNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fieldBoolean Retention {
            get {
                return this.retentionField;
            }
            set {
                this.retentionField = value;
                this.RaisePropertyChanged("Retention");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public fieldDecimal RetentionAmount {
            get {
                return this.retentionAmountField;
            }
            set {
                this.retentionAmountField = value;
                this.RaisePropertyChanged("RetentionAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public fieldDecimal BillingCategory {
            get {
                return this.billingCategoryField;
            }
            set {
                this.billingCategoryField = value;
                this.RaisePropertyChanged("BillingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public fieldString InsuranceId {
            get {
                return this.insuranceIdField;
            }
            set {
                this.insuranceIdField = value;
                this.RaisePropertyChanged("InsuranceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public fieldString InsuranceGroupId {
            get {
                return this.insuranceGroupIdField;
            }
            set {
                this.insuranceGroupIdField = value;
                this.RaisePropertyChanged("InsuranceGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public fieldString ServiceProviderId {
            get {
                return this.serviceProviderIdField;
            }
            set {
                this.serviceProviderIdField = value;
                this.RaisePropertyChanged("ServiceProviderId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public fieldString InsuranceType {
            get {
                return this.insuranceTypeField;
            }
            set {
                this.insuranceTypeField = value;
                this.RaisePropertyChanged("InsuranceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public fieldString LossLocation {
            get {
                return this.lossLocationField;
            }
            set {
                this.lossLocationField = value;
                this.RaisePropertyChanged("LossLocation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public fieldInteger DamageType {
            get {
                return this.damageTypeField;
            }
            set {
                this.damageTypeField = value;
                this.RaisePropertyChanged("DamageType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public fieldDate InspectionDate {
            get {
                return this.inspectionDateField;
            }
            set {
                this.inspectionDateField = value;
                this.RaisePropertyChanged("InspectionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public fieldBoolean DeclarationOfAssignment {
            get {
                return this.declarationOfAssignmentField;
            }
            set {
                this.declarationOfAssignmentField = value;
                this.RaisePropertyChanged("DeclarationOfAssignment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public fieldBoolean InsuranceCase {
            get {
                return this.insuranceCaseField;
            }
            set {
                this.insuranceCaseField = value;
                this.RaisePropertyChanged("InsuranceCase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public fieldDateTime CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
                this.RaisePropertyChanged("CreationDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public AdditionalData AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
                this.RaisePropertyChanged("AdditionalData");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public fieldString InsuranceNumber {
            get {
                return this.insuranceNumberField;
            }
            set {
                this.insuranceNumberField = value;
                this.RaisePropertyChanged("InsuranceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public fieldString InsuranceAgency {
            get {
                return this.insuranceAgencyField;
            }
            set {
                this.insuranceAgencyField = value;
                this.RaisePropertyChanged("InsuranceAgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public fieldInteger TypeOfInsurance {
            get {
                return this.typeOfInsuranceField;
            }
            set {
                this.typeOfInsuranceField = value;
                this.RaisePropertyChanged("TypeOfInsurance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public fieldDateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
                this.RaisePropertyChanged("InvoiceDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public fieldString3 CountryFlagDamageEvent {
            get {
                return this.countryFlagDamageEventField;
            }
            set {
                this.countryFlagDamageEventField = value;
                this.RaisePropertyChanged("CountryFlagDamageEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public fieldString40 InsuranceName {
            get {
                return this.insuranceNameField;
            }
            set {
                this.insuranceNameField = value;
                this.RaisePropertyChanged("InsuranceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public fieldString TokenContributionInInsuranceCase {
            get {
                return this.tokenContributionInInsuranceCaseField;
            }
            set {
                this.tokenContributionInInsuranceCaseField = value;
                this.RaisePropertyChanged("TokenContributionInInsuranceCase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public fieldBoolean Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
                this.RaisePropertyChanged("Deleted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public fieldString GDVRoutingType {
            get {
                return this.gDVRoutingTypeField;
            }
            set {
                this.gDVRoutingTypeField = value;
                this.RaisePropertyChanged("GDVRoutingType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public fieldString Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=32)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DATProcessIdComment", IsNullable=false)]
        public DATProcessIdComment[] DATProcessIdCommentList {
            get {
                return this.dATProcessIdCommentListField;
            }
            set {
                this.dATProcessIdCommentListField = value;
                this.RaisePropertyChanged("DATProcessIdCommentList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public fieldInteger EstimatedRepairTimeInDays {
            get {
                return this.estimatedRepairTimeInDaysField;
            }
            set {
                this.estimatedRepairTimeInDaysField = value;
                this.RaisePropertyChanged("EstimatedRepairTimeInDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public fieldBoolean ReplacementCar {
            get {
                return this.replacementCarField;
            }
            set {
                this.replacementCarField = value;
                this.RaisePropertyChanged("ReplacementCar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public fieldInteger ReplacementCarTimeInDays {
            get {
                return this.replacementCarTimeInDaysField;
            }
            set {
                this.replacementCarTimeInDaysField = value;
                this.RaisePropertyChanged("ReplacementCarTimeInDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public fieldDecimal ReplacementCarCosts {
            get {
                return this.replacementCarCostsField;
            }
            set {
                this.replacementCarCostsField = value;
                this.RaisePropertyChanged("ReplacementCarCosts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public fieldString OtherCostsDescription {
            get {
                return this.otherCostsDescriptionField;
            }
            set {
                this.otherCostsDescriptionField = value;
                this.RaisePropertyChanged("OtherCostsDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public fieldDecimal OtherCosts {
            get {
                return this.otherCostsField;
            }
            set {
                this.otherCostsField = value;
                this.RaisePropertyChanged("OtherCosts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public fieldDecimal TowingRecoveryCosts {
            get {
                return this.towingRecoveryCostsField;
            }
            set {
                this.towingRecoveryCostsField = value;
                this.RaisePropertyChanged("TowingRecoveryCosts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public fieldString OtherDeductionsDescription {
            get {
                return this.otherDeductionsDescriptionField;
            }
            set {
                this.otherDeductionsDescriptionField = value;
                this.RaisePropertyChanged("OtherDeductionsDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public fieldDecimal OtherDeductions {
            get {
                return this.otherDeductionsField;
            }
            set {
                this.otherDeductionsField = value;
                this.RaisePropertyChanged("OtherDeductions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public fieldDecimal RepairAgreementExclVAT {
            get {
                return this.repairAgreementExclVATField;
            }
            set {
                this.repairAgreementExclVATField = value;
                this.RaisePropertyChanged("RepairAgreementExclVAT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public fieldString ExternalProcessId {
            get {
                return this.externalProcessIdField;
            }
            set {
                this.externalProcessIdField = value;
                this.RaisePropertyChanged("ExternalProcessId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public fieldString ExternalCalculationId {
            get {
                return this.externalCalculationIdField;
            }
            set {
                this.externalCalculationIdField = value;
                this.RaisePropertyChanged("ExternalCalculationId");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class AdditionalData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string partnerField;
        
        private bool foreignBrandField;
        
        private CalculationWage[] calculationWagesField;
        
        private MetaPosition[] metaPositionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partner {
            get {
                return this.partnerField;
            }
            set {
                this.partnerField = value;
                this.RaisePropertyChanged("partner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool foreignBrand {
            get {
                return this.foreignBrandField;
            }
            set {
                this.foreignBrandField = value;
                this.RaisePropertyChanged("foreignBrand");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CalculationWage", IsNullable=false)]
        public CalculationWage[] CalculationWages {
            get {
                return this.calculationWagesField;
            }
            set {
                this.calculationWagesField = value;
                this.RaisePropertyChanged("CalculationWages");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CalculationWage : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string typeField;
        
        private decimal valueField;
        
        private bool valueFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
                this.RaisePropertyChanged("valueSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DATProcessIdComment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString descriptionField;
        
        private string commentField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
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
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class SparePartPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString dATProcessIdNameField;
        
        private fieldString partNumberField;
        
        private fieldString partNumberManufacturerField;
        
        private fieldString descriptionField;
        
        private decimal lastUPEField;
        
        private bool lastUPEFieldSpecified;
        
        private fieldDateTime lastUPEDateField;
        
        private decimal secondtoLastUPEField;
        
        private bool secondtoLastUPEFieldSpecified;
        
        private fieldDateTime secondtoLastUPEDateField;
        
        private decimal thirdtoLastUPEField;
        
        private bool thirdtoLastUPEFieldSpecified;
        
        private fieldDateTime thirdtoLastUPEDateField;
        
        private decimal fourthtoLastUPEField;
        
        private bool fourthtoLastUPEFieldSpecified;
        
        private fieldDateTime fourthtoLastUPEDateField;
        
        private EquipmentPosition[] equipmentPositionsField;
        
        private fieldBoolean orderableField;
        
        private decimal workTimeMinField;
        
        private bool workTimeMinFieldSpecified;
        
        private decimal workTimeMaxField;
        
        private bool workTimeMaxFieldSpecified;
        
        private SparePartHistoryPosition[] sparePartHistoryPositionsField;
        
        private string repairSetProcessIdField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
        public fieldString DATProcessIdName {
            get {
                return this.dATProcessIdNameField;
            }
            set {
                this.dATProcessIdNameField = value;
                this.RaisePropertyChanged("DATProcessIdName");
            }
        }
        
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
                this.RaisePropertyChanged("PartNumber");
            }
        }
        
        public fieldString PartNumberManufacturer {
            get {
                return this.partNumberManufacturerField;
            }
            set {
                this.partNumberManufacturerField = value;
                this.RaisePropertyChanged("PartNumberManufacturer");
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

        public decimal LastUPE {
            get {
                return this.lastUPEField;
            }
            set {
                this.lastUPEField = value;
                this.RaisePropertyChanged("LastUPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUPESpecified {
            get {
                return this.lastUPEFieldSpecified;
            }
            set {
                this.lastUPEFieldSpecified = value;
                this.RaisePropertyChanged("LastUPESpecified");
            }
        }
        
        public fieldDateTime LastUPEDate {
            get {
                return this.lastUPEDateField;
            }
            set {
                this.lastUPEDateField = value;
                this.RaisePropertyChanged("LastUPEDate");
            }
        }
        
        public decimal SecondtoLastUPE {
            get {
                return this.secondtoLastUPEField;
            }
            set {
                this.secondtoLastUPEField = value;
                this.RaisePropertyChanged("SecondtoLastUPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondtoLastUPESpecified {
            get {
                return this.secondtoLastUPEFieldSpecified;
            }
            set {
                this.secondtoLastUPEFieldSpecified = value;
                this.RaisePropertyChanged("SecondtoLastUPESpecified");
            }
        }
        
        public fieldDateTime SecondtoLastUPEDate {
            get {
                return this.secondtoLastUPEDateField;
            }
            set {
                this.secondtoLastUPEDateField = value;
                this.RaisePropertyChanged("SecondtoLastUPEDate");
            }
        }
        
        public decimal ThirdtoLastUPE {
            get {
                return this.thirdtoLastUPEField;
            }
            set {
                this.thirdtoLastUPEField = value;
                this.RaisePropertyChanged("ThirdtoLastUPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdtoLastUPESpecified {
            get {
                return this.thirdtoLastUPEFieldSpecified;
            }
            set {
                this.thirdtoLastUPEFieldSpecified = value;
                this.RaisePropertyChanged("ThirdtoLastUPESpecified");
            }
        }
        
        public fieldDateTime ThirdtoLastUPEDate {
            get {
                return this.thirdtoLastUPEDateField;
            }
            set {
                this.thirdtoLastUPEDateField = value;
                this.RaisePropertyChanged("ThirdtoLastUPEDate");
            }
        }
        
        public decimal FourthtoLastUPE {
            get {
                return this.fourthtoLastUPEField;
            }
            set {
                this.fourthtoLastUPEField = value;
                this.RaisePropertyChanged("FourthtoLastUPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FourthtoLastUPESpecified {
            get {
                return this.fourthtoLastUPEFieldSpecified;
            }
            set {
                this.fourthtoLastUPEFieldSpecified = value;
                this.RaisePropertyChanged("FourthtoLastUPESpecified");
            }
        }
        
        public fieldDateTime FourthtoLastUPEDate {
            get {
                return this.fourthtoLastUPEDateField;
            }
            set {
                this.fourthtoLastUPEDateField = value;
                this.RaisePropertyChanged("FourthtoLastUPEDate");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] EquipmentPositions {
            get {
                return this.equipmentPositionsField;
            }
            set {
                this.equipmentPositionsField = value;
                this.RaisePropertyChanged("EquipmentPositions");
            }
        }
        
        public fieldBoolean Orderable {
            get {
                return this.orderableField;
            }
            set {
                this.orderableField = value;
                this.RaisePropertyChanged("Orderable");
            }
        }
        
        public decimal WorkTimeMin {
            get {
                return this.workTimeMinField;
            }
            set {
                this.workTimeMinField = value;
                this.RaisePropertyChanged("WorkTimeMin");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkTimeMinSpecified {
            get {
                return this.workTimeMinFieldSpecified;
            }
            set {
                this.workTimeMinFieldSpecified = value;
                this.RaisePropertyChanged("WorkTimeMinSpecified");
            }
        }
        
        public decimal WorkTimeMax {
            get {
                return this.workTimeMaxField;
            }
            set {
                this.workTimeMaxField = value;
                this.RaisePropertyChanged("WorkTimeMax");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkTimeMaxSpecified {
            get {
                return this.workTimeMaxFieldSpecified;
            }
            set {
                this.workTimeMaxFieldSpecified = value;
                this.RaisePropertyChanged("WorkTimeMaxSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SparePartHistoryPosition", IsNullable=false)]
        public SparePartHistoryPosition[] SparePartHistoryPositions {
            get {
                return this.sparePartHistoryPositionsField;
            }
            set {
                this.sparePartHistoryPositionsField = value;
                this.RaisePropertyChanged("SparePartHistoryPositions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RepairSetProcessId {
            get {
                return this.repairSetProcessIdField;
            }
            set {
                this.repairSetProcessIdField = value;
                this.RaisePropertyChanged("RepairSetProcessId");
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
