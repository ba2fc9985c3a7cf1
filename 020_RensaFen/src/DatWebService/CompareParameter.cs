namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CompareParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString typeField;
        
        private fieldInteger positionField;
        
        private fieldInteger milageField;
        
        private fieldInteger ageField;
        
        /// <remarks/>
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        public fieldInteger Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
        /// <remarks/>
        public fieldInteger Milage {
            get {
                return this.milageField;
            }
            set {
                this.milageField = value;
                this.RaisePropertyChanged("Milage");
            }
        }
        
        /// <remarks/>
        public fieldInteger Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
                this.RaisePropertyChanged("Age");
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
