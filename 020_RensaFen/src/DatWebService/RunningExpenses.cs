namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RunningExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString2 liabilityInsuranceTypeClassField;
        
        private fieldString2 datLiabilityInsuranceTypeClassField;
        
        private fieldString2 partialCascoTypeClassField;
        
        private fieldString2 datPartialCascoTypeClassField;
        
        private fieldString2 comprCascoTypeClassField;
        
        private fieldString2 datComprCascoTypeClassField;
        
        private fieldString taxationDescriptionField;
        
        private fieldDecimal taxPerYearField;
        
        private fieldDecimal datTaxPerYearField;
        
        private fieldDecimal taxPer100ccmField;
        
        private fieldDecimal datTaxPer100ccmField;
        
        public fieldString2 LiabilityInsuranceTypeClass {
            get {
                return this.liabilityInsuranceTypeClassField;
            }
            set {
                this.liabilityInsuranceTypeClassField = value;
                this.RaisePropertyChanged("LiabilityInsuranceTypeClass");
            }
        }
        
        public fieldString2 DatLiabilityInsuranceTypeClass {
            get {
                return this.datLiabilityInsuranceTypeClassField;
            }
            set {
                this.datLiabilityInsuranceTypeClassField = value;
                this.RaisePropertyChanged("DatLiabilityInsuranceTypeClass");
            }
        }
        
        public fieldString2 PartialCascoTypeClass {
            get {
                return this.partialCascoTypeClassField;
            }
            set {
                this.partialCascoTypeClassField = value;
                this.RaisePropertyChanged("PartialCascoTypeClass");
            }
        }
        
        public fieldString2 DatPartialCascoTypeClass {
            get {
                return this.datPartialCascoTypeClassField;
            }
            set {
                this.datPartialCascoTypeClassField = value;
                this.RaisePropertyChanged("DatPartialCascoTypeClass");
            }
        }
        
        public fieldString2 ComprCascoTypeClass {
            get {
                return this.comprCascoTypeClassField;
            }
            set {
                this.comprCascoTypeClassField = value;
                this.RaisePropertyChanged("ComprCascoTypeClass");
            }
        }
        
        public fieldString2 DatComprCascoTypeClass {
            get {
                return this.datComprCascoTypeClassField;
            }
            set {
                this.datComprCascoTypeClassField = value;
                this.RaisePropertyChanged("DatComprCascoTypeClass");
            }
        }
        
        public fieldString TaxationDescription {
            get {
                return this.taxationDescriptionField;
            }
            set {
                this.taxationDescriptionField = value;
                this.RaisePropertyChanged("TaxationDescription");
            }
        }
        
        public fieldDecimal TaxPerYear {
            get {
                return this.taxPerYearField;
            }
            set {
                this.taxPerYearField = value;
                this.RaisePropertyChanged("TaxPerYear");
            }
        }
        
        public fieldDecimal DatTaxPerYear {
            get {
                return this.datTaxPerYearField;
            }
            set {
                this.datTaxPerYearField = value;
                this.RaisePropertyChanged("DatTaxPerYear");
            }
        }
        
        public fieldDecimal TaxPer100ccm {
            get {
                return this.taxPer100ccmField;
            }
            set {
                this.taxPer100ccmField = value;
                this.RaisePropertyChanged("TaxPer100ccm");
            }
        }
        
        public fieldDecimal DatTaxPer100ccm {
            get {
                return this.datTaxPer100ccmField;
            }
            set {
                this.datTaxPer100ccmField = value;
                this.RaisePropertyChanged("DatTaxPer100ccm");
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
