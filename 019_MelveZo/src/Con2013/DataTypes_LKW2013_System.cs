namespace MelveZo.Con2013 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LKWDaten", Namespace="http://cartv.eu/con2013/")]
    public class LKWDaten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AchslastHintenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AchslastMitteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AchslastVornField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnzahlAchsenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnzahlAchsenAngetriebenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelveZo.Con2013.Bereifung BereifungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GesamtgewichtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GewichtsEinheitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LeergewichtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LiegeplaetzeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MasseBreiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MasseEinheitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MasseHoeheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MasseLaengeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NutzAuflegelastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RadstandField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StehplaetzeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TankvolumenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TankvolumenEinheitField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AchslastHinten {
            get {
                return this.AchslastHintenField;
            }
            set {
                if ((this.AchslastHintenField.Equals(value) != true)) {
                    this.AchslastHintenField = value;
                    this.RaisePropertyChanged("AchslastHinten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AchslastMitte {
            get {
                return this.AchslastMitteField;
            }
            set {
                if ((this.AchslastMitteField.Equals(value) != true)) {
                    this.AchslastMitteField = value;
                    this.RaisePropertyChanged("AchslastMitte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AchslastVorn {
            get {
                return this.AchslastVornField;
            }
            set {
                if ((this.AchslastVornField.Equals(value) != true)) {
                    this.AchslastVornField = value;
                    this.RaisePropertyChanged("AchslastVorn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnzahlAchsen {
            get {
                return this.AnzahlAchsenField;
            }
            set {
                if ((this.AnzahlAchsenField.Equals(value) != true)) {
                    this.AnzahlAchsenField = value;
                    this.RaisePropertyChanged("AnzahlAchsen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnzahlAchsenAngetrieben {
            get {
                return this.AnzahlAchsenAngetriebenField;
            }
            set {
                if ((this.AnzahlAchsenAngetriebenField.Equals(value) != true)) {
                    this.AnzahlAchsenAngetriebenField = value;
                    this.RaisePropertyChanged("AnzahlAchsenAngetrieben");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelveZo.Con2013.Bereifung Bereifung {
            get {
                return this.BereifungField;
            }
            set {
                if ((object.ReferenceEquals(this.BereifungField, value) != true)) {
                    this.BereifungField = value;
                    this.RaisePropertyChanged("Bereifung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Gesamtgewicht {
            get {
                return this.GesamtgewichtField;
            }
            set {
                if ((this.GesamtgewichtField.Equals(value) != true)) {
                    this.GesamtgewichtField = value;
                    this.RaisePropertyChanged("Gesamtgewicht");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GewichtsEinheit {
            get {
                return this.GewichtsEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.GewichtsEinheitField, value) != true)) {
                    this.GewichtsEinheitField = value;
                    this.RaisePropertyChanged("GewichtsEinheit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Leergewicht {
            get {
                return this.LeergewichtField;
            }
            set {
                if ((this.LeergewichtField.Equals(value) != true)) {
                    this.LeergewichtField = value;
                    this.RaisePropertyChanged("Leergewicht");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Liegeplaetze {
            get {
                return this.LiegeplaetzeField;
            }
            set {
                if ((this.LiegeplaetzeField.Equals(value) != true)) {
                    this.LiegeplaetzeField = value;
                    this.RaisePropertyChanged("Liegeplaetze");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MasseBreite {
            get {
                return this.MasseBreiteField;
            }
            set {
                if ((this.MasseBreiteField.Equals(value) != true)) {
                    this.MasseBreiteField = value;
                    this.RaisePropertyChanged("MasseBreite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasseEinheit {
            get {
                return this.MasseEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.MasseEinheitField, value) != true)) {
                    this.MasseEinheitField = value;
                    this.RaisePropertyChanged("MasseEinheit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MasseHoehe {
            get {
                return this.MasseHoeheField;
            }
            set {
                if ((this.MasseHoeheField.Equals(value) != true)) {
                    this.MasseHoeheField = value;
                    this.RaisePropertyChanged("MasseHoehe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MasseLaenge {
            get {
                return this.MasseLaengeField;
            }
            set {
                if ((this.MasseLaengeField.Equals(value) != true)) {
                    this.MasseLaengeField = value;
                    this.RaisePropertyChanged("MasseLaenge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NutzAuflegelast {
            get {
                return this.NutzAuflegelastField;
            }
            set {
                if ((this.NutzAuflegelastField.Equals(value) != true)) {
                    this.NutzAuflegelastField = value;
                    this.RaisePropertyChanged("NutzAuflegelast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Radstand {
            get {
                return this.RadstandField;
            }
            set {
                if ((this.RadstandField.Equals(value) != true)) {
                    this.RadstandField = value;
                    this.RaisePropertyChanged("Radstand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stehplaetze {
            get {
                return this.StehplaetzeField;
            }
            set {
                if ((this.StehplaetzeField.Equals(value) != true)) {
                    this.StehplaetzeField = value;
                    this.RaisePropertyChanged("Stehplaetze");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tankvolumen {
            get {
                return this.TankvolumenField;
            }
            set {
                if ((this.TankvolumenField.Equals(value) != true)) {
                    this.TankvolumenField = value;
                    this.RaisePropertyChanged("Tankvolumen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TankvolumenEinheit {
            get {
                return this.TankvolumenEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.TankvolumenEinheitField, value) != true)) {
                    this.TankvolumenEinheitField = value;
                    this.RaisePropertyChanged("TankvolumenEinheit");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Wiederbeschaffungswert", Namespace="http://cartv.eu/con2013/")]
    public class Wiederbeschaffungswert : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreisbruttoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WaehrungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WbwNichtRegelbesteuertField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Preisbrutto {
            get {
                return this.PreisbruttoField;
            }
            set {
                if ((this.PreisbruttoField.Equals(value) != true)) {
                    this.PreisbruttoField = value;
                    this.RaisePropertyChanged("Preisbrutto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WbwNichtRegelbesteuert {
            get {
                return this.WbwNichtRegelbesteuertField;
            }
            set {
                if ((this.WbwNichtRegelbesteuertField.Equals(value) != true)) {
                    this.WbwNichtRegelbesteuertField = value;
                    this.RaisePropertyChanged("WbwNichtRegelbesteuert");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Bereifung", Namespace="http://cartv.eu/con2013/")]
    public class Bereifung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Achse[] ListeAchseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ersatzrad[] ListeErsatzradField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Achse[] ListeAchse {
            get {
                return this.ListeAchseField;
            }
            set {
                if ((object.ReferenceEquals(this.ListeAchseField, value) != true)) {
                    this.ListeAchseField = value;
                    this.RaisePropertyChanged("ListeAchse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ersatzrad[] ListeErsatzrad {
            get {
                return this.ListeErsatzradField;
            }
            set {
                if ((object.ReferenceEquals(this.ListeErsatzradField, value) != true)) {
                    this.ListeErsatzradField = value;
                    this.RaisePropertyChanged("ListeErsatzrad");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Achse", Namespace="http://cartv.eu/con2013/")]
    public class Achse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinksAussenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinksInnenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NummerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RechtsAussenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RechtsInnenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ZwillingField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinksAussen {
            get {
                return this.LinksAussenField;
            }
            set {
                if ((object.ReferenceEquals(this.LinksAussenField, value) != true)) {
                    this.LinksAussenField = value;
                    this.RaisePropertyChanged("LinksAussen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinksInnen {
            get {
                return this.LinksInnenField;
            }
            set {
                if ((object.ReferenceEquals(this.LinksInnenField, value) != true)) {
                    this.LinksInnenField = value;
                    this.RaisePropertyChanged("LinksInnen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nummer {
            get {
                return this.NummerField;
            }
            set {
                if ((this.NummerField.Equals(value) != true)) {
                    this.NummerField = value;
                    this.RaisePropertyChanged("Nummer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RechtsAussen {
            get {
                return this.RechtsAussenField;
            }
            set {
                if ((object.ReferenceEquals(this.RechtsAussenField, value) != true)) {
                    this.RechtsAussenField = value;
                    this.RaisePropertyChanged("RechtsAussen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RechtsInnen {
            get {
                return this.RechtsInnenField;
            }
            set {
                if ((object.ReferenceEquals(this.RechtsInnenField, value) != true)) {
                    this.RechtsInnenField = value;
                    this.RaisePropertyChanged("RechtsInnen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Zwilling {
            get {
                return this.ZwillingField;
            }
            set {
                if ((this.ZwillingField.Equals(value) != true)) {
                    this.ZwillingField = value;
                    this.RaisePropertyChanged("Zwilling");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ersatzrad", Namespace="http://cartv.eu/con2013/")]
    public class Ersatzrad : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BezeichnungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NummerField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bezeichnung {
            get {
                return this.BezeichnungField;
            }
            set {
                if ((object.ReferenceEquals(this.BezeichnungField, value) != true)) {
                    this.BezeichnungField = value;
                    this.RaisePropertyChanged("Bezeichnung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nummer {
            get {
                return this.NummerField;
            }
            set {
                if ((this.NummerField.Equals(value) != true)) {
                    this.NummerField = value;
                    this.RaisePropertyChanged("Nummer");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Airbags", Namespace="http://cartv.eu/con2013/")]
    public class Airbags : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BeschreibungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HintenLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HintenRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KnieairbagLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KnieairbagRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteHintenLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteHintenRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteVorneLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteVorneRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VorneLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VorneRechtsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beschreibung {
            get {
                return this.BeschreibungField;
            }
            set {
                if ((object.ReferenceEquals(this.BeschreibungField, value) != true)) {
                    this.BeschreibungField = value;
                    this.RaisePropertyChanged("Beschreibung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HintenLinks {
            get {
                return this.HintenLinksField;
            }
            set {
                if ((this.HintenLinksField.Equals(value) != true)) {
                    this.HintenLinksField = value;
                    this.RaisePropertyChanged("HintenLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HintenRechts {
            get {
                return this.HintenRechtsField;
            }
            set {
                if ((this.HintenRechtsField.Equals(value) != true)) {
                    this.HintenRechtsField = value;
                    this.RaisePropertyChanged("HintenRechts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KnieairbagLinks {
            get {
                return this.KnieairbagLinksField;
            }
            set {
                if ((this.KnieairbagLinksField.Equals(value) != true)) {
                    this.KnieairbagLinksField = value;
                    this.RaisePropertyChanged("KnieairbagLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KnieairbagRechts {
            get {
                return this.KnieairbagRechtsField;
            }
            set {
                if ((this.KnieairbagRechtsField.Equals(value) != true)) {
                    this.KnieairbagRechtsField = value;
                    this.RaisePropertyChanged("KnieairbagRechts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteHintenLinks {
            get {
                return this.SeiteHintenLinksField;
            }
            set {
                if ((this.SeiteHintenLinksField.Equals(value) != true)) {
                    this.SeiteHintenLinksField = value;
                    this.RaisePropertyChanged("SeiteHintenLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteHintenRechts {
            get {
                return this.SeiteHintenRechtsField;
            }
            set {
                if ((this.SeiteHintenRechtsField.Equals(value) != true)) {
                    this.SeiteHintenRechtsField = value;
                    this.RaisePropertyChanged("SeiteHintenRechts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteVorneLinks {
            get {
                return this.SeiteVorneLinksField;
            }
            set {
                if ((this.SeiteVorneLinksField.Equals(value) != true)) {
                    this.SeiteVorneLinksField = value;
                    this.RaisePropertyChanged("SeiteVorneLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteVorneRechts {
            get {
                return this.SeiteVorneRechtsField;
            }
            set {
                if ((this.SeiteVorneRechtsField.Equals(value) != true)) {
                    this.SeiteVorneRechtsField = value;
                    this.RaisePropertyChanged("SeiteVorneRechts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VorneLinks {
            get {
                return this.VorneLinksField;
            }
            set {
                if ((this.VorneLinksField.Equals(value) != true)) {
                    this.VorneLinksField = value;
                    this.RaisePropertyChanged("VorneLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VorneRechts {
            get {
                return this.VorneRechtsField;
            }
            set {
                if ((this.VorneRechtsField.Equals(value) != true)) {
                    this.VorneRechtsField = value;
                    this.RaisePropertyChanged("VorneRechts");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Arbeitskosten", Namespace="http://cartv.eu/con2013/")]
    public class Arbeitskosten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ArbeitslohnnettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ErsatzteilkostennettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LackkostennettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NebenkostennettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ReparaturkostenbruttoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WaehrungField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Arbeitslohnnetto {
            get {
                return this.ArbeitslohnnettoField;
            }
            set {
                if ((this.ArbeitslohnnettoField.Equals(value) != true)) {
                    this.ArbeitslohnnettoField = value;
                    this.RaisePropertyChanged("Arbeitslohnnetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ersatzteilkostennetto {
            get {
                return this.ErsatzteilkostennettoField;
            }
            set {
                if ((this.ErsatzteilkostennettoField.Equals(value) != true)) {
                    this.ErsatzteilkostennettoField = value;
                    this.RaisePropertyChanged("Ersatzteilkostennetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lackkostennetto {
            get {
                return this.LackkostennettoField;
            }
            set {
                if ((this.LackkostennettoField.Equals(value) != true)) {
                    this.LackkostennettoField = value;
                    this.RaisePropertyChanged("Lackkostennetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Nebenkostennetto {
            get {
                return this.NebenkostennettoField;
            }
            set {
                if ((this.NebenkostennettoField.Equals(value) != true)) {
                    this.NebenkostennettoField = value;
                    this.RaisePropertyChanged("Nebenkostennetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Reparaturkostenbrutto {
            get {
                return this.ReparaturkostenbruttoField;
            }
            set {
                if ((this.ReparaturkostenbruttoField.Equals(value) != true)) {
                    this.ReparaturkostenbruttoField = value;
                    this.RaisePropertyChanged("Reparaturkostenbrutto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
