namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DomusVehicleData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString domusVehicleTypeField;

        private fieldString domusManufacturerField;

        private fieldString domusBaseModelField;

        private fieldString domusSubModelField;

        private fieldString domusVehicleTypeNameField;

        private fieldString domusManufacturerNameField;

        private fieldString domusBaseModelNameField;

        private fieldString domusSubModelNameField;

        /// <remarks/>
        public fieldString DomusVehicleType {
            get {
                return this.domusVehicleTypeField;
            }
            set {
                this.domusVehicleTypeField = value;
                this.RaisePropertyChanged("DomusVehicleType");
            }
        }
        
        /// <remarks/>
        public fieldString DomusManufacturer {
            get {
                return this.domusManufacturerField;
            }
            set {
                this.domusManufacturerField = value;
                this.RaisePropertyChanged("DomusManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldString DomusBaseModel {
            get {
                return this.domusBaseModelField;
            }
            set {
                this.domusBaseModelField = value;
                this.RaisePropertyChanged("DomusBaseModel");
            }
        }
        
        /// <remarks/>
        public fieldString DomusSubModel {
            get {
                return this.domusSubModelField;
            }
            set {
                this.domusSubModelField = value;
                this.RaisePropertyChanged("DomusSubModel");
            }
        }
        
        /// <remarks/>
        public fieldString DomusVehicleTypeName {
            get {
                return this.domusVehicleTypeNameField;
            }
            set {
                this.domusVehicleTypeNameField = value;
                this.RaisePropertyChanged("DomusVehicleTypeName");
            }
        }
        
        /// <remarks/>
        public fieldString DomusManufacturerName {
            get {
                return this.domusManufacturerNameField;
            }
            set {
                this.domusManufacturerNameField = value;
                this.RaisePropertyChanged("DomusManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldString DomusBaseModelName {
            get {
                return this.domusBaseModelNameField;
            }
            set {
                this.domusBaseModelNameField = value;
                this.RaisePropertyChanged("DomusBaseModelName");
            }
        }
        
        /// <remarks/>
        public fieldString DomusSubModelName {
            get {
                return this.domusSubModelNameField;
            }
            set {
                this.domusSubModelNameField = value;
                this.RaisePropertyChanged("DomusSubModelName");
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
