using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    /// <summary>
    /// Daten aus <c>Kfz2000.Fahrzeug</c> repräsentieren.
    /// </summary>
    public class FahrzeugData
    {
        /// <summary>
        /// Fahrzeug-ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gutachterkennzeichen
        /// </summary>
        public int Gkz { get; set; }

        /// <summary>
        /// Amtliches Kfz-Kennzeichen.
        /// </summary>
        public string Fkz { get; set; }

        /// <summary>
        /// HSN/TSN-Schlüssel.
        /// </summary>
        public string Fkba { get; set; }

        /// <summary>
        /// Fahrzeug-Identnummer.
        /// </summary>
        public string Fnr { get; set; }
            
        /// <summary>
        /// Fahrzeugart
        /// </summary>
        public string Fart { get; set; }

        /// <summary>
        /// Aufbau
        /// </summary>
        public string Faufbau { get; set; }

        /// <summary>
        /// Fahrzeughersteller
        /// </summary>
        public string Ffabrikat { get; set; }

        /// <summary>
        /// Fahrzeugtyp
        /// </summary>
        public string Ftyp { get; set; }

        /// <summary>
        /// Untertyp.
        /// </summary>
        public string Funtertyp { get; set; }

        /// <summary>
        /// Fahrzeugfarbe.
        /// </summary>
        public string Farbe { get; set; }

        /// <summary>
        /// Lackierung laut HA.
        /// </summary>
        public string Lack { get; set; }

        /// <summary>
        /// Lackart
        /// </summary>
        public string Lackart { get; set; }

        /// <summary>
        /// Gemessene Fahrzeug-KM-Laufleistung.
        /// </summary>
        public int? Km_gelesen_wert { get; set; }

        /// <summary>
        /// Gemessene Fahrzeug-KM-Laufleistung Einheit (km/mi).
        /// </summary>
        public string Km_gelesen_eh { get; set; }

        /// <summary>
        /// Gemessene Fahrzeug-KM-Laufleistung Bemerkung.
        /// </summary>
        public string Km_gelesen_bem { get; set; }

        /// <summary>
        /// Angegebene KM-Laufleistung
        /// </summary>
        public int? Km_angegeben_wert { get; set; }

        /// <summary>
        /// Angegebene KM-Laufleistung Einheit (km/mi).
        /// </summary>
        public string Km_angegeben_eh { get; set; }

        /// <summary>
        /// Angegebene KM-Laufleistung Bemerkung.
        /// </summary>
        public string Km_angegeben_bem { get; set; }

        /// <summary>
        /// Geschätzte KM-Laufleistung.
        /// </summary>
        public int? Km_geschaetzt_wert { get; set; }

        /// <summary>
        /// Geschätzte KM-Laufleistung Einheit (km/mi).
        /// </summary>
        public string Km_geschaetzt_eh { get; set; }

        /// <summary>
        /// Geschätzte KM-Laufleistung Bemerkung.
        /// </summary>
        public string Km_geschaetzt_bem { get; set; }

        /// <summary>
        /// Tachostand
        /// </summary>
        public string Tacho14 { get; set; }

        /// <summary>
        /// Tachostand
        /// </summary>
        public string Tacho24 { get; set; }

        /// <summary>
        /// Tachostand
        /// </summary>
        public string Tacho34 { get; set; }

        /// <summary>
        /// Fahrzeugzustand
        /// </summary>
        public string Fzustand { get; set; }

        /// <summary>
        /// Aufbauzustand
        /// </summary>
        public string Azustand { get; set; }

        /// <summary>
        /// Kofferzustand
        /// </summary>
        public string Kzustand { get; set; }

        /// <summary>
        /// Ladungszustand
        /// </summary>
        public string Lzustand { get; set; }

        /// <summary>
        /// Anstoßwahrscheinlichkeit
        /// </summary>
        public string Anstoss { get; set; }

        /// <summary>
        /// Motorspurtest
        /// </summary>
        public string Motor { get; set; }

        /// <summary>
        /// Schadstoffgruppe
        /// </summary>
        public string Schadstoff { get; set; }

        /// <summary>
        /// Anzahl der Partikelfilter.
        /// </summary>
        public int Feinstaub { get; set; }

        /// <summary>
        /// Hubraum
        /// </summary>
        public int? Hubraum { get; set; }

        /// <summary>
        /// Leistung
        /// </summary>
        public int? Leistung1 { get; set; }

        /// <summary>
        /// Leistung
        /// </summary>
        public int? Leistung2 { get; set; }

        /// <summary>
        /// Leistung
        /// </summary>
        public string Leistung3 { get; set; }

        /// <summary>
        /// Türen
        /// </summary>
        public int? Tueren { get; set; }

        /// <summary>
        /// Zuladung
        /// </summary>
        public int? Lgewicht { get; set; }

        /// <summary>
        /// Baujahr
        /// </summary>
        public DateTime? Baujahr1 { get; set; }

        /// <summary>
        /// Baujahr
        /// </summary>
        public string Baujahr2 { get; set; }

        /// <summary>
        /// Erstzulassung
        /// </summary>
        public DateTime? Ezulass1 { get; set; }

        /// <summary>
        /// Erstzulassung
        /// </summary>
        public string Ezulass2 { get; set; }

        /// <summary>
        /// Letzte Zulassung
        /// </summary>
        public DateTime? Lzulass1 { get; set; }

        /// <summary>
        /// Letzte Zulassung
        /// </summary>
        public string Lzulass2 { get; set; }

        /// <summary>
        /// Anzahl der Vorbesitzer
        /// </summary>
        public int? Vorbesitzer { get; set; }

        /// <summary>
        /// HU
        /// </summary>
        public DateTime? Hu { get; set; }

        /// <summary>
        /// AU
        /// </summary>
        public DateTime? Au { get; set; }
        /// <summary>
        /// Aufbau
        /// </summary>
        public string Aufbau { get; set; }
        /// <summary>
        /// Radstand
        /// </summary>
        public string Radstand { get; set; }
        /// <summary>
        /// Sitzplätze
        /// </summary>
        public int? Plaetze { get; set; }
        /// <summary>
        /// Zulässiges Gesamtgewicht
        /// </summary>
        public int? Ggewicht { get; set; }
        /// <summary>
        /// Nutzlast (manuell anlegbar)
        /// </summary>
        public int? Nutzlast { get; set; }
        /// <summary>
        /// SP-Prüfungsintervall
        /// </summary>
        public DateTime? Sp { get; set; }
        /// <summary>
        /// Betriebsstunden
        /// </summary>
        public int? Bstunden { get; set; }
        /// <summary>
        /// UVV-Prüfung
        /// </summary>
        public DateTime? Uvv { get; set; }
        /// <summary>
        /// Ursprüngliche Zulassung
        /// </summary>
        public int Ezulass3 { get; set; }
        /// <summary>
        /// Baujahr III
        /// </summary>
        public int Baujahr3 { get; set; }
        /// <summary>
        /// Fahrzeugbemerkung
        /// </summary>
        public string Bemerkung { get; set; }
        /// <summary>
        /// Fahrzeugbeschädigung
        /// </summary>
        public string Altschaden { get; set; }
        /// <summary>
        /// Vorhandene Vorschäden
        /// </summary>
        public string Vorschaden { get; set; }
        /// <summary>
        /// Ausstattung
        /// </summary>
        public string Ausstattung { get; set; }
        /// <summary>
        /// CarDetektiv-Code ohne die Radstandskennung
        /// </summary>
        public string Flkz { get; set; }
        /// <summary>
        /// Flag für die Druckausgabe
        /// </summary>
        public int? Fzdruckausgabe { get; set; }
        /// <summary>
        /// Funkentstörungsplakette
        /// </summary>
        public string Fplakette { get; set; }
        /// <summary>
        /// zulässiges Gesamtgewicht
        /// </summary>
        public int? Ggewicht1 { get; set; }
        /// <summary>
        /// zul. Zugfahrzeug-Gesamtgewicht
        /// </summary>
        public int? Ggewicht2 { get; set; }
        /// <summary>
        /// Chiffre Fahrzeug
        /// </summary>
        public string Fkz_s { get; set; }
        /// <summary>
        /// zulässige Anhängelast gebremst
        /// </summary>
        public int? Lgewicht2 { get; set; }
        /// <summary>
        /// EC-Code
        /// </summary>
        public string Ec { get; set; }
        /// <summary>
        /// VIN ermittelt (J/N)
        /// </summary>
        public int Vin { get; set; }
        /// <summary>
        /// Glasschäden Scheibe einsetzen
        /// </summary>
        public int? Glsteinjn { get; set; }
        /// <summary>
        /// Glasschäden Scheibe einsetzen Anzahl
        /// </summary>
        public int? Glsteinanz { get; set; }
        /// <summary>
        /// Glasschäden Abplatzer
        /// </summary>
        public int? Glabpljn { get; set; }
        /// <summary>
        /// Glasschäden Abplatzer Anzahl
        /// </summary>
        public int? Glabplanz { get; set; }
        /// <summary>
        /// Glasschäden Windschutzscheibe
        /// </summary>
        public int? Glfahrjn { get; set; }
        /// <summary>
        /// Glasschäden Windschutzscheibe Anzahl
        /// </summary>
        public int? Glfahranz { get; set; }
        /// <summary>
        /// Glasschäden Frontscheibe
        /// </summary>
        public int? Glfrontjn { get; set; }
        /// <summary>
        /// Glasschäden Reparatur
        /// </summary>
        public int? Glrepjn { get; set; }
        /// <summary>
        /// Fahrzeugvorschaden Text
        /// </summary>
        public string Tvorschaden { get; set; }
        /// <summary>
        /// Fahrzeugaltschaden <c>Text</c>
        /// </summary>
        public string Taltschaden { get; set; }
        /// <summary>
        /// Fahrzeugbemerkung <c>Text</c>
        /// </summary>
        public string Tbemerk { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 1
        /// </summary>
        public int? Anstoss1 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 2
        /// </summary>
        public int? Anstoss2 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 3
        /// </summary>
        public int? Anstoss3 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 4
        /// </summary>
        public int? Anstoss4 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 5
        /// </summary>
        public int? Anstoss5 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 6
        /// </summary>
        public int? Anstoss6 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 7
        /// </summary>
        public int? Anstoss7 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 8
        /// </summary>
        public int? Anstoss8 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 9
        /// </summary>
        public int? Anstoss9 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit 10
        /// </summary>
        public int? Anstoss10 { get; set; }
        /// <summary>
        /// Anstoßwahrscheinlichkeit Richtung
        /// </summary>
        public string Anstossri { get; set; }
        /// <summary>
        /// Vorbesitzer unbekannt
        /// </summary>
        public int Vorbesitz_un { get; set; }
        /// <summary>
        /// Zulassung keine Angabe
        /// </summary>
        public int Ezulasskeine { get; set; }
        /// <summary>
        /// Anzahl der Stehplätze
        /// </summary>
        public int? Stehplatz { get; set; }
        /// <summary>
        /// Angetriebene Achsen
        /// </summary>
        public int? Angachs { get; set; }
        /// <summary>
        /// Anzahl der Achsen
        /// </summary>
        public int? Achs { get; set; }
        /// <summary>
        /// Erster Eintrag
        /// </summary>
        public DateTime? Datensr { get; set; }
        /// <summary>
        /// Bauform
        /// </summary>
        public string Bform { get; set; }
        /// <summary>
        /// Anzahl der Zylinder
        /// </summary>
        public int? Zylinder { get; set; }
        /// <summary>
        /// Getriebeart
        /// </summary>
        public string Getriebe { get; set; }
        /// <summary>
        /// Anzahl der Gänge
        /// </summary>
        public int? Gaenge { get; set; }
        /// <summary>
        /// Fahrzeug-Bemerkung
        /// </summary>
        public string Textefkz { get; set; }
        /// <summary>
        /// Verbrauch
        /// </summary>
        public string Verbrauch { get; set; }
        /// <summary>
        /// Fahrzeugart DAT
        /// </summary>
        public string Fart_dat { get; set; }
        /// <summary>
        /// Wagniskennzeichen-Id
        /// </summary>
        public int Wagniskz_id { get; set; }

        /// <summary>
        /// Vorbesitzertext
        /// </summary>
        public string Vorbesitztext { get; set; }

        /// <summary>
        /// MAAL-Leistung
        /// </summary>
        public string Maalles { get; set; }

        /// <summary>
        /// Schadstoff-Emissionsschlüssel
        /// </summary>
        public string Emission { get; set; }
            
        /// <summary>
        /// Car_Detektiv-Zusatzinfo
        /// </summary>
        public string Ctdat { get; set; }

        /// <summary>
        /// Flüssiggas-Umbau
        /// </summary>
        public DateTime? Fluessiggas { get; set; }
            
        /// <summary>
        /// Reifentypangabe fehlt
        /// </summary>
        public int? KeineReifen { get; set; }

        /// <summary>
        /// Cardetektiv Anstoß-Parameter
        /// </summary>
        public string Cardetektiv_Param { get; set; }

        /// <summary>
        /// Letzter Eintrag
        /// </summary>
        public int Datensr3 { get; set; }

        /// <summary>
        /// Ablaufdatum für Gas-Prüfung
        /// </summary>
        public DateTime? Ggvs { get; set; }

        /// <summary>
        /// Lackschichten
        /// </summary>
        public int? Lackschichten { get; set; }

        /// <summary>
        /// Fahrzeugart Beschreibung
        /// </summary>
        public string Fartbesch { get; set; }
        /// <summary>
        /// Leistung elektrischer Zweitmotor
        /// </summary>
        public decimal? Leistung2Motor { get; set; }
        /// <summary>
        /// Batteriekapazität
        /// </summary>
        public decimal? Batteriekapazitaet { get; set; }

        #region Ergänzende Eigenschaften

        /// <summary>
        /// Ermitteln der HSN aus der FKBA.
        /// </summary>
        public string HSN_Key
        {
            // Returns the part of Fkba before the first '/', uncut, so "0005/ABC123" gives "0005".
            // A key without a slash comes back whole.
            get
            {
                // Prüfung, ob die FKBA belegt ist.
                if (!string.IsNullOrEmpty(Fkba))
                {
                    // Split on a non-empty string always yields at least one element, so x[0]
                    // exists whenever this branch is reached.
                    string[] x = Fkba.Split('/');
                    if (x.Length > 0)
                    {
                        return x[0];
                    }
                }

                // Null or empty Fkba gives an empty string, never null, so callers can concatenate
                // without a check.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the part after the first '/', cut to at most three characters: "0005/ABC123"
        /// gives "ABC". Parts after a second '/' are ignored.
        /// </summary>
        public string TSN_Key
        {
            get
            {
                string rv = string.Empty;

                if (string.IsNullOrEmpty(Fkba))
                {
                    return rv;
                }

                string[] x = Fkba.Split('/');

                // Without a '/' there is no TSN part, so the result is empty rather than the whole
                // key.
                if (x.Length <= 1)
                {
                    return rv;
                }

                rv = x[1];

                // Shorter parts are kept as they are, so "0005/AB" gives "AB" and the result is
                // not padded to three.
                if (rv.Length > 3)
                {
                    rv = rv.Substring(0, 3);
                }

                return rv;
            }
        }

        /// <summary>
        /// Display-only masking of the chassis number, kept out of XML so a round trip never writes
        /// it back over Fnr.
        /// </summary>
        [XmlIgnore]
        public string FahrgestellnummerAnonym
        {
            get
            {
                // Keeps the last five characters and fills the front with 'X' up to the original
                // length, so a 17-character number becomes 12 'X' followed by its last 5.
                if (!string.IsNullOrEmpty(Fnr) && Fnr.Length > 5)
                {
                    return Fnr.Substring(Fnr.Length - 5, 5)
                        .PadLeft(Fnr.Length, 'X');
                }

                // Numbers of one to five characters are masked completely with '*', since keeping
                // five would show all of them.
                if (!string.IsNullOrEmpty(Fnr))
                {
                    return new string('*', Fnr.Length);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Display-only masking of the plate, excluded from XML like the chassis mask.
        /// </summary>
        [XmlIgnore]
        public string AmtKennzeichenAnonym
        {
            get
            {
                // Every character becomes '*', so only the length of the plate stays visible.
                if (!string.IsNullOrEmpty(Fkz))
                {
                    return new string('*', Fkz.Length);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Erzeugt den zusätzlichen Text für Restwertbörsen. 
        /// </summary>
        [XmlIgnore]
        public string ZusatztextRestwertboersen
        {
            // Builds "Laufleistung: abgelesen …, geschätzt …, angegeben …", then adds the second
            // motor and the battery parts, each preceded by "; " when text is already there. With
            // no values set the result is empty.
            get
            {
                List<string> x = new List<string>();

                // Order is read, estimated, stated, no matter which are set; the unit fields are
                // not added to this text.
                if (Km_gelesen_wert != null)
                    x.Add(string.Format("abgelesen {0:G}", Km_gelesen_wert.Value));

                if (Km_geschaetzt_wert != null)
                    x.Add(string.Format("geschätzt {0:G}", Km_geschaetzt_wert.Value));

                if (Km_angegeben_wert != null)
                    x.Add(string.Format("angegeben {0:G}", Km_angegeben_wert.Value));

                string rv = string.Join(", ", x.ToArray());

                // The label is added only when at least one mileage exists, so "Laufleistung: "
                // never stands alone.
                if (!string.IsNullOrEmpty(rv))
                    rv = "Laufleistung: " + rv;

                if (Leistung2Motor.HasValue)
                {
                    // Without mileage the motor part starts the text, with no leading separator.
                    if (!string.IsNullOrEmpty(rv))
                        rv += "; ";
                    // Leistung2Motor is formatted with the current culture, so the decimal
                    // separator follows the thread culture.
                    rv += string.Format("Leistung 2. Motor (in kW): {0}", Leistung2Motor);
                }

                if (Batteriekapazitaet.HasValue)
                {
                    if (!string.IsNullOrEmpty(rv))
                        rv += "; ";
                    rv += string.Format("Batteriekapazität (kWh): {0}", Batteriekapazitaet);
                }

                return rv;
            }
        }
        #endregion

        /// <summary>
        /// Initialisiert ein neues Exemplar von <see cref="FahrzeugData"/>
        /// </summary>
        public FahrzeugData()
        {
            // int.MinValue marks a record whose Id has not been set yet; Validate rejects exactly
            // this value.
            Id = int.MinValue;
        }

        /// <summary>
        /// Validieren der Daten.
        /// </summary>
        /// <param name="errorText">Gibt eine bewertende Information zurück, wenn die Exemplardaten nicht zulässig sind.</param>
        /// <returns>(true) Validierung positiv.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            #region Id <> int.MinValue

            // Only the unset marker is rejected; zero and negative Ids pass.
            if (Id.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            #endregion

            return true;
        }
    }

    /// <summary>
    /// Daten aus Kfz2000.FAHRZEUG_DAT_VIN repräsentieren.
    /// </summary>
    public class FahrzeugDatVinData
    {
        /// <summary>
        /// Guid-Id (Kfz2000.FAHRZEUG_DAT_VIN.FAHRZEUG_VIN_ID)
        /// </summary>
        public int GuId { get; set; }

        public int Gkz { get; set; }

        public string DatEcode { get; set; }

        public string DatContainer { get; set; }

        public int? DatConstructiontime { get; set; }

        public string DatVinRestriction { get; set; }

        public string VinAbfrage { get; set; }

        /// <summary>
        /// Initialisiert ein neues Exemplar von <see cref="FahrzeugDatVinData"/>
        /// </summary>
        public FahrzeugDatVinData()
        {
            // Unset marker that Validate checks for.
            GuId = int.MinValue;
        }

        /// <summary>
        /// Validieren der Daten.
        /// </summary>
        /// <param name="errorText">Gibt eine bewertende Information zurück, wenn die Exemplardaten nicht zulässig sind.</param>
        /// <returns>(true) Validierung positiv.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            #region GuId <> int.MinValue

            // Only int.MinValue fails; every other GuId, including zero, is valid.
            if (GuId.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            #endregion

            return true;
        }
    }

    /// <summary>
    /// Daten aus Kfz2000.FAHRZEUG_SCHWACKE repräsentieren und persistieren.
    /// </summary>
    public class FahrzeugSchwackeData
    {
        /// <summary>
        /// Guid-Id (Kfz2000.FAHRZEUG_SCHWACKE.FAHRZEUG_SCHWACKE_ID)
        /// </summary>
        public int GuId { get; set; }

        /// <summary>
        /// GuId eines Gutachtens.
        /// </summary>
        /// <remarks>Kfz2000.GUTACHTEN.GU_ID</remarks>
        public int Gkz { get; set; }

        /// <summary>
        /// GuId eines Status/Benutzers.
        /// </summary>
        public int? LoginId { get; set; }

        public string Tocken { get; set; }

        public string Browserurl { get; set; }

        public int? Schwackecode { get; set; }

        public int? WeNummer { get; set; }

        public int? CalculationId { get; set; }

        public int? Statuscode { get; set; }

        public string Statusmessage { get; set; }

        /// <summary>
        /// Initialisiert ein neues Exemplar von <see cref="FahrzeugSchwackeData"/>
        /// </summary>
        public FahrzeugSchwackeData()
        {
            // Unset marker that Validate checks for.
            GuId = int.MinValue;
        }

        /// <summary>
        /// Validieren der Daten.
        /// </summary>
        /// <param name="errorText">Gibt eine bewertende Information zurück, wenn die Exemplardaten nicht zulässig sind.</param>
        /// <returns>(true) Validierung positiv.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            #region GuId <> int.MinValue

            // The error text names GuId here, unlike the "ID" message of the other data classes.
            if (GuId.Equals(int.MinValue))
            {
                errorText = "GuId nicht initialisiert.";
                return false;
            }
            #endregion

            return true;
        }
    }
}
