namespace MelveZo.Con2013 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Auftragsdaten", Namespace="http://cartv.eu/con2013/")]
    public class Auftragsdaten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AblaufField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnzahlAnhaengePlanField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnzahlBilderPlanField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BemerkungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LokaleRestwertAnfrageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MwstAusweisbarField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NurFahrzeugteileField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StandortLandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StandortPlzField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VerwertungsnachweisErforderlichField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VorgangsnummerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WaehrungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WiederbeschaffungField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Ablauf {
            get {
                return this.AblaufField;
            }
            set {
                if ((this.AblaufField.Equals(value) != true)) {
                    this.AblaufField = value;
                    this.RaisePropertyChanged("Ablauf");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnzahlAnhaengePlan {
            get {
                return this.AnzahlAnhaengePlanField;
            }
            set {
                if ((this.AnzahlAnhaengePlanField.Equals(value) != true)) {
                    this.AnzahlAnhaengePlanField = value;
                    this.RaisePropertyChanged("AnzahlAnhaengePlan");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnzahlBilderPlan {
            get {
                return this.AnzahlBilderPlanField;
            }
            set {
                if ((this.AnzahlBilderPlanField.Equals(value) != true)) {
                    this.AnzahlBilderPlanField = value;
                    this.RaisePropertyChanged("AnzahlBilderPlan");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bemerkung {
            get {
                return this.BemerkungField;
            }
            set {
                if ((object.ReferenceEquals(this.BemerkungField, value) != true)) {
                    this.BemerkungField = value;
                    this.RaisePropertyChanged("Bemerkung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LokaleRestwertAnfrage {
            get {
                return this.LokaleRestwertAnfrageField;
            }
            set {
                if ((this.LokaleRestwertAnfrageField.Equals(value) != true)) {
                    this.LokaleRestwertAnfrageField = value;
                    this.RaisePropertyChanged("LokaleRestwertAnfrage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MwstAusweisbar {
            get {
                return this.MwstAusweisbarField;
            }
            set {
                if ((this.MwstAusweisbarField.Equals(value) != true)) {
                    this.MwstAusweisbarField = value;
                    this.RaisePropertyChanged("MwstAusweisbar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> NurFahrzeugteile {
            get {
                return this.NurFahrzeugteileField;
            }
            set {
                if ((this.NurFahrzeugteileField.Equals(value) != true)) {
                    this.NurFahrzeugteileField = value;
                    this.RaisePropertyChanged("NurFahrzeugteile");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StandortLand {
            get {
                return this.StandortLandField;
            }
            set {
                if ((object.ReferenceEquals(this.StandortLandField, value) != true)) {
                    this.StandortLandField = value;
                    this.RaisePropertyChanged("StandortLand");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StandortPlz {
            get {
                return this.StandortPlzField;
            }
            set {
                if ((object.ReferenceEquals(this.StandortPlzField, value) != true)) {
                    this.StandortPlzField = value;
                    this.RaisePropertyChanged("StandortPlz");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VerwertungsnachweisErforderlich {
            get {
                return this.VerwertungsnachweisErforderlichField;
            }
            set {
                if ((this.VerwertungsnachweisErforderlichField.Equals(value) != true)) {
                    this.VerwertungsnachweisErforderlichField = value;
                    this.RaisePropertyChanged("VerwertungsnachweisErforderlich");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vorgangsnummer {
            get {
                return this.VorgangsnummerField;
            }
            set {
                if ((object.ReferenceEquals(this.VorgangsnummerField, value) != true)) {
                    this.VorgangsnummerField = value;
                    this.RaisePropertyChanged("Vorgangsnummer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Waehrung {
            get {
                return this.WaehrungField;
            }
            set {
                if ((object.ReferenceEquals(this.WaehrungField, value) != true)) {
                    this.WaehrungField = value;
                    this.RaisePropertyChanged("Waehrung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Wiederbeschaffung {
            get {
                return this.WiederbeschaffungField;
            }
            set {
                if ((this.WiederbeschaffungField.Equals(value) != true)) {
                    this.WiederbeschaffungField = value;
                    this.RaisePropertyChanged("Wiederbeschaffung");
                }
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
