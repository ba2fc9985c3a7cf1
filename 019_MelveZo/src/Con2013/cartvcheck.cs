namespace MelveZo.Con2013 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zugangsdaten", Namespace="http://cartv.eu/con2013/")]
    public class Zugangsdaten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyField;
        private int KundeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PartnerNummerField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartnerSignaturField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswortField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgramNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgramVersionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VersionField;
        
        /// <summary>
        /// Stellt den Mechanismus f???r die Serialisierungsfreundliche Versionsverwaltung bereit
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Liefert den zugewiesenen, einmaligen Schl???ssel zur Identifikation des Partners.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyField, value) != true)) {
                    this.KeyField = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        /// <summary>
        /// Liefert die Partnernummer, die im Portal eingetragen ist
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Kunde {
            get {
                return this.KundeField;
            }
            set {
                if ((this.KundeField.Equals(value) != true)) {
                    this.KundeField = value;
                    this.RaisePropertyChanged("Kunde");
                }
            }
        }
        
        /// <summary>
        /// Falls eine PartnerNummer mit dem Passwort 체bergeben wird, muss der Account 
        ///		entsprechend mit als Dealer hinterlegt sein.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PartnerNummer {
            get {
                return this.PartnerNummerField;
            }
            set {
                if ((this.PartnerNummerField.Equals(value) != true)) {
                    this.PartnerNummerField = value;
                    this.RaisePropertyChanged("PartnerNummer");
                }
            }
        }
        
        /// <summary>
        /// Stellt die Signatur der verwendeten Schnittstelle dar
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartnerSignatur {
            get {
                return this.PartnerSignaturField;
            }
            set {
                if ((object.ReferenceEquals(this.PartnerSignaturField, value) != true)) {
                    this.PartnerSignaturField = value;
                    this.RaisePropertyChanged("PartnerSignatur");
                }
            }
        }
        
        /// <summary>
        /// Liefert das f체r die Verbindung zu verwendende Passwort.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Passwort {
            get {
                return this.PasswortField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswortField, value) != true)) {
                    this.PasswortField = value;
                    this.RaisePropertyChanged("Passwort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgramName {
            get {
                return this.ProgramNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgramNameField, value) != true)) {
                    this.ProgramNameField = value;
                    this.RaisePropertyChanged("ProgramName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgramVersion {
            get {
                return this.ProgramVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgramVersionField, value) != true)) {
                    this.ProgramVersionField = value;
                    this.RaisePropertyChanged("ProgramVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Version {
            get {
                return this.VersionField;
            }
            set {
                if ((this.VersionField.Equals(value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Motorart", Namespace="http://cartv.eu/con2013/")]
    public class Motorart : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string BezeichnungField;
        private int GDVNummerField;
        /// <summary>
        /// Stellt den Mechanismus f???r die Serialisierungsfreundliche Versionsverwaltung bereit
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        /// <summary>
        /// Liefert den Namens des Motorenarten-Schl???ssels
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

        /// <summary>
        /// Liefert den eindeutigen GDV-Schl???ssel der Motorenart
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int GDVNummer {
            get {
                return this.GDVNummerField;
            }
            set {
                if ((this.GDVNummerField.Equals(value) != true)) {
                    this.GDVNummerField = value;
                    this.RaisePropertyChanged("GDVNummer");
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Fehlermeldung", Namespace="http://cartv.eu/con2013/")]
    public class Fehlermeldung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string InformationenField;
        private string MeldungField;
        /// <summary>
        /// Stellt den Mechanismus f???r die Serialisierungsfreundliche Versionsverwaltung bereit
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        /// <summary>
        /// Stellt erg???nzende Informationen zur Serverseitig aufgetretenen Exception bereit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

        /// <summary>
        /// Serverseitige Fehlermeldung
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
