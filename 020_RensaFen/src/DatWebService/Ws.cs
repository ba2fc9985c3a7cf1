namespace RensaFen.DatWebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class DamageProcess : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldBoolean repairDeclarationAvailableField;
        
        private fieldBoolean securityAssignmentAvailableField;
        
        private fieldBoolean repairIntentDeclaredField;
        
        private fieldBoolean repairOrderIssuedField;
        
        private fieldBoolean regulationAlreadyDoneField;
        
        private fieldBoolean repairAlreadyDoneField;
        
        private fieldBoolean regulatedByIntermediariesField;
        
        private fieldBoolean claimsManagementDesiredField;
        
        private fieldBoolean fictitiousBillingDesiredField;
        
        private fieldBoolean agreementsMadeField;
        
        private fieldString agreementDescriptionField;
        
        private fieldBoolean damageAlreadyVisitedField;
        
        private fieldBoolean inspectionRequiredField;
        
        private fieldString inspectionCommentField;
        
        private fieldString substituteVehicleKindField;
        
        private fieldBoolean vehicleRetrievalRequiredField;
        
        private fieldDateTime vehicleRetrievalDateField;
        
        private fieldString vehicleRetrievalCommentField;
        
        private fieldBoolean expertRequiredField;
        
        private fieldString tarifFeatureField;
        
        private fieldString gdvReferenceNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldBoolean RepairDeclarationAvailable {
            get {
                return this.repairDeclarationAvailableField;
            }
            set {
                this.repairDeclarationAvailableField = value;
                this.RaisePropertyChanged("RepairDeclarationAvailable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldBoolean SecurityAssignmentAvailable {
            get {
                return this.securityAssignmentAvailableField;
            }
            set {
                this.securityAssignmentAvailableField = value;
                this.RaisePropertyChanged("SecurityAssignmentAvailable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldBoolean RepairIntentDeclared {
            get {
                return this.repairIntentDeclaredField;
            }
            set {
                this.repairIntentDeclaredField = value;
                this.RaisePropertyChanged("RepairIntentDeclared");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public fieldBoolean RepairOrderIssued {
            get {
                return this.repairOrderIssuedField;
            }
            set {
                this.repairOrderIssuedField = value;
                this.RaisePropertyChanged("RepairOrderIssued");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public fieldBoolean RegulationAlreadyDone {
            get {
                return this.regulationAlreadyDoneField;
            }
            set {
                this.regulationAlreadyDoneField = value;
                this.RaisePropertyChanged("RegulationAlreadyDone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public fieldBoolean RepairAlreadyDone {
            get {
                return this.repairAlreadyDoneField;
            }
            set {
                this.repairAlreadyDoneField = value;
                this.RaisePropertyChanged("RepairAlreadyDone");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public fieldBoolean RegulatedByIntermediaries {
            get {
                return this.regulatedByIntermediariesField;
            }
            set {
                this.regulatedByIntermediariesField = value;
                this.RaisePropertyChanged("RegulatedByIntermediaries");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fieldBoolean ClaimsManagementDesired {
            get {
                return this.claimsManagementDesiredField;
            }
            set {
                this.claimsManagementDesiredField = value;
                this.RaisePropertyChanged("ClaimsManagementDesired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public fieldBoolean FictitiousBillingDesired {
            get {
                return this.fictitiousBillingDesiredField;
            }
            set {
                this.fictitiousBillingDesiredField = value;
                this.RaisePropertyChanged("FictitiousBillingDesired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public fieldBoolean AgreementsMade {
            get {
                return this.agreementsMadeField;
            }
            set {
                this.agreementsMadeField = value;
                this.RaisePropertyChanged("AgreementsMade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public fieldString AgreementDescription {
            get {
                return this.agreementDescriptionField;
            }
            set {
                this.agreementDescriptionField = value;
                this.RaisePropertyChanged("AgreementDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public fieldBoolean DamageAlreadyVisited {
            get {
                return this.damageAlreadyVisitedField;
            }
            set {
                this.damageAlreadyVisitedField = value;
                this.RaisePropertyChanged("DamageAlreadyVisited");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public fieldBoolean InspectionRequired {
            get {
                return this.inspectionRequiredField;
            }
            set {
                this.inspectionRequiredField = value;
                this.RaisePropertyChanged("InspectionRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public fieldString InspectionComment {
            get {
                return this.inspectionCommentField;
            }
            set {
                this.inspectionCommentField = value;
                this.RaisePropertyChanged("InspectionComment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public fieldString SubstituteVehicleKind {
            get {
                return this.substituteVehicleKindField;
            }
            set {
                this.substituteVehicleKindField = value;
                this.RaisePropertyChanged("SubstituteVehicleKind");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public fieldBoolean VehicleRetrievalRequired {
            get {
                return this.vehicleRetrievalRequiredField;
            }
            set {
                this.vehicleRetrievalRequiredField = value;
                this.RaisePropertyChanged("VehicleRetrievalRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public fieldDateTime VehicleRetrievalDate {
            get {
                return this.vehicleRetrievalDateField;
            }
            set {
                this.vehicleRetrievalDateField = value;
                this.RaisePropertyChanged("VehicleRetrievalDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public fieldString VehicleRetrievalComment {
            get {
                return this.vehicleRetrievalCommentField;
            }
            set {
                this.vehicleRetrievalCommentField = value;
                this.RaisePropertyChanged("VehicleRetrievalComment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public fieldBoolean ExpertRequired {
            get {
                return this.expertRequiredField;
            }
            set {
                this.expertRequiredField = value;
                this.RaisePropertyChanged("ExpertRequired");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public fieldString TarifFeature {
            get {
                return this.tarifFeatureField;
            }
            set {
                this.tarifFeatureField = value;
                this.RaisePropertyChanged("TarifFeature");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public fieldString GdvReferenceNumber {
            get {
                return this.gdvReferenceNumberField;
            }
            set {
                this.gdvReferenceNumberField = value;
                this.RaisePropertyChanged("GdvReferenceNumber");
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
    public partial class DamageDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldBoolean totalLossField;
        
        private fieldDecimal totalLossNetField;
        
        private fieldBoolean fireDamageField;
        
        private int repairDurationField;
        
        private bool repairDurationFieldSpecified;
        
        private fieldString damagedGlassTypeField;
        
        private fieldBoolean damageFrontMiddleField;
        
        private fieldBoolean damageFrontRightField;
        
        private fieldBoolean damageMiddleRightField;
        
        private fieldBoolean damageBehindRightField;
        
        private fieldBoolean damageBehindMiddleField;
        
        private fieldBoolean damageBehindLeftField;
        
        private fieldBoolean damageMiddleLeftField;
        
        private fieldBoolean damageFrontLeftField;
        
        private fieldBoolean damageAllRoundField;
        
        private fieldBoolean damageTopAndBottomField;
        
        private fieldBoolean damageOnlyTopField;
        
        private fieldBoolean damageOnlyBottomField;
        
        private fieldDecimal estimatedRepairPriceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldBoolean TotalLoss {
            get {
                return this.totalLossField;
            }
            set {
                this.totalLossField = value;
                this.RaisePropertyChanged("TotalLoss");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldDecimal TotalLossNet {
            get {
                return this.totalLossNetField;
            }
            set {
                this.totalLossNetField = value;
                this.RaisePropertyChanged("TotalLossNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldBoolean FireDamage {
            get {
                return this.fireDamageField;
            }
            set {
                this.fireDamageField = value;
                this.RaisePropertyChanged("FireDamage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RepairDuration {
            get {
                return this.repairDurationField;
            }
            set {
                this.repairDurationField = value;
                this.RaisePropertyChanged("RepairDuration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepairDurationSpecified {
            get {
                return this.repairDurationFieldSpecified;
            }
            set {
                this.repairDurationFieldSpecified = value;
                this.RaisePropertyChanged("RepairDurationSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public fieldString DamagedGlassType {
            get {
                return this.damagedGlassTypeField;
            }
            set {
                this.damagedGlassTypeField = value;
                this.RaisePropertyChanged("DamagedGlassType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public fieldBoolean DamageFrontMiddle {
            get {
                return this.damageFrontMiddleField;
            }
            set {
                this.damageFrontMiddleField = value;
                this.RaisePropertyChanged("DamageFrontMiddle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public fieldBoolean DamageFrontRight {
            get {
                return this.damageFrontRightField;
            }
            set {
                this.damageFrontRightField = value;
                this.RaisePropertyChanged("DamageFrontRight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fieldBoolean DamageMiddleRight {
            get {
                return this.damageMiddleRightField;
            }
            set {
                this.damageMiddleRightField = value;
                this.RaisePropertyChanged("DamageMiddleRight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public fieldBoolean DamageBehindRight {
            get {
                return this.damageBehindRightField;
            }
            set {
                this.damageBehindRightField = value;
                this.RaisePropertyChanged("DamageBehindRight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public fieldBoolean DamageBehindMiddle {
            get {
                return this.damageBehindMiddleField;
            }
            set {
                this.damageBehindMiddleField = value;
                this.RaisePropertyChanged("DamageBehindMiddle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public fieldBoolean DamageBehindLeft {
            get {
                return this.damageBehindLeftField;
            }
            set {
                this.damageBehindLeftField = value;
                this.RaisePropertyChanged("DamageBehindLeft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public fieldBoolean DamageMiddleLeft {
            get {
                return this.damageMiddleLeftField;
            }
            set {
                this.damageMiddleLeftField = value;
                this.RaisePropertyChanged("DamageMiddleLeft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public fieldBoolean DamageFrontLeft {
            get {
                return this.damageFrontLeftField;
            }
            set {
                this.damageFrontLeftField = value;
                this.RaisePropertyChanged("DamageFrontLeft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public fieldBoolean DamageAllRound {
            get {
                return this.damageAllRoundField;
            }
            set {
                this.damageAllRoundField = value;
                this.RaisePropertyChanged("DamageAllRound");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public fieldBoolean DamageTopAndBottom {
            get {
                return this.damageTopAndBottomField;
            }
            set {
                this.damageTopAndBottomField = value;
                this.RaisePropertyChanged("DamageTopAndBottom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public fieldBoolean DamageOnlyTop {
            get {
                return this.damageOnlyTopField;
            }
            set {
                this.damageOnlyTopField = value;
                this.RaisePropertyChanged("DamageOnlyTop");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public fieldBoolean DamageOnlyBottom {
            get {
                return this.damageOnlyBottomField;
            }
            set {
                this.damageOnlyBottomField = value;
                this.RaisePropertyChanged("DamageOnlyBottom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public fieldDecimal EstimatedRepairPrice {
            get {
                return this.estimatedRepairPriceField;
            }
            set {
                this.estimatedRepairPriceField = value;
                this.RaisePropertyChanged("EstimatedRepairPrice");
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
    public partial class InvoiceDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString sourceOfInvoiceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString SourceOfInvoice {
            get {
                return this.sourceOfInvoiceField;
            }
            set {
                this.sourceOfInvoiceField = value;
                this.RaisePropertyChanged("SourceOfInvoice");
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
    public partial class AdditionalInsuranceData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString insuranceReferenceNumberField;
        
        private Email emailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString InsuranceReferenceNumber {
            get {
                return this.insuranceReferenceNumberField;
            }
            set {
                this.insuranceReferenceNumberField = value;
                this.RaisePropertyChanged("InsuranceReferenceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Email Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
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
    public partial class Email : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString subjectField;
        
        private fieldString fromField;
        
        private fieldString toField;
        
        private fieldString bodyField;
        
        private EmailAttachments[] emailAttachmentsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldString From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
                this.RaisePropertyChanged("From");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldString To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
                this.RaisePropertyChanged("To");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public fieldString Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailAttachments", Order=4)]
        public EmailAttachments[] EmailAttachments {
            get {
                return this.emailAttachmentsField;
            }
            set {
                this.emailAttachmentsField = value;
                this.RaisePropertyChanged("EmailAttachments");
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
    public partial class EmailAttachments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString filenameField;
        
        private byte[] dataField;
        
        private fieldString mimeTypeField;
        
        private bool inlineField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
                this.RaisePropertyChanged("Filename");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldString MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
                this.RaisePropertyChanged("MimeType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool inline {
            get {
                return this.inlineField;
            }
            set {
                this.inlineField = value;
                this.RaisePropertyChanged("inline");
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
    public partial class TradingActivity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString stateField;
        
        private PlanData planDataField;
        
        private Purchase purchaseField;
        
        private PriceCalculation priceCalculationField;
        
        private Admission admissionField;
        
        private Sale saleField;
        
        private SalesPreparation salesPreparationField;
        
        private ReservationData reservationDataField;
        
        /// <remarks/>
        public fieldString State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        /// <remarks/>
        public PlanData PlanData {
            get {
                return this.planDataField;
            }
            set {
                this.planDataField = value;
                this.RaisePropertyChanged("PlanData");
            }
        }
        
        /// <remarks/>
        public Purchase Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
                this.RaisePropertyChanged("Purchase");
            }
        }
        
        /// <remarks/>
        public PriceCalculation PriceCalculation {
            get {
                return this.priceCalculationField;
            }
            set {
                this.priceCalculationField = value;
                this.RaisePropertyChanged("PriceCalculation");
            }
        }

        /// <remarks/>
        public Admission Admission {
            get {
                return this.admissionField;
            }
            set {
                this.admissionField = value;
                this.RaisePropertyChanged("Admission");
            }
        }

        /// <remarks/>
        public Sale Sale {
            get {
                return this.saleField;
            }
            set {
                this.saleField = value;
                this.RaisePropertyChanged("Sale");
            }
        }
        
        /// <remarks/>
        public SalesPreparation SalesPreparation {
            get {
                return this.salesPreparationField;
            }
            set {
                this.salesPreparationField = value;
                this.RaisePropertyChanged("SalesPreparation");
            }
        }
        
        /// <remarks/>
        public ReservationData ReservationData {
            get {
                return this.reservationDataField;
            }
            set {
                this.reservationDataField = value;
                this.RaisePropertyChanged("ReservationData");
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
    public partial class PlanData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDate projectedAcceptanceDateField;
        
        private fieldDate projectedSalesDateField;
        
        private fieldDate workshopInDateField;
        
        private fieldDate actualAcceptanceDateField;
        
        private fieldDate actualSalesDateField;
        
        private fieldDate workshopOutDateField;
        
        private fieldString repairCostTypeField;
        
        private fieldDate salesPreparationDateField;
        
        private fieldString locationField;
        
        private fieldString ownTypeField;
        
        private ActualRepairCost[] actualRepairCostListField;
        
        /// <remarks/>
        public fieldDate ProjectedAcceptanceDate {
            get {
                return this.projectedAcceptanceDateField;
            }
            set {
                this.projectedAcceptanceDateField = value;
                this.RaisePropertyChanged("ProjectedAcceptanceDate");
            }
        }
        
        /// <remarks/>
        public fieldDate ProjectedSalesDate {
            get {
                return this.projectedSalesDateField;
            }
            set {
                this.projectedSalesDateField = value;
                this.RaisePropertyChanged("ProjectedSalesDate");
            }
        }
        
        /// <remarks/>
        public fieldDate WorkshopInDate {
            get {
                return this.workshopInDateField;
            }
            set {
                this.workshopInDateField = value;
                this.RaisePropertyChanged("WorkshopInDate");
            }
        }
        
        /// <remarks/>
        public fieldDate ActualAcceptanceDate {
            get {
                return this.actualAcceptanceDateField;
            }
            set {
                this.actualAcceptanceDateField = value;
                this.RaisePropertyChanged("ActualAcceptanceDate");
            }
        }
        
        /// <remarks/>
        public fieldDate ActualSalesDate {
            get {
                return this.actualSalesDateField;
            }
            set {
                this.actualSalesDateField = value;
                this.RaisePropertyChanged("ActualSalesDate");
            }
        }
        
        /// <remarks/>
        public fieldDate WorkshopOutDate {
            get {
                return this.workshopOutDateField;
            }
            set {
                this.workshopOutDateField = value;
                this.RaisePropertyChanged("WorkshopOutDate");
            }
        }
        
        /// <remarks/>
        public fieldString RepairCostType {
            get {
                return this.repairCostTypeField;
            }
            set {
                this.repairCostTypeField = value;
                this.RaisePropertyChanged("RepairCostType");
            }
        }
        
        /// <remarks/>
        public fieldDate SalesPreparationDate {
            get {
                return this.salesPreparationDateField;
            }
            set {
                this.salesPreparationDateField = value;
                this.RaisePropertyChanged("SalesPreparationDate");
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
        public fieldString OwnType {
            get {
                return this.ownTypeField;
            }
            set {
                this.ownTypeField = value;
                this.RaisePropertyChanged("OwnType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ActualRepairCost", IsNullable=false)]
        public ActualRepairCost[] ActualRepairCostList {
            get {
                return this.actualRepairCostListField;
            }
            set {
                this.actualRepairCostListField = value;
                this.RaisePropertyChanged("ActualRepairCostList");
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
    public partial class ActualRepairCost : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDate invoiceDateField;
        
        private fieldString invoiceNumberField;
        
        private fieldString designationField;
        
        private fieldDecimal valueNetField;
        
        private fieldDecimal valueGrossField;
        
        /// <remarks/>
        public fieldDate InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
                this.RaisePropertyChanged("InvoiceDate");
            }
        }
        
        /// <remarks/>
        public fieldString InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        /// <remarks/>
        public fieldString Designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
                this.RaisePropertyChanged("Designation");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
