namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class SummariesItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BaseSummaryItaly baseSummaryItalyField;
        
        private LacquerSummaryItemItaly[] lacquerSummaryItalyField;
        
        private WorkSummaryItemItaly[] workSummaryItalyField;
        
        private TotalSummaryItemItaly[] totalSummaryItalyField;
        
        /// <remarks/>
        public BaseSummaryItaly BaseSummaryItaly {
            get {
                return this.baseSummaryItalyField;
            }
            set {
                this.baseSummaryItalyField = value;
                this.RaisePropertyChanged("BaseSummaryItaly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerSummaryItemItaly", IsNullable=false)]
        public LacquerSummaryItemItaly[] LacquerSummaryItaly {
            get {
                return this.lacquerSummaryItalyField;
            }
            set {
                this.lacquerSummaryItalyField = value;
                this.RaisePropertyChanged("LacquerSummaryItaly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkSummaryItemItaly", IsNullable=false)]
        public WorkSummaryItemItaly[] WorkSummaryItaly {
            get {
                return this.workSummaryItalyField;
            }
            set {
                this.workSummaryItalyField = value;
                this.RaisePropertyChanged("WorkSummaryItaly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TotalSummaryItemItaly", IsNullable=false)]
        public TotalSummaryItemItaly[] TotalSummaryItaly {
            get {
                return this.totalSummaryItalyField;
            }
            set {
                this.totalSummaryItalyField = value;
                this.RaisePropertyChanged("TotalSummaryItaly");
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
    public partial class BaseSummaryItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal workTimeReplaceField;
        
        private fieldDecimal workTimeOverhaulField;
        
        private fieldDecimal workTimeMechanicField;
        
        private fieldDecimal workTimeLacquerField;
        
        private fieldDecimal valuePartsField;
        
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
        public fieldDecimal WorkTimeMechanic {
            get {
                return this.workTimeMechanicField;
            }
            set {
                this.workTimeMechanicField = value;
                this.RaisePropertyChanged("WorkTimeMechanic");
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
        public fieldDecimal ValueParts {
            get {
                return this.valuePartsField;
            }
            set {
                this.valuePartsField = value;
                this.RaisePropertyChanged("ValueParts");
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
    public partial class LacquerSummaryItemItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString identifierField;
        
        private fieldString descriptionField;
        
        private fieldDecimal percentageField;
        
        private fieldDecimal hoursField;
        
        /// <remarks/>
        public fieldString Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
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
        public fieldDecimal Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
                this.RaisePropertyChanged("Percentage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
                this.RaisePropertyChanged("Hours");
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
    public partial class WorkSummaryItemItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString identifierField;
        
        private fieldString descriptionField;
        
        private fieldDecimal hoursField;
        
        private fieldDecimal wagePerHourField;
        
        private fieldDecimal totalWageField;

        private fieldDecimal discountPercField;

        private fieldDecimal discountValueField;

        private fieldDecimal totalWageCorrectedField;
        
        /// <remarks/>
        public fieldString Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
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
        public fieldDecimal Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
                this.RaisePropertyChanged("Hours");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WagePerHour {
            get {
                return this.wagePerHourField;
            }
            set {
                this.wagePerHourField = value;
                this.RaisePropertyChanged("WagePerHour");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalWage {
            get {
                return this.totalWageField;
            }
            set {
                this.totalWageField = value;
                this.RaisePropertyChanged("TotalWage");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DiscountPerc {
            get {
                return this.discountPercField;
            }
            set {
                this.discountPercField = value;
                this.RaisePropertyChanged("DiscountPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DiscountValue {
            get {
                return this.discountValueField;
            }
            set {
                this.discountValueField = value;
                this.RaisePropertyChanged("DiscountValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalWageCorrected {
            get {
                return this.totalWageCorrectedField;
            }
            set {
                this.totalWageCorrectedField = value;
                this.RaisePropertyChanged("TotalWageCorrected");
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
    public partial class TotalSummaryItemItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString identifierField;
        
        private fieldString descriptionField;
        
        private fieldDecimal valueNetField;
        
        private fieldDecimal valueNetDiscountPercField;

        private fieldDecimal valueNetDiscountValueField;

        private fieldDecimal valueNetCorrectedField;
        
        private fieldDecimal valueVatField;
        
        private fieldDecimal valueGrossField;
        
        /// <remarks/>
        public fieldString Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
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
        public fieldDecimal ValueNetDiscountPerc {
            get {
                return this.valueNetDiscountPercField;
            }
            set {
                this.valueNetDiscountPercField = value;
                this.RaisePropertyChanged("ValueNetDiscountPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueNetDiscountValue {
            get {
                return this.valueNetDiscountValueField;
            }
            set {
                this.valueNetDiscountValueField = value;
                this.RaisePropertyChanged("ValueNetDiscountValue");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueNetCorrected {
            get {
                return this.valueNetCorrectedField;
            }
            set {
                this.valueNetCorrectedField = value;
                this.RaisePropertyChanged("ValueNetCorrected");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueVat {
            get {
                return this.valueVatField;
            }
            set {
                this.valueVatField = value;
                this.RaisePropertyChanged("ValueVat");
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
