namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class OriginalPriceInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal originalPriceNetField;
        
        private fieldDecimal originalPriceVATRateField;
        
        private fieldDecimal originalPriceNoVAField;
        
        private fieldDecimal originalPriceNoVARateField;
        
        private fieldDecimal datOriginalPriceNoVARateField;
        
        private fieldDecimal originalPriceBonusField;
        
        private fieldDecimal originalPriceMalusField;
        
        private fieldDecimal registrationTaxRateField;
        
        private fieldDecimal registrationTaxField;
        
        private fieldDecimal transportationCostsField;
        
        private fieldDecimal originalPriceGrossField;
        
        public fieldDecimal OriginalPriceNet {
            get {
                return this.originalPriceNetField;
            }
            set {
                this.originalPriceNetField = value;
                this.RaisePropertyChanged("OriginalPriceNet");
            }
        }
        
        public fieldDecimal OriginalPriceVATRate {
            get {
                return this.originalPriceVATRateField;
            }
            set {
                this.originalPriceVATRateField = value;
                this.RaisePropertyChanged("OriginalPriceVATRate");
            }
        }
        
        public fieldDecimal OriginalPriceNoVA {
            get {
                return this.originalPriceNoVAField;
            }
            set {
                this.originalPriceNoVAField = value;
                this.RaisePropertyChanged("OriginalPriceNoVA");
            }
        }
        
        public fieldDecimal OriginalPriceNoVARate {
            get {
                return this.originalPriceNoVARateField;
            }
            set {
                this.originalPriceNoVARateField = value;
                this.RaisePropertyChanged("OriginalPriceNoVARate");
            }
        }
        
        public fieldDecimal DatOriginalPriceNoVARate {
            get {
                return this.datOriginalPriceNoVARateField;
            }
            set {
                this.datOriginalPriceNoVARateField = value;
                this.RaisePropertyChanged("DatOriginalPriceNoVARate");
            }
        }
        
        public fieldDecimal OriginalPriceBonus {
            get {
                return this.originalPriceBonusField;
            }
            set {
                this.originalPriceBonusField = value;
                this.RaisePropertyChanged("OriginalPriceBonus");
            }
        }
        
        public fieldDecimal OriginalPriceMalus {
            get {
                return this.originalPriceMalusField;
            }
            set {
                this.originalPriceMalusField = value;
                this.RaisePropertyChanged("OriginalPriceMalus");
            }
        }
        
        public fieldDecimal RegistrationTaxRate {
            get {
                return this.registrationTaxRateField;
            }
            set {
                this.registrationTaxRateField = value;
                this.RaisePropertyChanged("RegistrationTaxRate");
            }
        }
        
        public fieldDecimal RegistrationTax {
            get {
                return this.registrationTaxField;
            }
            set {
                this.registrationTaxField = value;
                this.RaisePropertyChanged("RegistrationTax");
            }
        }
        
        public fieldDecimal TransportationCosts {
            get {
                return this.transportationCostsField;
            }
            set {
                this.transportationCostsField = value;
                this.RaisePropertyChanged("TransportationCosts");
            }
        }
        
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
                this.RaisePropertyChanged("OriginalPriceGross");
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
