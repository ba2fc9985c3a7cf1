using System;

namespace DorleRix.Data
{
    /// <summary>
    /// Adressdaten aus <c>Kfz2000.ADRESSE</c> repräsentieren.
    /// </summary>
    public class GutachtenAdresseData
    {
        /// <summary>
        /// Null means no search name was set explicitly, so the getter builds one from Name1 and
        /// Name2.
        /// </summary>
        private string _suchName = null;

        /// <summary>
        /// GuId eines Gutachtens. (Primärschlüssel-Teil)
        /// </summary>
        /// <remarks>Kfz2000.GUTACHTEN.GU_ID</remarks>
        public int Gu_id { get; set; }

        /// <summary>
        /// GuId einer Adresse. (Primärschlüssel-Teil)
        /// </summary>
        public int Adr_id { get; set; }

        /// <summary>
        /// GuId des Kundenstammes.
        /// </summary>
        public int Kunde_id { get; set; }

        /// <summary>
        /// Id Adress-Artverschlüsselung
        /// </summary>
        public int Art_id { get; set; }

        /// <summary>
        /// Id Adress-Unterartverschlüsselung
        /// </summary>
        public int Uart_id { get; set; }

        /// <summary>
        /// Suchname
        /// </summary>
        /// <remarks>Wenn nichts angegeben wurde aus Artverschlüsselung ableiten.</remarks>
        public string Suchname
        {
            // An explicit search name wins. Otherwise, when only one of Name1 and Name2 is filled,
            // that one is used; with both filled the order depends on Art.
            get
            {
                // Prüfung
                if (!string.IsNullOrEmpty(_suchName))
                {
                    // ... Se liegt ein Suchname vor, also verwenden.
                    return _suchName;
                }

                // Prüfen der Namen
                if (string.IsNullOrEmpty(Name1) && string.IsNullOrEmpty(Name2))
                {
                    // Both names empty gives an empty string, never null.
                    return string.Empty;
                }
                else if (string.IsNullOrEmpty(Name1) && !string.IsNullOrEmpty(Name2))
                {
                    return Name2;
                }
                else if (!string.IsNullOrEmpty(Name1) && string.IsNullOrEmpty(Name2))
                {
                    return Name1;
                }

                // Ermitteln der Art.
                if (string.IsNullOrEmpty(Art) || !Art.ToUpper(System.Globalization.CultureInfo.InvariantCulture).Contains("PERSON"))
                {
                    // Non-person addresses use "Name1 Name2"; an empty or missing Art counts as
                    // non-person.
                    return string.Format("{0} {1}", Name1, Name2);
                }
                else
                {
                    // When Art contains "PERSON" in any letter case, the order is swapped: Name1
                    // "Max", Name2 "Muster" gives "Muster Max".
                    return string.Format("{0} {1}", Name2, Name1);
                }
            }
            set
            {
                // Setting null or empty brings back the derived name, because the getter checks
                // with IsNullOrEmpty.
                _suchName = value;
            }
        }

        /// <summary>
        /// Art <c>Text</c>
        /// </summary>
        public string Art { get; set; }
        /// <summary>
        /// Anrede
        /// </summary>
        public string Anrede { get; set; }
        /// <summary>
        /// Titel
        /// </summary>
        public string Titel { get; set; }
        /// <summary>
        /// 1.Adresszeile
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// 2.Adresszeile
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// 3.Adresszeile
        /// </summary>
        public string Name3 { get; set; }

        /// <summary>
        /// Straße
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string Plz { get; set; }

