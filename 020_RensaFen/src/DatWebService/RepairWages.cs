namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairWages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger wageUnitsPerHourField;
        
        private fieldDecimal mechanic1Field;
        
        private fieldDecimal mechanic2Field;
        
        private fieldDecimal mechanic3Field;
        
        private fieldDecimal mechanic4Field;
        
        private fieldDecimal carBody1Field;
        
        private fieldDecimal carBody2Field;
        
        private fieldDecimal carBody3Field;
        
        private fieldDecimal carBody4Field;
        
        private fieldDecimal electric1Field;
        
        private fieldDecimal electric2Field;
        
        private fieldDecimal electric3Field;
        
        private fieldDecimal electric4Field;
        
        private fieldDecimal interior1Field;
        
        private fieldDecimal interior2Field;
        
        private fieldDecimal interior3Field;
        
        private fieldDecimal interior4Field;
        
        private fieldDecimal lacquerField;
        
        private fieldDecimal lacquerWithMaterialField;
        
        private fieldDecimal lacquerFreeField;
        
        private fieldDecimal dentsField;
        
        private fieldDecimal comprehensive1Field;
        
        private fieldDecimal comprehensive2Field;
        
        private fieldDecimal comprehensive3Field;
        
        private fieldDecimal comprehensive4Field;
        
        /// <remarks/>
        public fieldInteger WageUnitsPerHour {
            get {
                return this.wageUnitsPerHourField;
            }
            set {
                this.wageUnitsPerHourField = value;
                this.RaisePropertyChanged("WageUnitsPerHour");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic1 {
            get {
                return this.mechanic1Field;
            }
            set {
                this.mechanic1Field = value;
                this.RaisePropertyChanged("Mechanic1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic2 {
            get {
                return this.mechanic2Field;
            }
            set {
                this.mechanic2Field = value;
                this.RaisePropertyChanged("Mechanic2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic3 {
            get {
                return this.mechanic3Field;
            }
            set {
                this.mechanic3Field = value;
                this.RaisePropertyChanged("Mechanic3");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic4 {
            get {
                return this.mechanic4Field;
            }
            set {
                this.mechanic4Field = value;
                this.RaisePropertyChanged("Mechanic4");
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody1 {
            get {
                return this.carBody1Field;
            }
            set {
                this.carBody1Field = value;
                this.RaisePropertyChanged("CarBody1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody2 {
            get {
                return this.carBody2Field;
            }
            set {
                this.carBody2Field = value;
                this.RaisePropertyChanged("CarBody2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody3 {
            get {
                return this.carBody3Field;
            }
            set {
                this.carBody3Field = value;
                this.RaisePropertyChanged("CarBody3");
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody4 {
            get {
                return this.carBody4Field;
            }
            set {
                this.carBody4Field = value;
                this.RaisePropertyChanged("CarBody4");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric1 {
            get {
                return this.electric1Field;
            }
            set {
                this.electric1Field = value;
                this.RaisePropertyChanged("Electric1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric2 {
            get {
                return this.electric2Field;
            }
            set {
                this.electric2Field = value;
                this.RaisePropertyChanged("Electric2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric3 {
            get {
                return this.electric3Field;
            }
            set {
                this.electric3Field = value;
                this.RaisePropertyChanged("Electric3");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric4 {
            get {
                return this.electric4Field;
            }
            set {
                this.electric4Field = value;
                this.RaisePropertyChanged("Electric4");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior1 {
            get {
                return this.interior1Field;
            }
            set {
                this.interior1Field = value;
                this.RaisePropertyChanged("Interior1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior2 {
            get {
                return this.interior2Field;
            }
            set {
                this.interior2Field = value;
                this.RaisePropertyChanged("Interior2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior3 {
            get {
                return this.interior3Field;
            }
            set {
                this.interior3Field = value;
                this.RaisePropertyChanged("Interior3");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior4 {
            get {
                return this.interior4Field;
            }
            set {
                this.interior4Field = value;
                this.RaisePropertyChanged("Interior4");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Lacquer {
            get {
                return this.lacquerField;
            }
            set {
                this.lacquerField = value;
                this.RaisePropertyChanged("Lacquer");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWithMaterial {
            get {
                return this.lacquerWithMaterialField;
            }
            set {
                this.lacquerWithMaterialField = value;
                this.RaisePropertyChanged("LacquerWithMaterial");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerFree {
            get {
                return this.lacquerFreeField;
            }
            set {
                this.lacquerFreeField = value;
                this.RaisePropertyChanged("LacquerFree");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Dents {
            get {
                return this.dentsField;
            }
            set {
                this.dentsField = value;
                this.RaisePropertyChanged("Dents");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive1 {
            get {
                return this.comprehensive1Field;
            }
            set {
                this.comprehensive1Field = value;
                this.RaisePropertyChanged("Comprehensive1");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive2 {
            get {
                return this.comprehensive2Field;
            }
            set {
                this.comprehensive2Field = value;
                this.RaisePropertyChanged("Comprehensive2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive3 {
            get {
                return this.comprehensive3Field;
            }
            set {
                this.comprehensive3Field = value;
                this.RaisePropertyChanged("Comprehensive3");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive4 {
            get {
                return this.comprehensive4Field;
            }
            set {
                this.comprehensive4Field = value;
                this.RaisePropertyChanged("Comprehensive4");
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
