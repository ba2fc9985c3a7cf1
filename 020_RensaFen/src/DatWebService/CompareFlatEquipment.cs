namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CompareFlatEquipment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal originalPricePercentageField;
        
        private fieldString decreaseTypeField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal valueField;
        
        /// <remarks/>
        public fieldDecimal OriginalPricePercentage {
            get {
                return this.originalPricePercentageField;
            }
            set {
                this.originalPricePercentageField = value;
                this.RaisePropertyChanged("OriginalPricePercentage");
            }
        }
        
        /// <remarks/>
        public fieldString DecreaseType {
            get {
                return this.decreaseTypeField;
            }
            set {
                this.decreaseTypeField = value;
                this.RaisePropertyChanged("DecreaseType");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
