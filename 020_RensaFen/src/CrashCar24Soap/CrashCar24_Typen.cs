// Request, answer and value types of the CrashCar24 interface (SchnittstelleSoap), with the members
// their users (RestwertBoersen/CrashCar24WebRequest, 005 CrashCar24) set and read.
namespace RensaFen.CrashCar24Soap
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class Login {
        [XmlElementAttribute(Order=0)]
        public string Email { get; set; }
        [XmlElementAttribute(Order=1)]
        public string Passwort { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class Datei {
        [XmlElementAttribute(Order=0)]
        public string Dateiname { get; set; }
        [XmlElementAttribute(Order=1)]
        public FileType Typ { get; set; }
        [XmlElementAttribute(Order=2)]
        public int Größe { get; set; }
        /// <summary>Inhalt als Base64</summary>
        [XmlElementAttribute(Order=3)]
        public string Inhalt { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Import_Antwort {
        [XmlElementAttribute(Order=0)]
        public bool Erfolg { get; set; }
        [XmlElementAttribute(Order=1)]
        public string Meldung { get; set; }
        [XmlElementAttribute(Order=2)]
        public string AnzeigeId { get; set; }
        [XmlElementAttribute(Order=3)]
        public System.DateTime LäuftBis { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Export {
        [XmlElementAttribute(Order=0)]
        public string AnzeigeId { get; set; }
        [XmlElementAttribute(IsNullable=true, Order=1)]
        public Login Login { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Export_Antwort {
        [XmlElementAttribute(Order=0)]
        public bool Erfolg { get; set; }
        [XmlElementAttribute(Order=1)]
        public string Meldung { get; set; }
        [XmlArrayAttribute(Order=2)]
        public Gebot[] Gebote { get; set; }
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public Datei Gebotsübersicht_regional { get; set; }
        [XmlElementAttribute(IsNullable=true, Order=4)]
        public Datei Gebotsübersicht_überregional { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class Gebot {
        [XmlElementAttribute(Order=0)]
        public decimal Betrag { get; set; }
        [XmlElementAttribute(Order=1)]
        public System.DateTime Gebotszeitpunkt { get; set; }
        [XmlElementAttribute(Order=2)]
        public System.DateTime Bindungszeitpunkt { get; set; }
        [XmlElementAttribute(Order=3)]
        public string Vorname { get; set; }
        [XmlElementAttribute(Order=4)]
        public string Nachname { get; set; }
        [XmlElementAttribute(Order=5)]
        public string Strasse { get; set; }
        [XmlElementAttribute(Order=6)]
        public string PLZ { get; set; }
        [XmlElementAttribute(Order=7)]
        public string Ort { get; set; }
        [XmlElementAttribute(Order=8)]
        public string Email { get; set; }
        [XmlElementAttribute(Order=9)]
        public string Fon { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Beenden {
        [XmlElementAttribute(Order=0)]
        public string AnzeigeId { get; set; }
        [XmlElementAttribute(IsNullable=true, Order=1)]
        public Login Login { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Beenden_Antwort {
        [XmlElementAttribute(Order=0)]
        public bool Erfolg { get; set; }
        [XmlElementAttribute(Order=1)]
        public string Meldung { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class Serienausstattung {
        [XmlElementAttribute(Order=0)]
        public string Name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class Sonderausstattung {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum FileType {
        Anhang,
        Original_Kalkulation,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum Fahrzeugtyp {
        Andere,
        PKW,
        Kombi,
        Cabrio,
        Coupe,
        Nieferwagen,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum Kraftstoffart {
        Andere,
        Keine_Information,
        Benzin,
        Diesel,
        Hybrid,
        LPG_Gas,
        Elektrisch,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum Mehrwertsteuer {
        unbekannt,
        Ja,
        Nein,
        Weiss_nicht,
    }
}
