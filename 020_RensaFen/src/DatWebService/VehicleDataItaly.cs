namespace RensaFen.DatWebService {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VehicleDataItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString vehicleTypeItalyField;
        
        private fieldString manufacturerItalyField;
        
        private fieldString baseModelItalyField;
        
        private fieldString subModelItalyField;
        
        private fieldString vehicleTypeNameItalyField;
        
        private fieldString manufacturerNameItalyField;
        
        private fieldString baseModelNameItalyField;
        
        private fieldString subModelNameItalyField;
        
        public fieldString VehicleTypeItaly {
            get {
                return this.vehicleTypeItalyField;
            }
            set {
                this.vehicleTypeItalyField = value;
                this.RaisePropertyChanged("VehicleTypeItaly");
            }
        }
        
        public fieldString ManufacturerItaly {
            get {
                return this.manufacturerItalyField;
            }
            set {
                this.manufacturerItalyField = value;
                this.RaisePropertyChanged("ManufacturerItaly");
            }
        }
        
        public fieldString BaseModelItaly {
            get {
                return this.baseModelItalyField;
            }
            set {
                this.baseModelItalyField = value;
                this.RaisePropertyChanged("BaseModelItaly");
            }
        }
        
        public fieldString SubModelItaly {
            get {
                return this.subModelItalyField;
            }
            set {
                this.subModelItalyField = value;
                this.RaisePropertyChanged("SubModelItaly");
            }
        }
        
        public fieldString VehicleTypeNameItaly {
            get {
                return this.vehicleTypeNameItalyField;
            }
            set {
                this.vehicleTypeNameItalyField = value;
                this.RaisePropertyChanged("VehicleTypeNameItaly");
            }
        }
        
        public fieldString ManufacturerNameItaly {
            get {
                return this.manufacturerNameItalyField;
            }
            set {
                this.manufacturerNameItalyField = value;
                this.RaisePropertyChanged("ManufacturerNameItaly");
            }
        }
        
        public fieldString BaseModelNameItaly {
            get {
                return this.baseModelNameItalyField;
            }
            set {
                this.baseModelNameItalyField = value;
                this.RaisePropertyChanged("BaseModelNameItaly");
            }
        }
        
        public fieldString SubModelNameItaly {
            get {
                return this.subModelNameItalyField;
            }
            set {
                this.subModelNameItalyField = value;
                this.RaisePropertyChanged("SubModelNameItaly");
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
