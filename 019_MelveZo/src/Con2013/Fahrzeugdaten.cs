namespace MelveZo.Con2013 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Fahrzeugdaten", Namespace="http://cartv.eu/con2013/")]
    public class Fahrzeugdaten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AudatexCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AufbauartField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AusfuehrungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AusstattungenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BaujahrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatEuropaCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ErstzulassungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EurotaxCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FahrbereitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FahrgestellnummerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FahrzeugBeschreibungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FahrzeugartField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FahrzeugbriefVorhandenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FahrzeugbriefentwertetField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FahrzeugdokumenteEntwertetField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FahrzeugdokumenteVorhandenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarbeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarbzusatzField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GesamtgewichtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GetriebeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> GetriebeAutomatikField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GewichtsEinheitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HauptuntersuchungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HerstellerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HubraumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HubraumEinheitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InternerRestwertField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KFZKennzeichenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KbaHSNField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KbaTSNField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LKWDaten LKWDatenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LackartField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LaufleistungAbgelesenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LaufleistungAngegebenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LaufleistungEinheitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LaufleistungGeschaetztField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LeergewichtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LeistungField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LeistungEinheitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModellField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MotorartField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RechtslenkerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ReimportField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RollfaehigField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchadstoffklasseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchadstoffplaketteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ScheckheftgepflegtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SitzplaetzeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TuerenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UmbautenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UntertypField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VorbesitzerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Wiederbeschaffungswert WiederbeschaffungswertField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZulassungslandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZusatzBemerkungField;
        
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
        public string AudatexCode {
            get {
                return this.AudatexCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AudatexCodeField, value) != true)) {
                    this.AudatexCodeField = value;
                    this.RaisePropertyChanged("AudatexCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aufbauart {
            get {
                return this.AufbauartField;
            }
            set {
                if ((object.ReferenceEquals(this.AufbauartField, value) != true)) {
                    this.AufbauartField = value;
                    this.RaisePropertyChanged("Aufbauart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ausfuehrung {
            get {
                return this.AusfuehrungField;
            }
            set {
                if ((object.ReferenceEquals(this.AusfuehrungField, value) != true)) {
                    this.AusfuehrungField = value;
                    this.RaisePropertyChanged("Ausfuehrung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ausstattungen {
            get {
                return this.AusstattungenField;
            }
            set {
                if ((object.ReferenceEquals(this.AusstattungenField, value) != true)) {
                    this.AusstattungenField = value;
                    this.RaisePropertyChanged("Ausstattungen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Baujahr {
            get {
                return this.BaujahrField;
            }
            set {
                if ((this.BaujahrField.Equals(value) != true)) {
                    this.BaujahrField = value;
                    this.RaisePropertyChanged("Baujahr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DatEuropaCode {
            get {
                return this.DatEuropaCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DatEuropaCodeField, value) != true)) {
                    this.DatEuropaCodeField = value;
                    this.RaisePropertyChanged("DatEuropaCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Erstzulassung {
            get {
                return this.ErstzulassungField;
            }
            set {
                if ((this.ErstzulassungField.Equals(value) != true)) {
                    this.ErstzulassungField = value;
                    this.RaisePropertyChanged("Erstzulassung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EurotaxCode {
            get {
                return this.EurotaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.EurotaxCodeField, value) != true)) {
                    this.EurotaxCodeField = value;
                    this.RaisePropertyChanged("EurotaxCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Fahrbereit {
            get {
                return this.FahrbereitField;
            }
            set {
                if ((this.FahrbereitField.Equals(value) != true)) {
                    this.FahrbereitField = value;
                    this.RaisePropertyChanged("Fahrbereit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fahrgestellnummer {
            get {
                return this.FahrgestellnummerField;
            }
            set {
                if ((object.ReferenceEquals(this.FahrgestellnummerField, value) != true)) {
                    this.FahrgestellnummerField = value;
                    this.RaisePropertyChanged("Fahrgestellnummer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FahrzeugBeschreibung {
            get {
                return this.FahrzeugBeschreibungField;
            }
            set {
                if ((object.ReferenceEquals(this.FahrzeugBeschreibungField, value) != true)) {
                    this.FahrzeugBeschreibungField = value;
                    this.RaisePropertyChanged("FahrzeugBeschreibung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Fahrzeugart {
            get {
                return this.FahrzeugartField;
            }
            set {
                if ((this.FahrzeugartField.Equals(value) != true)) {
                    this.FahrzeugartField = value;
                    this.RaisePropertyChanged("Fahrzeugart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FahrzeugbriefVorhanden {
            get {
                return this.FahrzeugbriefVorhandenField;
            }
            set {
                if ((this.FahrzeugbriefVorhandenField.Equals(value) != true)) {
                    this.FahrzeugbriefVorhandenField = value;
                    this.RaisePropertyChanged("FahrzeugbriefVorhanden");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Fahrzeugbriefentwertet {
            get {
                return this.FahrzeugbriefentwertetField;
            }
            set {
                if ((this.FahrzeugbriefentwertetField.Equals(value) != true)) {
                    this.FahrzeugbriefentwertetField = value;
                    this.RaisePropertyChanged("Fahrzeugbriefentwertet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FahrzeugdokumenteEntwertet {
            get {
                return this.FahrzeugdokumenteEntwertetField;
            }
            set {
                if ((this.FahrzeugdokumenteEntwertetField.Equals(value) != true)) {
                    this.FahrzeugdokumenteEntwertetField = value;
                    this.RaisePropertyChanged("FahrzeugdokumenteEntwertet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FahrzeugdokumenteVorhanden {
            get {
                return this.FahrzeugdokumenteVorhandenField;
            }
            set {
                if ((this.FahrzeugdokumenteVorhandenField.Equals(value) != true)) {
                    this.FahrzeugdokumenteVorhandenField = value;
                    this.RaisePropertyChanged("FahrzeugdokumenteVorhanden");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Farbe {
            get {
                return this.FarbeField;
            }
            set {
                if ((object.ReferenceEquals(this.FarbeField, value) != true)) {
                    this.FarbeField = value;
                    this.RaisePropertyChanged("Farbe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Farbzusatz {
            get {
                return this.FarbzusatzField;
            }
            set {
                if ((object.ReferenceEquals(this.FarbzusatzField, value) != true)) {
                    this.FarbzusatzField = value;
                    this.RaisePropertyChanged("Farbzusatz");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gesamtgewicht {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Getriebe {
            get {
                return this.GetriebeField;
            }
            set {
                if ((object.ReferenceEquals(this.GetriebeField, value) != true)) {
                    this.GetriebeField = value;
                    this.RaisePropertyChanged("Getriebe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GetriebeAutomatik {
            get {
                return this.GetriebeAutomatikField;
            }
            set {
                if ((this.GetriebeAutomatikField.Equals(value) != true)) {
                    this.GetriebeAutomatikField = value;
                    this.RaisePropertyChanged("GetriebeAutomatik");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Hauptuntersuchung {
            get {
                return this.HauptuntersuchungField;
            }
            set {
                if ((this.HauptuntersuchungField.Equals(value) != true)) {
                    this.HauptuntersuchungField = value;
                    this.RaisePropertyChanged("Hauptuntersuchung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hersteller {
            get {
                return this.HerstellerField;
            }
            set {
                if ((object.ReferenceEquals(this.HerstellerField, value) != true)) {
                    this.HerstellerField = value;
                    this.RaisePropertyChanged("Hersteller");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hubraum {
            get {
                return this.HubraumField;
            }
            set {
                if ((this.HubraumField.Equals(value) != true)) {
                    this.HubraumField = value;
                    this.RaisePropertyChanged("Hubraum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HubraumEinheit {
            get {
                return this.HubraumEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.HubraumEinheitField, value) != true)) {
                    this.HubraumEinheitField = value;
                    this.RaisePropertyChanged("HubraumEinheit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InternerRestwert {
            get {
                return this.InternerRestwertField;
            }
            set {
                if ((this.InternerRestwertField.Equals(value) != true)) {
                    this.InternerRestwertField = value;
                    this.RaisePropertyChanged("InternerRestwert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KFZKennzeichen {
            get {
                return this.KFZKennzeichenField;
            }
            set {
                if ((object.ReferenceEquals(this.KFZKennzeichenField, value) != true)) {
                    this.KFZKennzeichenField = value;
                    this.RaisePropertyChanged("KFZKennzeichen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KbaHSN {
            get {
                return this.KbaHSNField;
            }
            set {
                if ((object.ReferenceEquals(this.KbaHSNField, value) != true)) {
                    this.KbaHSNField = value;
                    this.RaisePropertyChanged("KbaHSN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KbaTSN {
            get {
                return this.KbaTSNField;
            }
            set {
                if ((object.ReferenceEquals(this.KbaTSNField, value) != true)) {
                    this.KbaTSNField = value;
                    this.RaisePropertyChanged("KbaTSN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LKWDaten LKWDaten {
            get {
                return this.LKWDatenField;
            }
            set {
                if ((object.ReferenceEquals(this.LKWDatenField, value) != true)) {
                    this.LKWDatenField = value;
                    this.RaisePropertyChanged("LKWDaten");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lackart {
            get {
                return this.LackartField;
            }
            set {
                if ((object.ReferenceEquals(this.LackartField, value) != true)) {
                    this.LackartField = value;
                    this.RaisePropertyChanged("Lackart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LaufleistungAbgelesen {
            get {
                return this.LaufleistungAbgelesenField;
            }
            set {
                if ((this.LaufleistungAbgelesenField.Equals(value) != true)) {
                    this.LaufleistungAbgelesenField = value;
                    this.RaisePropertyChanged("LaufleistungAbgelesen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LaufleistungAngegeben {
            get {
                return this.LaufleistungAngegebenField;
            }
            set {
                if ((this.LaufleistungAngegebenField.Equals(value) != true)) {
                    this.LaufleistungAngegebenField = value;
                    this.RaisePropertyChanged("LaufleistungAngegeben");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LaufleistungEinheit {
            get {
                return this.LaufleistungEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.LaufleistungEinheitField, value) != true)) {
                    this.LaufleistungEinheitField = value;
                    this.RaisePropertyChanged("LaufleistungEinheit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LaufleistungGeschaetzt {
            get {
                return this.LaufleistungGeschaetztField;
            }
            set {
                if ((this.LaufleistungGeschaetztField.Equals(value) != true)) {
                    this.LaufleistungGeschaetztField = value;
                    this.RaisePropertyChanged("LaufleistungGeschaetzt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Leergewicht {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Leistung {
            get {
                return this.LeistungField;
            }
            set {
                if ((this.LeistungField.Equals(value) != true)) {
                    this.LeistungField = value;
                    this.RaisePropertyChanged("Leistung");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LeistungEinheit {
            get {
                return this.LeistungEinheitField;
            }
            set {
                if ((object.ReferenceEquals(this.LeistungEinheitField, value) != true)) {
                    this.LeistungEinheitField = value;
                    this.RaisePropertyChanged("LeistungEinheit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Modell {
            get {
                return this.ModellField;
            }
            set {
                if ((object.ReferenceEquals(this.ModellField, value) != true)) {
                    this.ModellField = value;
                    this.RaisePropertyChanged("Modell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Motorart {
            get {
                return this.MotorartField;
            }
            set {
                if ((this.MotorartField.Equals(value) != true)) {
                    this.MotorartField = value;
                    this.RaisePropertyChanged("Motorart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Rechtslenker {
            get {
                return this.RechtslenkerField;
            }
            set {
                if ((this.RechtslenkerField.Equals(value) != true)) {
                    this.RechtslenkerField = value;
                    this.RaisePropertyChanged("Rechtslenker");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Reimport {
            get {
                return this.ReimportField;
            }
            set {
                if ((this.ReimportField.Equals(value) != true)) {
                    this.ReimportField = value;
                    this.RaisePropertyChanged("Reimport");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Rollfaehig {
            get {
                return this.RollfaehigField;
            }
            set {
                if ((this.RollfaehigField.Equals(value) != true)) {
                    this.RollfaehigField = value;
                    this.RaisePropertyChanged("Rollfaehig");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Schadstoffklasse {
            get {
                return this.SchadstoffklasseField;
            }
            set {
                if ((object.ReferenceEquals(this.SchadstoffklasseField, value) != true)) {
                    this.SchadstoffklasseField = value;
                    this.RaisePropertyChanged("Schadstoffklasse");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Schadstoffplakette {
            get {
                return this.SchadstoffplaketteField;
            }
            set {
                if ((object.ReferenceEquals(this.SchadstoffplaketteField, value) != true)) {
                    this.SchadstoffplaketteField = value;
                    this.RaisePropertyChanged("Schadstoffplakette");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Scheckheftgepflegt {
            get {
                return this.ScheckheftgepflegtField;
            }
            set {
                if ((this.ScheckheftgepflegtField.Equals(value) != true)) {
                    this.ScheckheftgepflegtField = value;
                    this.RaisePropertyChanged("Scheckheftgepflegt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sitzplaetze {
            get {
                return this.SitzplaetzeField;
            }
            set {
                if ((this.SitzplaetzeField.Equals(value) != true)) {
                    this.SitzplaetzeField = value;
                    this.RaisePropertyChanged("Sitzplaetze");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tueren {
            get {
                return this.TuerenField;
            }
            set {
                if ((this.TuerenField.Equals(value) != true)) {
                    this.TuerenField = value;
                    this.RaisePropertyChanged("Tueren");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Umbauten {
            get {
                return this.UmbautenField;
            }
            set {
                if ((object.ReferenceEquals(this.UmbautenField, value) != true)) {
                    this.UmbautenField = value;
                    this.RaisePropertyChanged("Umbauten");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Untertyp {
            get {
                return this.UntertypField;
            }
            set {
                if ((object.ReferenceEquals(this.UntertypField, value) != true)) {
                    this.UntertypField = value;
                    this.RaisePropertyChanged("Untertyp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vorbesitzer {
            get {
                return this.VorbesitzerField;
            }
            set {
                if ((this.VorbesitzerField.Equals(value) != true)) {
                    this.VorbesitzerField = value;
                    this.RaisePropertyChanged("Vorbesitzer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Wiederbeschaffungswert Wiederbeschaffungswert {
            get {
                return this.WiederbeschaffungswertField;
            }
            set {
                if ((object.ReferenceEquals(this.WiederbeschaffungswertField, value) != true)) {
                    this.WiederbeschaffungswertField = value;
                    this.RaisePropertyChanged("Wiederbeschaffungswert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zulassungsland {
            get {
                return this.ZulassungslandField;
            }
            set {
                if ((object.ReferenceEquals(this.ZulassungslandField, value) != true)) {
                    this.ZulassungslandField = value;
                    this.RaisePropertyChanged("Zulassungsland");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZusatzBemerkung {
            get {
                return this.ZusatzBemerkungField;
            }
            set {
                if ((object.ReferenceEquals(this.ZusatzBemerkungField, value) != true)) {
                    this.ZusatzBemerkungField = value;
                    this.RaisePropertyChanged("ZusatzBemerkung");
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
