using System.Xml.Serialization;

namespace DorleRix.Data
{
    /// <summary>
    /// Daten aus Kfz2000.FILIALE repräsentieren.
    /// </summary>
    public class FilialeData
    {
        /// <summary>
        /// Filial-ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name der Filiale
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Kurzbezeichnung der Filiale.
        /// </summary>
        public string Kurz { get; set; }

        /// <summary>
        /// Absenderangaben
        /// </summary>
        public string Absender1 { get; set; }

        /// <summary>
        /// Absenderangaben
        /// </summary>
        public string Absender2 { get; set; }

        /// <summary>
        /// Name1
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Name2
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Straße und Hausnummer
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string Plz { get; set; }

        /// <summary>
        /// Länderkennzeichen
        /// </summary>
        public string Lkz { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Zusatzname1
        /// </summary>
        public string Zname1 { get; set; }

        /// <summary>
        /// Zusatzname2
        /// </summary>
        public string Zname2 { get; set; }

        /// <summary>
        /// Zusatzstraße
        /// </summary>
        public string Zstrasse { get; set; }

        /// <summary>
        /// Zusatzpostleitzahl
        /// </summary>
        public string Zplz { get; set; }

        /// <summary>
        /// Zusatzländerkennzeichen
        /// </summary>
        public string Zlkz { get; set; }

        /// <summary>
        /// Zusatzort
        /// </summary>
        public string Zort { get; set; }

        /// <summary>
        /// Sonstige Fußzeile
        /// </summary>
        public string Sshfuss { get; set; }

        /// <summary>
        /// Sonstige Kopfzeile
        /// </summary>
        public string Sshkopf { get; set; }

        /// <summary>
        /// Sonstige Rechtszeile
        /// </summary>
        public string Sshrechts { get; set; }

        /// <summary>
        /// Fußzeile
        /// </summary>
        public string Cpfuss { get; set; }

        /// <summary>
        /// Kopfzeile
        /// </summary>
        public string Cpkopf { get; set; }

        /// <summary>
        /// Rechtszeile
        /// </summary>
        public string Cprechts { get; set; }

        /// <summary>
        /// Steuernummer
        /// </summary>
        public string Stnr { get; set; }

        /// <summary>
        /// Umsatzsteueridentifikationsnummer
        /// </summary>
        public string Stidentnr { get; set; }

        /// <summary>
        /// Zahlungsfrist
        /// </summary>
        public int? Zfrist { get; set; }

        /// <summary>
        /// Kontonummer1
        /// </summary>
        public int Konto1_id { get; set; }

        /// <summary>
        /// Kontonummer2
        /// </summary>
        public int Konto2_id { get; set; }

        /// <summary>
        /// Kontonummer3
        /// </summary>
        public int Konto3_id { get; set; }
        /// <summary>
        /// Abrechnung1
        /// </summary>
        public int Rech1 { get; set; }

        /// <summary>
        /// Abrechnung2
        /// </summary>
        public int Rech2 { get; set; }

        /// <summary>
        /// Abrechnung3
        /// </summary>
        public int Rech3 { get; set; }
        /// <summary>
        /// Prioritätsnetzwerk1
        /// </summary>
        public int Snetz1 { get; set; }
        /// <summary>
        /// Prioritätsnetzwerk2
        /// </summary>
        public int Snetz2 { get; set; }
        /// <summary>
        /// Prioritätsnetzwerk3
        /// </summary>
        public int Snetz3 { get; set; }

        /// <summary>
        /// Gutachten aol_id
        /// </summary>
        public int Aol_id { get; set; }

        /// <summary>
        /// Versand Id
        /// </summary>
        public int Cartv_id { get; set; }

        /// <summary>
        /// Carca Id
        /// </summary>
        public int Carca_id { get; set; }

        /// <summary>
        /// Netznummer
        /// </summary>
        public int Snetz_id { get; set; }

        /// <summary>
        /// Fremdwährung Fußzeile cpfuss_f
        /// </summary>
        public string Cpfuss_f { get; set; }

        /// <summary>
        /// Fremdwährung Kopfzeile cpkopf_f
        /// </summary>
        public string Cpkopf_f { get; set; }

        /// <summary>
        /// Fremdwährung Rechtszeile cprechts_f
        /// </summary>
        public string Cprechts_f { get; set; }

        /// <summary>
        /// Sonstige Ergänzung
        /// </summary>
        public int Ssh { get; set; }

        /// <summary>
        /// Filialnummer
        /// </summary>
        public string Filialnr { get; set; }

        /// <summary>
        /// Wom Id
        /// </summary>
        public int Wom_id { get; set; }

        /// <summary>
        /// Fremdwährung Sonstige Fußzeile
        /// </summary>
        public string Sshfuss_f { get; set; }

        /// <summary>
        /// Fremdwährung Sonstige Kopfzeile
        /// </summary>
        public string Sshkopf_f { get; set; }

        /// <summary>
        /// Fremdwährung Sonstige Rechtszeile
        /// </summary>
        public string Sshrechts_f { get; set; }

        /// <summary>
        /// Sonstige grau 0 bez. 1
        /// </summary>
        public int Ssh_grau { get; set; }

        /// <summary>
        /// Straße abgesetzt
        /// </summary>
        public int Str_druck { get; set; }

        /// <summary>
        /// Winvalue Id
        /// </summary>
        public int Winvalue_id { get; set; }

        /// <summary>
        /// Ohne Druck
        /// </summary>
        public int Ohne_druck { get; set; }

        /// <summary>
        /// Ohne Fußzeile
        /// </summary>
        public int Ohne_fuss { get; set; }

        /// <summary>
        /// Ohne Rechtszeile
        /// </summary>
        public int Ohne_rechts { get; set; }

        /// <summary>
        /// Ohne Druck Fremd
        /// </summary>
        public int Ohne_druck_f { get; set; }

        /// <summary>
        /// Ohne Fußzeile Fremd
        /// </summary>
        public int Ohne_fuss_f { get; set; }

        /// <summary>
        /// Ohne Rechtszeile Fremd
        /// </summary>
        public int Ohne_rechts_f { get; set; }

        /// <summary>
        /// Sonstige ohne Druck
        /// </summary>
        public int Sshohne_druck { get; set; }

        /// <summary>
        /// Sonstige ohne Fußzeile
        /// </summary>
        public int Sshohne_fuss { get; set; }

        /// <summary>
        /// Sonstige ohne Rechtszeile
        /// </summary>
        public int Sshohne_rechts { get; set; }

        /// <summary>
        /// Sonstige ohne Druck Fremd
        /// </summary>
        public int Sshohne_druck_f { get; set; }

        /// <summary>
        /// Sonstige ohne Fußzeile Fremd
        /// </summary>
        public int Sshohne_fuss_f { get; set; }

        /// <summary>
        /// Sonstige ohne Rechtszeile Fremd
        /// </summary>
        public int Sshohne_rechts_f { get; set; }

        /// <summary>
        /// Zertifikatzeit
        /// </summary>
        public string Zertifikatzeit { get; set; }

        /// <summary>
        /// Faxnummer
        /// </summary>
        public string Faxnr { get; set; }

        /// <summary>
        /// für GaRo-Funktion
        /// </summary>
        public int Galfd { get; set; }

        /// <summary>
        /// Standard E-Mail Format
        /// </summary>
        public int Mail_id { get; set; }

        /// <summary>
        /// Phone number of the branch office.
        /// </summary>
        public string Telefon { get; set; }

        /// <summary>
        /// Datev
        /// </summary>
        public int Datev { get; set; }

        /// <summary>
        /// Versicherungsunternehmen 1
        /// </summary>
        public int? Vunr_id { get; set; }

        /// <summary>
        /// Audatex Vertragsnummer
        /// </summary>
        public string Audakdnr { get; set; }

        /// <summary>
        /// Mail Gutachten
        /// </summary>
        public int Mail_ga { get; set; }

        /// <summary>
        /// Mail Rechnung
        /// </summary>
        public int Mail_rw { get; set; }

        /// <summary>
        /// Mail Schreiben
        /// </summary>
        public int Mail_schr { get; set; }

        /// <summary>
        /// Druckstraße
        /// </summary>
        public int? Druckstrasse { get; set; }

        /// <summary>
        /// Druckstraße <c>Mandant</c>
        /// </summary>
        public string Drstmandant { get; set; }

        /// <summary>
        /// Id Druck
        /// </summary>
        public int Druck_id { get; set; }

        /// <summary>
        /// Versicherungsunternehmen 1 - Adress-Id
        /// </summary>
        public int? Vunr_adr_id { get; set; }

        /// <summary>
        /// Id Firma
        /// </summary>
        public int Firm_id { get; set; }

        /// <summary>
        /// Kfzversicherung: Ihre Kundennummer
        /// </summary>
        public string Kfzvs_kdnr { get; set; }

        /// <summary>
        /// Kfzversicherung: Ihre E-Mail-Adresse
        /// </summary>
        public string Kfzvs_mail { get; set; }

        /// <summary>
        /// Anrede
        /// </summary>
        public string Anrede { get; set; }

        /// <summary>
        /// Satz gesperrt
        /// </summary>
        public int Inaktiv { get; set; }

        /// <summary>
        /// Prioritätsnetzwerk+
        /// </summary>
        public int? Snetz_plus { get; set; }

        /// <summary>
        /// Sixt-Vertragsnummer
        /// </summary>
        public string Sixt_nr1 { get; set; }

        /// <summary>
        /// Sixt-Vertragsnummer
        /// </summary>
        public string Sixt_nr2 { get; set; }

        /// <summary>
        /// Crashcar-Vertrag Id
        /// </summary>
        public int Crashcar_id { get; set; }

        /// <summary>
        /// Id Hüsges-Netzwerk
        /// </summary>
        public int Huesges_id { get; set; }

        /// <summary>
        /// Sachkonto unsere Fremdrechnungen
        /// </summary>
        public int Usfr { get; set; }

        /// <summary>
        /// Sachkonto Fremdkosten
        /// </summary>
        public int Fremdkosten { get; set; }

        /// <summary>
        /// Restwert24-Vertrag Id
        /// </summary>
        public int Restwert24_id { get; set; }

        /// <summary>
        /// ECX-Vertrag Id
        /// </summary>
        public int Ecx_id { get; set; }

        /// <summary>
        /// Rw40.de-Vertrag-Id
        /// </summary>
        public int Rw40_Id { get; set; }

        #region Ergänzende Eigenschaften

        /// <summary>
        /// Emailadresse aus den Kommunikationswegen ermitelt.
        /// </summary>
        [XmlIgnore]
        public string EmailAdresse { get; internal set; }

        #endregion
    }
}
