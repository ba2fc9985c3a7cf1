namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Maintenance : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger lastServiceKilometerField;
        
        private fieldDate lastServiceDateField;
        
        private fieldInteger nextServiceKilometerField;
        
        private fieldDate nextServiceDateField;
        
        private fieldDate nextEmissionCheckField;
        
        private fieldDate nextVehicleInspectionField;
        
        private fieldDate nextSecurityCheckField;
        
        public fieldInteger LastServiceKilometer {
            get {
                return this.lastServiceKilometerField;
            }
            set {
                this.lastServiceKilometerField = value;
                this.RaisePropertyChanged("LastServiceKilometer");
            }
        }
        
        public fieldDate LastServiceDate {
            get {
                return this.lastServiceDateField;
            }
            set {
                this.lastServiceDateField = value;
                this.RaisePropertyChanged("LastServiceDate");
            }
        }
        
        public fieldInteger NextServiceKilometer {
            get {
                return this.nextServiceKilometerField;
            }
            set {
                this.nextServiceKilometerField = value;
                this.RaisePropertyChanged("NextServiceKilometer");
            }
        }
        
        public fieldDate NextServiceDate {
            get {
                return this.nextServiceDateField;
            }
            set {
                this.nextServiceDateField = value;
                this.RaisePropertyChanged("NextServiceDate");
            }
        }
        
        public fieldDate NextEmissionCheck {
            get {
                return this.nextEmissionCheckField;
            }
            set {
                this.nextEmissionCheckField = value;
                this.RaisePropertyChanged("NextEmissionCheck");
            }
        }
        
        public fieldDate NextVehicleInspection {
            get {
                return this.nextVehicleInspectionField;
            }
            set {
                this.nextVehicleInspectionField = value;
                this.RaisePropertyChanged("NextVehicleInspection");
            }
        }
        
        public fieldDate NextSecurityCheck {
            get {
                return this.nextSecurityCheckField;
            }
            set {
                this.nextSecurityCheckField = value;
                this.RaisePropertyChanged("NextSecurityCheck");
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
