namespace MelveZo.Con2013 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Schadensart", Namespace="http://cartv.eu/con2013/")]
    public class Schadensart : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AirbagsausgeloestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BeschreibungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BrandschadenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DachField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DiebstahlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> GeruchsbelaestigungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> GetrieberisikoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> GetriebeschadenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HagelschadenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HintenLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HintenMitteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HintenRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MotorrisikoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MotorschadenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RundUmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeiteRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UnterbodenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VorneLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VorneMitteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VorneRechtsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WasserschadenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WildschadenField;
        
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
        public System.Nullable<bool> Airbagsausgeloest {
            get {
                return this.AirbagsausgeloestField;
            }
            set {
                if ((this.AirbagsausgeloestField.Equals(value) != true)) {
                    this.AirbagsausgeloestField = value;
                    this.RaisePropertyChanged("Airbagsausgeloest");
                }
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
        public System.Nullable<bool> Brandschaden {
            get {
                return this.BrandschadenField;
            }
            set {
                if ((this.BrandschadenField.Equals(value) != true)) {
                    this.BrandschadenField = value;
                    this.RaisePropertyChanged("Brandschaden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Dach {
            get {
                return this.DachField;
            }
            set {
                if ((this.DachField.Equals(value) != true)) {
                    this.DachField = value;
                    this.RaisePropertyChanged("Dach");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Diebstahl {
            get {
                return this.DiebstahlField;
            }
            set {
                if ((this.DiebstahlField.Equals(value) != true)) {
                    this.DiebstahlField = value;
                    this.RaisePropertyChanged("Diebstahl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Geruchsbelaestigung {
            get {
                return this.GeruchsbelaestigungField;
            }
            set {
                if ((this.GeruchsbelaestigungField.Equals(value) != true)) {
                    this.GeruchsbelaestigungField = value;
                    this.RaisePropertyChanged("Geruchsbelaestigung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Getrieberisiko {
            get {
                return this.GetrieberisikoField;
            }
            set {
                if ((this.GetrieberisikoField.Equals(value) != true)) {
                    this.GetrieberisikoField = value;
                    this.RaisePropertyChanged("Getrieberisiko");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Getriebeschaden {
            get {
                return this.GetriebeschadenField;
            }
            set {
                if ((this.GetriebeschadenField.Equals(value) != true)) {
                    this.GetriebeschadenField = value;
                    this.RaisePropertyChanged("Getriebeschaden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Hagelschaden {
            get {
                return this.HagelschadenField;
            }
            set {
                if ((this.HagelschadenField.Equals(value) != true)) {
                    this.HagelschadenField = value;
                    this.RaisePropertyChanged("Hagelschaden");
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
        public System.Nullable<bool> HintenMitte {
            get {
                return this.HintenMitteField;
            }
            set {
                if ((this.HintenMitteField.Equals(value) != true)) {
                    this.HintenMitteField = value;
                    this.RaisePropertyChanged("HintenMitte");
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
        public System.Nullable<bool> Motorrisiko {
            get {
                return this.MotorrisikoField;
            }
            set {
                if ((this.MotorrisikoField.Equals(value) != true)) {
                    this.MotorrisikoField = value;
                    this.RaisePropertyChanged("Motorrisiko");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Motorschaden {
            get {
                return this.MotorschadenField;
            }
            set {
                if ((this.MotorschadenField.Equals(value) != true)) {
                    this.MotorschadenField = value;
                    this.RaisePropertyChanged("Motorschaden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RundUm {
            get {
                return this.RundUmField;
            }
            set {
                if ((this.RundUmField.Equals(value) != true)) {
                    this.RundUmField = value;
                    this.RaisePropertyChanged("RundUm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteLinks {
            get {
                return this.SeiteLinksField;
            }
            set {
                if ((this.SeiteLinksField.Equals(value) != true)) {
                    this.SeiteLinksField = value;
                    this.RaisePropertyChanged("SeiteLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeiteRechts {
            get {
                return this.SeiteRechtsField;
            }
            set {
                if ((this.SeiteRechtsField.Equals(value) != true)) {
                    this.SeiteRechtsField = value;
                    this.RaisePropertyChanged("SeiteRechts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Unterboden {
            get {
                return this.UnterbodenField;
            }
            set {
                if ((this.UnterbodenField.Equals(value) != true)) {
                    this.UnterbodenField = value;
                    this.RaisePropertyChanged("Unterboden");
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
        public System.Nullable<bool> VorneMitte {
            get {
                return this.VorneMitteField;
            }
            set {
                if ((this.VorneMitteField.Equals(value) != true)) {
                    this.VorneMitteField = value;
                    this.RaisePropertyChanged("VorneMitte");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Wasserschaden {
            get {
                return this.WasserschadenField;
            }
            set {
                if ((this.WasserschadenField.Equals(value) != true)) {
                    this.WasserschadenField = value;
                    this.RaisePropertyChanged("Wasserschaden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Wildschaden {
            get {
                return this.WildschadenField;
            }
            set {
                if ((this.WildschadenField.Equals(value) != true)) {
                    this.WildschadenField = value;
                    this.RaisePropertyChanged("Wildschaden");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Auftragsbestaetigung", Namespace="http://cartv.eu/con2013/")]
    public class Auftragsbestaetigung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformationenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeldungField;
        
        private string NummerField;
        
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
        public string Informationen {
            get {
                return this.InformationenField;
            }
            set {
                if ((object.ReferenceEquals(this.InformationenField, value) != true)) {
                    this.InformationenField = value;
                    this.RaisePropertyChanged("Informationen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Meldung {
            get {
                return this.MeldungField;
            }
            set {
                if ((object.ReferenceEquals(this.MeldungField, value) != true)) {
                    this.MeldungField = value;
                    this.RaisePropertyChanged("Meldung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Nummer {
            get {
                return this.NummerField;
            }
            set {
                if ((object.ReferenceEquals(this.NummerField, value) != true)) {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Stornobestaetigung", Namespace="http://cartv.eu/con2013/")]
    public class Stornobestaetigung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ErfolgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeldungField;
        
        private string NummerField;
        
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
        public System.Nullable<bool> Erfolg {
            get {
                return this.ErfolgField;
            }
            set {
                if ((this.ErfolgField.Equals(value) != true)) {
                    this.ErfolgField = value;
                    this.RaisePropertyChanged("Erfolg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Meldung {
            get {
                return this.MeldungField;
            }
            set {
                if ((object.ReferenceEquals(this.MeldungField, value) != true)) {
                    this.MeldungField = value;
                    this.RaisePropertyChanged("Meldung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Nummer {
            get {
                return this.NummerField;
            }
            set {
                if ((object.ReferenceEquals(this.NummerField, value) != true)) {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Ablaufbestaetigung", Namespace="http://cartv.eu/con2013/")]
    public class Ablaufbestaetigung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AblaufField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ErfolgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeldungField;
        
        private string NummerField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Erfolg {
            get {
                return this.ErfolgField;
            }
            set {
                if ((this.ErfolgField.Equals(value) != true)) {
                    this.ErfolgField = value;
                    this.RaisePropertyChanged("Erfolg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Meldung {
            get {
                return this.MeldungField;
            }
            set {
                if ((object.ReferenceEquals(this.MeldungField, value) != true)) {
                    this.MeldungField = value;
                    this.RaisePropertyChanged("Meldung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Nummer {
            get {
                return this.NummerField;
            }
            set {
                if ((object.ReferenceEquals(this.NummerField, value) != true)) {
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
}

namespace MelveZo.Con2013 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Con2013_DirektClient : System.ServiceModel.ClientBase<ICon2013_Direkt>, ICon2013_Direkt {
        
        public Con2013_DirektClient() {
        }
        
        public Con2013_DirektClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Con2013_DirektClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Con2013_DirektClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Con2013_DirektClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Motorart[] GetMotorart(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetMotorart(Zugangsdaten);
        }

        public System.Threading.Tasks.Task<Motorart[]> GetMotorartAsync(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetMotorartAsync(Zugangsdaten);
        }
        
        public Fahrzeugart[] GetFahrzeugart(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetFahrzeugart(Zugangsdaten);
        }

        public System.Threading.Tasks.Task<Fahrzeugart[]> GetFahrzeugartAsync(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetFahrzeugartAsync(Zugangsdaten);
        }

        public FahrzeugartCARTV[] GetFahrzeugartCARTV(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetFahrzeugartCARTV(Zugangsdaten);
        }

        public System.Threading.Tasks.Task<FahrzeugartCARTV[]> GetFahrzeugartCARTVAsync(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetFahrzeugartCARTVAsync(Zugangsdaten);
        }

        public VersicherungsUnternehmen[] GetVersicherungsUnternehmen(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetVersicherungsUnternehmen(Zugangsdaten);
        }

        public System.Threading.Tasks.Task<VersicherungsUnternehmen[]> GetVersicherungsUnternehmenAsync(Zugangsdaten Zugangsdaten) {
            return base.Channel.GetVersicherungsUnternehmenAsync(Zugangsdaten);
        }
        
        public Angebote GetAngebote(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.GetAngebote(Zugangsdaten, Auftrag);
        }

        public System.Threading.Tasks.Task<Angebote> GetAngeboteAsync(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.GetAngeboteAsync(Zugangsdaten, Auftrag);
        }
        
        public Angebote GetAngeboteRegional(Zugangsdaten Zugangsdaten, Auftragsabruf Abruf) {
            return base.Channel.GetAngeboteRegional(Zugangsdaten, Abruf);
        }

        public System.Threading.Tasks.Task<Angebote> GetAngeboteRegionalAsync(Zugangsdaten Zugangsdaten, Auftragsabruf Abruf) {
            return base.Channel.GetAngeboteRegionalAsync(Zugangsdaten, Abruf);
        }
        
        public AuftragDoc GetAuftragDokument(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.GetAuftragDokument(Zugangsdaten, Auftrag);
        }

        public System.Threading.Tasks.Task<AuftragDoc> GetAuftragDokumentAsync(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.GetAuftragDokumentAsync(Zugangsdaten, Auftrag);
        }
        
        public Auftragsbestaetigung PutDirekteinstellung(Zugangsdaten Zugangsdaten, Direkteinstellung Direkteinstellung) {
            return base.Channel.PutDirekteinstellung(Zugangsdaten, Direkteinstellung);
        }

        public System.Threading.Tasks.Task<Auftragsbestaetigung> PutDirekteinstellungAsync(Zugangsdaten Zugangsdaten, Direkteinstellung Direkteinstellung) {
            return base.Channel.PutDirekteinstellungAsync(Zugangsdaten, Direkteinstellung);
        }
        
        public Stornobestaetigung PutStorno(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.PutStorno(Zugangsdaten, Auftrag);
        }

        public System.Threading.Tasks.Task<Stornobestaetigung> PutStornoAsync(Zugangsdaten Zugangsdaten, string Auftrag) {
            return base.Channel.PutStornoAsync(Zugangsdaten, Auftrag);
        }
        
        public Ablaufbestaetigung PutAblaufaenderung(Zugangsdaten Zugangsdaten, string Auftrag, System.DateTime Ablauf) {
            return base.Channel.PutAblaufaenderung(Zugangsdaten, Auftrag, Ablauf);
        }

        public System.Threading.Tasks.Task<Ablaufbestaetigung> PutAblaufaenderungAsync(Zugangsdaten Zugangsdaten, string Auftrag, System.DateTime Ablauf) {
            return base.Channel.PutAblaufaenderungAsync(Zugangsdaten, Auftrag, Ablauf);
        }
    }
}
