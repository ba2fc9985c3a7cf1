namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class domusCalcResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private calcResult calcResultField;
        
        private DomusAggregate[] domusAggregatesField;
        
        private DomusLacquerExtraCharge[] domusLacquerExtraChargesField;
        
        private DomusExtraCharge[] domusExtraChargesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calcResult calcResult {
            get {
                return this.calcResultField;
            }
            set {
                this.calcResultField = value;
                this.RaisePropertyChanged("calcResult");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DomusAggregate", IsNullable=false)]
        public DomusAggregate[] DomusAggregates {
            get {
                return this.domusAggregatesField;
            }
            set {
                this.domusAggregatesField = value;
                this.RaisePropertyChanged("DomusAggregates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DomusLacquerExtraCharge", IsNullable=false)]
        public DomusLacquerExtraCharge[] DomusLacquerExtraCharges {
            get {
                return this.domusLacquerExtraChargesField;
            }
            set {
                this.domusLacquerExtraChargesField = value;
                this.RaisePropertyChanged("DomusLacquerExtraCharges");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DomusExtraCharge", IsNullable=false)]
        public DomusExtraCharge[] DomusExtraCharges {
            get {
                return this.domusExtraChargesField;
            }
            set {
                this.domusExtraChargesField = value;
                this.RaisePropertyChanged("DomusExtraCharges");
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
    public partial class DomusAggregate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString domusProcessIdField;
        
        private fieldString descriptionField;
        
        private fieldString locationField;
        
        private fieldDecimal workTimeReplaceField;
        
        private fieldDecimal workTimeOverhaulField;
        
        private fieldDecimal workTimeLacquerField;
        
        private fieldDecimal workAmountReplaceField;

        private fieldDecimal workAmountOverhaulField;

        private fieldDecimal workAmountLacquerField;

        private fieldDecimal valueTotalField;
        
        private DomusAggregateComponent[] domusAggregateComponentsField;
        
        /// <remarks/>
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
                this.RaisePropertyChanged("DomusProcessId");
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
        public fieldDecimal WorkTimeReplace {
            get {
                return this.workTimeReplaceField;
            }
            set {
                this.workTimeReplaceField = value;
                this.RaisePropertyChanged("WorkTimeReplace");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeOverhaul {
            get {
                return this.workTimeOverhaulField;
            }
            set {
                this.workTimeOverhaulField = value;
                this.RaisePropertyChanged("WorkTimeOverhaul");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeLacquer {
            get {
                return this.workTimeLacquerField;
            }
            set {
                this.workTimeLacquerField = value;
                this.RaisePropertyChanged("WorkTimeLacquer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkAmountReplace {
            get {
                return this.workAmountReplaceField;
            }
            set {
                this.workAmountReplaceField = value;
                this.RaisePropertyChanged("WorkAmountReplace");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkAmountOverhaul {
            get {
                return this.workAmountOverhaulField;
            }
            set {
                this.workAmountOverhaulField = value;
                this.RaisePropertyChanged("WorkAmountOverhaul");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkAmountLacquer {
            get {
                return this.workAmountLacquerField;
            }
            set {
                this.workAmountLacquerField = value;
                this.RaisePropertyChanged("WorkAmountLacquer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DomusAggregateComponent", IsNullable=false)]
        public DomusAggregateComponent[] DomusAggregateComponents {
            get {
                return this.domusAggregateComponentsField;
            }
            set {
                this.domusAggregateComponentsField = value;
                this.RaisePropertyChanged("DomusAggregateComponents");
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
    public partial class DomusAggregateComponent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldDecimal amountField;
        
        private fieldString domusProcessIdField;
        
        private fieldString locationField;
        
        private fieldString descriptionField;
        
        private fieldDecimal partPriceField;
        
        private fieldDecimal valueTotalField;
        
        private fieldString rcField;
        
        private fieldString partNoField;
        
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
        public fieldDecimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        /// <remarks/>
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
                this.RaisePropertyChanged("DomusProcessId");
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
        public fieldDecimal PartPrice {
            get {
                return this.partPriceField;
            }
            set {
                this.partPriceField = value;
                this.RaisePropertyChanged("PartPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }
        
        /// <remarks/>
        public fieldString Rc {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
                this.RaisePropertyChanged("Rc");
            }
        }
        
        /// <remarks/>
        public fieldString PartNo {
            get {
                return this.partNoField;
            }
            set {
                this.partNoField = value;
                this.RaisePropertyChanged("PartNo");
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
    public partial class DomusLacquerExtraCharge : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldString descriptionField;

        private fieldDecimal durationField;

        private fieldDecimal valueTotalField;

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
        public fieldDecimal Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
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
    public partial class DomusExtraCharge : object, System.ComponentModel.INotifyPropertyChanged {
        private fieldString descriptionField;

        private fieldDecimal durationField;

        private fieldDecimal valueTotalField;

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
        public fieldDecimal Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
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
