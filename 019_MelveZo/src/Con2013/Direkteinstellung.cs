// Written from Con2013_DirektClient and its callers in 005 (CarTvCon2013Konverter,
// CarTvCon2013Abfrage): the listing sent by PutDirekteinstellung with its parts, the bids read by
// GetAngebote/GetAngeboteRegional, and the answer types of the catalogue calls. The catalogue and
// document answers are read by nobody, so they carry only what the service sends.
namespace MelveZo.Con2013 {
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// With no Order given, DataContractSerializer writes members under their property names in
    /// ordinal alphabetical order rather than declaration order, so this listing goes out as
    /// Adresse, Auftragsdaten, Fahrzeugbilder, Fahrzeugdaten, Schaden, Versicherung. Renaming a
    /// property changes both its element name and its position.
    /// </summary>
    [DataContract(Name="Direkteinstellung", Namespace="http://cartv.eu/con2013/")]
    public class Direkteinstellung {
        [DataMember] public Auftragsdaten Auftragsdaten { get; set; }
        [DataMember] public Fahrzeugdaten Fahrzeugdaten { get; set; }
        [DataMember] public Schaden Schaden { get; set; }
        [DataMember] public Versicherung Versicherung { get; set; }
        /// <summary>
        /// Each picture is one array element; a null array is still written, as a nil element,
        /// because EmitDefaultValue is left at its default.
        /// </summary>
        [DataMember] public Fahrzeugbild[] Fahrzeugbilder { get; set; }
        [DataMember] public Adresse Adresse { get; set; }
    }
    
    /// <summary>
    /// The members are already declared in the alphabetical order the serializer uses, so the wire
    /// order matches the listing below.
    /// </summary>
    [DataContract(Name="Schaden", Namespace="http://cartv.eu/con2013/")]
    public class Schaden {
        [DataMember] public Airbags Airbags { get; set; }
        [DataMember] public string Altschaeden { get; set; }
        [DataMember] public Arbeitskosten Arbeitskosten { get; set; }
        /// <summary>
        /// Nullable, so an unknown date goes out as nil instead of DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime? SchadenDatum { get; set; }
        [DataMember] public Schadensart Schadensart { get; set; }
        [DataMember] public string Schadensbericht { get; set; }
        [DataMember] public string Schadenskalkulation { get; set; }
        [DataMember] public string SchadenskalkulationFileCode { get; set; }
        [DataMember] public string SchadenskalkulationFileType { get; set; }
        [DataMember] public string Tauschaggregate { get; set; }
        [DataMember] public string Vorschaeden { get; set; }
    }
    
    [DataContract(Name="Versicherung", Namespace="http://cartv.eu/con2013/")]
    public class Versicherung {
        /// <summary>
        /// Nullable: null is sent as nil, which differs from sending 0.
        /// </summary>
        [DataMember] public int? GDVNummer { get; set; }
        [DataMember] public string VersicherungSchadennummer { get; set; }
    }
    
    [DataContract(Name="Fahrzeugbild", Namespace="http://cartv.eu/con2013/")]
    public class Fahrzeugbild {
        /// <summary>
        /// Written as plain text: the serializer neither encodes nor checks it, so the value must
        /// already be in its final form.
        /// </summary>
        [DataMember] public string Base64 { get; set; }
    }
    
    [DataContract(Name="Adresse", Namespace="http://cartv.eu/con2013/")]
    public class Adresse {
        /// <summary>
        /// Three states are possible: true, false, or nil when left null.
        /// </summary>
        [DataMember] public bool? Adressanzeige { get; set; }
        [DataMember] public string BueroEMail { get; set; }
        [DataMember] public string Fax { get; set; }
        [DataMember] public string Nachname { get; set; }
        [DataMember] public string Ort { get; set; }
        [DataMember] public string Plz { get; set; }
        [DataMember] public string Strasse { get; set; }
        [DataMember] public string Telefon { get; set; }
        [DataMember] public string Vorname { get; set; }
    }
    
    [DataContract(Name="Angebote", Namespace="http://cartv.eu/con2013/")]
    public class Angebote {
        /// <summary>
        /// Not nullable: if the answer lacks this element, the property keeps DateTime.MinValue,
        /// because the serializer does not run constructors.
        /// </summary>
        [DataMember] public DateTime Auswertungsdatum { get; set; }
        [DataMember] public string Base64 { get; set; }
        [DataMember] public string Base64Regional { get; set; }
        /// <summary>
        /// This is null when the element is missing and empty when it is present without items, so
        /// check for null before counting bids.
        /// </summary>
        [DataMember] public Gebote[] ListeGebote { get; set; }
    }
    
    [DataContract(Name="Gebote", Namespace="http://cartv.eu/con2013/")]
    public class Gebote {
        [DataMember] public string Bemerkung { get; set; }
        [DataMember] public string EMail { get; set; }
        [DataMember] public string Fax { get; set; }
        [DataMember] public string Firma { get; set; }
        [DataMember] public DateTime? GebotsBindedatum { get; set; }
        [DataMember] public DateTime? GebotsDatum { get; set; }
        [DataMember] public string Land { get; set; }
        /// <summary>
        /// Not nullable, so a missing element and an explicit false both read as false.
        /// </summary>
        [DataMember] public bool LokalerBieter { get; set; }
        [DataMember] public string Ort { get; set; }
        [DataMember] public string Plz { get; set; }
        /// <summary>
        /// Null means no price was sent, which is not the same as a price of 0.
        /// </summary>
        [DataMember] public decimal? Preis { get; set; }
        [DataMember] public string Strasse { get; set; }
        [DataMember] public string Telefon { get; set; }
    }
    
    [DataContract(Name="Auftragsabruf", Namespace="http://cartv.eu/con2013/")]
    public class Auftragsabruf {
        [DataMember] public string Auftrag { get; set; }
        [DataMember] public regional_enum Region { get; set; }
    }
    
    /// <summary>
    /// All content of this answer lands in ExtensionData because no DataMember is declared. The
    /// serializer keeps those elements and writes them back if the same object is serialized again;
    /// the three types below behave the same way.
    /// </summary>
    [DataContract(Name="AuftragDoc", Namespace="http://cartv.eu/con2013/")]
    public class AuftragDoc : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name="Fahrzeugart", Namespace="http://cartv.eu/con2013/")]
    public class Fahrzeugart : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name="FahrzeugartCARTV", Namespace="http://cartv.eu/con2013/")]
    public class FahrzeugartCARTV : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name="VersicherungsUnternehmen", Namespace="http://cartv.eu/con2013/")]
    public class VersicherungsUnternehmen : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
