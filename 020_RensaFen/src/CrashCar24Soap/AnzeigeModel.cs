namespace RensaFen.CrashCar24Soap
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class AnzeigeModel : object, System.ComponentModel.INotifyPropertyChanged {
        private int idField;

        private string tSNField;

        private string hSNField;

        private string markeField;

        private string modellField;

        private int hubraumField;

        private int leistungInKWField;

        private string fahrzeugIdentNummerField;

        private Fahrzeugtyp fahrzeugtypField;

        private Kraftstoffart kraftstoffartField;

        private System.Nullable<System.DateTime> hauptuntersuchungField;

        private string aktenzeichenField;

        private string farbeField;

        private System.Nullable<System.DateTime> erstzulassungField;

        private string beschreibungField;

        private System.DateTime activeUntilField;

        private double laufzeitField;

        private string standortField;

        private double standort_LatField;

        private double standort_LonField;

        private int regionalRadiusField;

        private int laufleistungField;

        private bool laufleistung_geschätztField;

        private Zustand karosseriezustandField;

        private Zustand lackzustandField;

        private Zustand innenraumzustandField;

        private bool brandschadenField;

        private bool wasserschadenField;

        private bool hagelschadenField;

        private bool motorrisikoField;

        private bool motorschadenField;

        private bool getrieberisikoField;

        private bool getriebeschadenField;

        private bool elektronikschadenField;

        private bool reimportField;

        private ZustandJaNein airbagsAusgelöstField;

        private string reifenprofiltiefeField;

        private Zustand allgemeinzustandField;

        private string altschadenField;

        private string schadenField;

        private bool unterbodenschadenField;

        private bool rundumschadenField;

        private double kalkulation_LohnkostenField;

        private double kalkulation_LackierkostenField;

        private double kalkulation_ErsatzteilkostenField;

        private double kalkulation_ZusatzkostenField;

        private double kalkulation_GesamtkostenField;

        private double kalkulation_WiederbeschaffungswertField;

        private double kalkulation_Wiederbeschaffungswert_MwstField;

        private Mehrwertsteuer mehrwersteuerField;

        private string kalkulation_BemerkungenField;

        private Serienausstattung[] serienausstattungField;

        private Sonderausstattung[] sonderausstattungField;

        public AnzeigeModel()
        {
            this.fahrzeugtypField = Fahrzeugtyp.Andere;
            this.kraftstoffartField = Kraftstoffart.Andere;
            this.laufzeitField = 1D;
            this.regionalRadiusField = 150;
            this.karosseriezustandField = Zustand.normal;
            this.lackzustandField = Zustand.normal;
            this.innenraumzustandField = Zustand.normal;
            this.brandschadenField = false;
            this.wasserschadenField = false;
            this.hagelschadenField = false;
            this.motorrisikoField = false;
            this.motorschadenField = false;
            this.getrieberisikoField = false;
            this.getriebeschadenField = false;
            this.elektronikschadenField = false;
            this.reimportField = false;
            this.airbagsAusgelöstField = ZustandJaNein.unbekannt;
            this.allgemeinzustandField = Zustand.normal;
            this.unterbodenschadenField = false;
            this.rundumschadenField = false;
            this.mehrwersteuerField = Mehrwertsteuer.unbekannt;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TSN {
            get {
                return this.tSNField;
            }
            set {
                this.tSNField = value;
                this.RaisePropertyChanged("TSN");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HSN {
            get {
                return this.hSNField;
            }
            set {
                this.hSNField = value;
                this.RaisePropertyChanged("HSN");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Marke {
            get {
                return this.markeField;
            }
            set {
                this.markeField = value;
                this.RaisePropertyChanged("Marke");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Modell {
            get {
                return this.modellField;
            }
            set {
                this.modellField = value;
                this.RaisePropertyChanged("Modell");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Hubraum {
            get {
                return this.hubraumField;
            }
            set {
                this.hubraumField = value;
                this.RaisePropertyChanged("Hubraum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int LeistungInKW {
            get {
                return this.leistungInKWField;
            }
            set {
                this.leistungInKWField = value;
                this.RaisePropertyChanged("LeistungInKW");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FahrzeugIdentNummer {
            get {
                return this.fahrzeugIdentNummerField;
            }
            set {
                this.fahrzeugIdentNummerField = value;
                this.RaisePropertyChanged("FahrzeugIdentNummer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.ComponentModel.DefaultValueAttribute(Fahrzeugtyp.Andere)]
        public Fahrzeugtyp Fahrzeugtyp {
            get {
                return this.fahrzeugtypField;
            }
            set {
                this.fahrzeugtypField = value;
                this.RaisePropertyChanged("Fahrzeugtyp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [System.ComponentModel.DefaultValueAttribute(Kraftstoffart.Andere)]
        public Kraftstoffart Kraftstoffart {
            get {
                return this.kraftstoffartField;
            }
            set {
                this.kraftstoffartField = value;
                this.RaisePropertyChanged("Kraftstoffart");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<System.DateTime> Hauptuntersuchung {
            get {
                return this.hauptuntersuchungField;
            }
            set {
                this.hauptuntersuchungField = value;
                this.RaisePropertyChanged("Hauptuntersuchung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Aktenzeichen {
            get {
                return this.aktenzeichenField;
            }
            set {
                this.aktenzeichenField = value;
                this.RaisePropertyChanged("Aktenzeichen");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Farbe {
            get {
                return this.farbeField;
            }
            set {
                this.farbeField = value;
                this.RaisePropertyChanged("Farbe");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> Erstzulassung {
            get {
                return this.erstzulassungField;
            }
            set {
                this.erstzulassungField = value;
                this.RaisePropertyChanged("Erstzulassung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                this.beschreibungField = value;
                this.RaisePropertyChanged("Beschreibung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime ActiveUntil {
            get {
                return this.activeUntilField;
            }
            set {
                this.activeUntilField = value;
                this.RaisePropertyChanged("ActiveUntil");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [System.ComponentModel.DefaultValueAttribute(1D)]
        public double Laufzeit {
            get {
                return this.laufzeitField;
            }
            set {
                this.laufzeitField = value;
                this.RaisePropertyChanged("Laufzeit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Standort {
            get {
                return this.standortField;
            }
            set {
                this.standortField = value;
                this.RaisePropertyChanged("Standort");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double Standort_Lat {
            get {
                return this.standort_LatField;
            }
            set {
                this.standort_LatField = value;
                this.RaisePropertyChanged("Standort_Lat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public double Standort_Lon {
            get {
                return this.standort_LonField;
            }
            set {
                this.standort_LonField = value;
                this.RaisePropertyChanged("Standort_Lon");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        [System.ComponentModel.DefaultValueAttribute(150)]
        public int RegionalRadius {
            get {
                return this.regionalRadiusField;
            }
            set {
                this.regionalRadiusField = value;
                this.RaisePropertyChanged("RegionalRadius");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int Laufleistung {
            get {
                return this.laufleistungField;
            }
            set {
                this.laufleistungField = value;
                this.RaisePropertyChanged("Laufleistung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool Laufleistung_geschätzt {
            get {
                return this.laufleistung_geschätztField;
            }
            set {
                this.laufleistung_geschätztField = value;
                this.RaisePropertyChanged("Laufleistung_geschätzt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        [System.ComponentModel.DefaultValueAttribute(Zustand.normal)]
        public Zustand Karosseriezustand {
            get {
                return this.karosseriezustandField;
            }
            set {
                this.karosseriezustandField = value;
                this.RaisePropertyChanged("Karosseriezustand");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        [System.ComponentModel.DefaultValueAttribute(Zustand.normal)]
        public Zustand Lackzustand {
            get {
                return this.lackzustandField;
            }
            set {
                this.lackzustandField = value;
                this.RaisePropertyChanged("Lackzustand");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        [System.ComponentModel.DefaultValueAttribute(Zustand.normal)]
        public Zustand Innenraumzustand {
            get {
                return this.innenraumzustandField;
            }
            set {
                this.innenraumzustandField = value;
                this.RaisePropertyChanged("Innenraumzustand");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Brandschaden {
            get {
                return this.brandschadenField;
            }
            set {
                this.brandschadenField = value;
                this.RaisePropertyChanged("Brandschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Wasserschaden {
            get {
                return this.wasserschadenField;
            }
            set {
                this.wasserschadenField = value;
                this.RaisePropertyChanged("Wasserschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Hagelschaden {
            get {
                return this.hagelschadenField;
            }
            set {
                this.hagelschadenField = value;
                this.RaisePropertyChanged("Hagelschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Motorrisiko {
            get {
                return this.motorrisikoField;
            }
            set {
                this.motorrisikoField = value;
                this.RaisePropertyChanged("Motorrisiko");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Motorschaden {
            get {
                return this.motorschadenField;
            }
            set {
                this.motorschadenField = value;
                this.RaisePropertyChanged("Motorschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Getrieberisiko {
            get {
                return this.getrieberisikoField;
            }
            set {
                this.getrieberisikoField = value;
                this.RaisePropertyChanged("Getrieberisiko");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Getriebeschaden {
            get {
                return this.getriebeschadenField;
            }
            set {
                this.getriebeschadenField = value;
                this.RaisePropertyChanged("Getriebeschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Elektronikschaden {
            get {
                return this.elektronikschadenField;
            }
            set {
                this.elektronikschadenField = value;
                this.RaisePropertyChanged("Elektronikschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reimport {
            get {
                return this.reimportField;
            }
            set {
                this.reimportField = value;
                this.RaisePropertyChanged("Reimport");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        [System.ComponentModel.DefaultValueAttribute(ZustandJaNein.unbekannt)]
        public ZustandJaNein AirbagsAusgelöst {
            get {
                return this.airbagsAusgelöstField;
            }
            set {
                this.airbagsAusgelöstField = value;
                this.RaisePropertyChanged("AirbagsAusgelöst");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Reifenprofiltiefe {
            get {
                return this.reifenprofiltiefeField;
            }
            set {
                this.reifenprofiltiefeField = value;
                this.RaisePropertyChanged("Reifenprofiltiefe");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        [System.ComponentModel.DefaultValueAttribute(Zustand.normal)]
        public Zustand Allgemeinzustand {
            get {
                return this.allgemeinzustandField;
            }
            set {
                this.allgemeinzustandField = value;
                this.RaisePropertyChanged("Allgemeinzustand");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public string Altschaden {
            get {
                return this.altschadenField;
            }
            set {
                this.altschadenField = value;
                this.RaisePropertyChanged("Altschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public string Schaden {
            get {
                return this.schadenField;
            }
            set {
                this.schadenField = value;
                this.RaisePropertyChanged("Schaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Unterbodenschaden {
            get {
                return this.unterbodenschadenField;
            }
            set {
                this.unterbodenschadenField = value;
                this.RaisePropertyChanged("Unterbodenschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Rundumschaden {
            get {
                return this.rundumschadenField;
            }
            set {
                this.rundumschadenField = value;
                this.RaisePropertyChanged("Rundumschaden");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public double Kalkulation_Lohnkosten {
            get {
                return this.kalkulation_LohnkostenField;
            }
            set {
                this.kalkulation_LohnkostenField = value;
                this.RaisePropertyChanged("Kalkulation_Lohnkosten");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public double Kalkulation_Lackierkosten {
            get {
                return this.kalkulation_LackierkostenField;
            }
            set {
                this.kalkulation_LackierkostenField = value;
                this.RaisePropertyChanged("Kalkulation_Lackierkosten");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public double Kalkulation_Ersatzteilkosten {
            get {
                return this.kalkulation_ErsatzteilkostenField;
            }
            set {
                this.kalkulation_ErsatzteilkostenField = value;
                this.RaisePropertyChanged("Kalkulation_Ersatzteilkosten");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public double Kalkulation_Zusatzkosten {
            get {
                return this.kalkulation_ZusatzkostenField;
            }
            set {
                this.kalkulation_ZusatzkostenField = value;
                this.RaisePropertyChanged("Kalkulation_Zusatzkosten");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public double Kalkulation_Gesamtkosten {
            get {
                return this.kalkulation_GesamtkostenField;
            }
            set {
                this.kalkulation_GesamtkostenField = value;
                this.RaisePropertyChanged("Kalkulation_Gesamtkosten");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public double Kalkulation_Wiederbeschaffungswert {
            get {
                return this.kalkulation_WiederbeschaffungswertField;
            }
            set {
                this.kalkulation_WiederbeschaffungswertField = value;
                this.RaisePropertyChanged("Kalkulation_Wiederbeschaffungswert");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public double Kalkulation_Wiederbeschaffungswert_Mwst {
            get {
                return this.kalkulation_Wiederbeschaffungswert_MwstField;
            }
            set {
                this.kalkulation_Wiederbeschaffungswert_MwstField = value;
                this.RaisePropertyChanged("Kalkulation_Wiederbeschaffungswert_Mwst");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        [System.ComponentModel.DefaultValueAttribute(Mehrwertsteuer.unbekannt)]
        public Mehrwertsteuer Mehrwersteuer {
            get {
                return this.mehrwersteuerField;
            }
            set {
                this.mehrwersteuerField = value;
                this.RaisePropertyChanged("Mehrwersteuer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string Kalkulation_Bemerkungen {
            get {
                return this.kalkulation_BemerkungenField;
            }
            set {
                this.kalkulation_BemerkungenField = value;
                this.RaisePropertyChanged("Kalkulation_Bemerkungen");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=51)]
        public Serienausstattung[] Serienausstattung {
            get {
                return this.serienausstattungField;
            }
            set {
                this.serienausstattungField = value;
                this.RaisePropertyChanged("Serienausstattung");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=52)]
        public Sonderausstattung[] Sonderausstattung {
            get {
                return this.sonderausstattungField;
            }
            set {
                this.sonderausstattungField = value;
                this.RaisePropertyChanged("Sonderausstattung");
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