        /// <summary>
        /// Länderkennzeichen
        /// </summary>
        public string Akz { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        public string Ort { get; set; }
        /// <summary>
        /// Ansprechpartner
        /// </summary>
        public string Ansprech { get; set; }

        /// <summary>
        /// Telefonnummer
        /// </summary>
        public string Telefon { get; set; }

        /// <summary>
        /// Telefaxnummer
        /// </summary>
        public string Telefax { get; set; }

        /// <summary>
        /// Mobilnummer
        /// </summary>
        public string Mobil1 { get; set; }
        /// <summary>
        /// Emailadresse
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Adressat
        /// </summary>
        public string Adressat { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=Besichtigungsort für Guta-Adresse
        /// </summary>
        public int Gutaadr { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=RechnungsAdresse
        /// </summary>
        public int Rechadr { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=Regulierungs-Adresse
        /// </summary>
        public int Regadr { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=Vermittler
        /// </summary>
        public int Vermitt { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=Rechnungsempfänger für Fremdgutachten
        /// </summary>
        public int Fguta { get; set; }

        /// <summary>
        /// <c>J</c>/<c>N</c> J=ErgänzungsAdresse
        /// </summary>
        public int Ergadr { get; set; }

        /// <summary>
        /// Fahrzeug-Kennzeichen
        /// </summary>
        public string Fkz { get; set; }

        /// <summary>
        /// Fahrzeug-Typ
        /// </summary>
        public string Ftyp { get; set; }

        /// <summary>
        /// Aktenzeichen
        /// </summary>
        public string Fakz { get; set; }

        /// <summary>
        /// Kopieempfänger <c>J</c>/<c>N</c>
        /// </summary>
        public int Kopie { get; set; }

        /// <summary>
        /// Mandant
        /// </summary>
        public int Mandant { get; set; }

        /// <summary>
        /// Fahrzeug-Marke
        /// </summary>
        public string Markenws { get; set; }

        /// <summary>
        /// Basis des HVV <c>Text</c>
        /// </summary>
        public string Vhvbasis { get; set; }
        /// <summary>
        /// HVV Bemerkung <c>Text</c>
        /// </summary>
        public string Vhvbemerk { get; set; }

        /// <summary>
        /// Flag - Guta-Adresse für Folgeauftrag
        /// </summary>
        public int Lfd { get; set; }

        /// <summary>
        /// Flag - Regulierer für Folgeauftrag
        /// </summary>
        public int Lfa { get; set; }

        /// <summary>
        /// Aktenzeichen
        /// </summary>
        public string Aktenz { get; set; }

        public int? Ccneugesamts { get; set; }

        public int? F2guta { get; set; }

        public string Intern { get; set; }

        /// <summary>
        /// Darf sowohl NULL sein als auch einen definierten Wert besitzen.
        /// </summary>
        public decimal? Lohnf_me { get; set; }

        public decimal? Lohnf_el { get; set; }

        public decimal? Lohnf_ka { get; set; }

        public decimal? Lohnf_la { get; set; }

        public decimal? Lohnf_si { get; set; }

        /// <summary>
        /// Steuerliche Identifikationsummer
        /// </summary>
        public string Stidentnr { get; set; }

        /// <summary>
        /// Zuordnung des Lohnfaktors für DAT-Schwacke für den Kunden.
        /// </summary>
        public int LohnfaktorSchwackeId { get; set; }

        /// <summary>
        /// Zuordnung des Lohnfaktors für GtMotive für den Kunden.
        /// </summary>
        public int LohnfaktorGtmotiveId { get; set; }

        /// <summary>
        /// Feld Leitweg-ID für Kunden, die E-Rechnung benötigen.
        /// </summary>
        public string LeitwegId { get; set; }

        /// <summary>
        /// Buchungsreferenz (BT-10) - XRechnung Pflichtfeld
        /// </summary>
        public string Buchungsreferenz { get; set; }
        /// <summary>
        /// Lieferanten-Registrierungsnummer
        /// </summary>
        public string Lieferantennummer { get; set; }

        #region Ergänzende Eigenschaften 
        /// <summary>
        /// Liefert die Anschrift, die als Besichtigungsort zu verwenden ist.
        /// </summary>
        public string Besichtigungsort
        {
            // Builds "Straße, PLZ Ort", leaving out empty parts and their separators: Strasse
            // "Hauptstr. 1", Plz "12345", Ort "Musterstadt" gives "Hauptstr. 1, 12345
            // Musterstadt"; without Strasse it gives "12345 Musterstadt".
            get
            {
                System.Text.StringBuilder rv = new System.Text.StringBuilder();

                if (!string.IsNullOrEmpty(Strasse))
                {
                    rv.Append(Strasse);
                }

                if (!string.IsNullOrEmpty(Plz) || !string.IsNullOrEmpty(Ort))
                {
                    // The comma goes in only when a street was written before it.
                    if (rv.Length > 0)
                    {
                        rv.Append(", "); // Adresszeilentrenner setzen
                    }

                    if (!string.IsNullOrEmpty(Plz))
                    {
                        rv.Append(Plz);
                    }
                    if (!string.IsNullOrEmpty(Ort))
                    {
                        // The space goes in only between Plz and Ort, so an address with only Ort
                        // has no leading blank.
                        if (!string.IsNullOrEmpty(Plz)) { rv.Append(" "); }
                        rv.Append(Ort);
                    }
                }

                return rv.ToString();
            }
        }
        #endregion
        /// <summary>
        /// Initialisiert ein neues Exemplar von <see cref="GutachtenAdresseData"/>
        /// </summary>
        public GutachtenAdresseData()
        {
            Gu_id = int.MinValue;
            // Both key parts start unset, but Validate checks Gu_id and Art_id, not Adr_id.
            Adr_id = int.MinValue;
        }

        /// <summary>
        /// Validieren der Daten.
        /// </summary>
        /// <param name="errorText">Gibt eine bewertende Information zurück, wenn die Exemplardaten nicht zulässig sind.</param>
        /// <returns>(true) Validierung positiv.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            #region Gu_id <> int.MinValue

            if (Gu_id.Equals(int.MinValue))
            {
                errorText = "Gu_id nicht initialisiert.";
                return false;
            }
            #endregion

            #region Art_id <> int.MinValue

            // Art_id is never set to int.MinValue by the constructor and defaults to 0, so this
            // check fails only when a caller assigns int.MinValue explicitly.
            if (Art_id.Equals(int.MinValue))
            {
                errorText = "Art_id nicht initialisiert.";
                return false;
            }
            #endregion

            return true;
        }

        public GutachtenAdresseData Clone()
        {
            // MemberwiseClone copies all fields including _suchName, so an explicit search name
            // carries over while a derived one is still worked out again on the copy.
            return this.MemberwiseClone() as GutachtenAdresseData;
        }
    }
}
