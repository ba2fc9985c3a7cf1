/*
 * Maps data between the CombiPlusRestwertBoerseBasis types and the MelveZo.Con2013 types in both
 * directions. ConvertFrom(Auftrag) builds an outgoing Direkteinstellung by handing each section of
 * the order to a private Get helper, and each helper returns null for a null section.
 * ConvertFrom(Angebote) turns the returned bids back into the VonBoerse model. Free-text vehicle
 * type and engine type strings are turned into enum codes by ordered substring tests. Every member
 * is static and keeps no state, so calls can happen in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelveZo;
using MelveZo.Con2013;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;

namespace LormeMex.RestwertBoersen.CarTvCon2013
{
    public class CarTvCon2013Konverter
    {
        #region Backend Adapter

        /// <summary>
        /// A partly filled order gives a partly filled result rather than an exception, because
        /// every helper tolerates its own null input. Schaden receives the Kalkulation attachment
        /// as well, since the calculation file is embedded in the damage section.
        /// </summary>
        public static Direkteinstellung ConvertFrom(Auftrag auftrag)
        {
            if (auftrag == null)
                return null;

            var data = new Direkteinstellung
            {
                Auftragsdaten = GetAuftragsdaten(auftrag.Auftragsdaten),
                Fahrzeugdaten = GetFahrzeugdaten(auftrag.Fahrzeugdaten),
                Schaden = GetSchaden(auftrag.Schaden, auftrag.Kalkulation),
                Versicherung = GetVersicherung(auftrag.Versicherung),
                Fahrzeugbilder = GetBilder(auftrag.Bilder),
                Adresse = GetAdresseAnsprechparter(auftrag.Sachverstaendige)
            };

            return data;
        }

        /// <summary>
        /// The evaluation date and both Base64 fields are assigned directly. The bid list is
        /// rebuilt through GetListeGebote, so ListeGebote is an empty list, not null, when no bids
        /// arrive.
        /// </summary>
        public static CombiPlusRestwertBoerseBasis.VonBoerse.Angebote ConvertFrom(MelveZo.Con2013.Angebote gebote)
        {
            if (gebote == null)
                return null;

            var data = new CombiPlusRestwertBoerseBasis.VonBoerse.Angebote
            {
                Auswertungsdatum = gebote.Auswertungsdatum,
                Base64 = gebote.Base64,
                Base64Regional = gebote.Base64Regional,
                ListeGebote = GetListeGebote(gebote.ListeGebote)
            };
            return data;
        }

        /// <summary>
        /// Only 30, 50 and 100 match exactly, and null gives unbekannt. Every other value falls
        /// through to regio200 without rounding, so 40 gives regio200 rather than regio50, and so
        /// do 0, negative numbers and 500.
        /// </summary>
        public static regional_enum ConvertRegionalRadius(int? regionalRadius)
        {
            if (!regionalRadius.HasValue)
                return regional_enum.unbekannt;

            regional_enum radiusKm;
            switch (regionalRadius.Value)
            {
                case 30:
                    radiusKm = regional_enum.regio30;
                    break;
                case 50:
                    radiusKm = regional_enum.regio50;
                    break;
                case 100:
                    radiusKm = regional_enum.regio100;
                    break;
                default:
                    radiusKm = regional_enum.regio200;
                    break;
            }

            return radiusKm;
        }
        #endregion

        #region Konvertierung

        /// <summary>
        /// Each field is assigned directly, with no checks or conversions.
        /// </summary>
        private static MelveZo.Con2013.Auftragsdaten GetAuftragsdaten(CombiPlusRestwertBoerseBasis.AnBoerse.Auftragsdaten rwbAuftragsdaten)
        {
            if (rwbAuftragsdaten == null)
                return null;

            var data = new MelveZo.Con2013.Auftragsdaten
            {
                Ablauf = rwbAuftragsdaten.Ablauf,
                AnzahlBilderPlan = rwbAuftragsdaten.AnzahlBilderPlan,
                LokaleRestwertAnfrage = rwbAuftragsdaten.LokaleRestwertAnfrage,
                MwstAusweisbar = rwbAuftragsdaten.MwstAusweisbar,
                NurFahrzeugteile = rwbAuftragsdaten.NurFahrzeugteile,
                StandortLand = rwbAuftragsdaten.StandortLand,
                StandortPlz = rwbAuftragsdaten.StandortPlz,
                Vorgangsnummer = rwbAuftragsdaten.Vorgangsnummer,
                Wiederbeschaffung = rwbAuftragsdaten.Wiederbeschaffung
            };
            return data;
        }

        /// <summary>
        /// Most vehicle fields are assigned one to one. Fahrzeugart and Motorart are classified
        /// from text into enum codes, KFZKennzeichen comes from AmtKennzeichen and Lackart from
        /// Lackierung. GetriebeAutomatik and Wiederbeschaffungswert are derived after the
        /// initializer.
        /// </summary>
        private static MelveZo.Con2013.Fahrzeugdaten GetFahrzeugdaten(CombiPlusRestwertBoerseBasis.AnBoerse.Fahrzeugdaten rwbFahrzeugdaten)
        {
            if (rwbFahrzeugdaten == null)
                return null;

            var data = new MelveZo.Con2013.Fahrzeugdaten
            {
                Aufbauart = rwbFahrzeugdaten.Aufbauart,
                Ausfuehrung = rwbFahrzeugdaten.Ausfuehrung,
                Ausstattungen = rwbFahrzeugdaten.Ausstattungen,
                Baujahr = rwbFahrzeugdaten.Baujahr,
                DatEuropaCode = rwbFahrzeugdaten.DatEuropaCode,
                Erstzulassung = rwbFahrzeugdaten.Erstzulassung,
                Fahrzeugart = GetFahrzeugart(rwbFahrzeugdaten.Fahrzeugart),
                Fahrbereit = rwbFahrzeugdaten.Fahrbereit,
                Fahrgestellnummer = rwbFahrzeugdaten.Fahrgestellnummer,
                FahrzeugBeschreibung = rwbFahrzeugdaten.FahrzeugBeschreibung,
                FahrzeugbriefVorhanden = rwbFahrzeugdaten.FahrzeugbriefVorhanden,
                Farbe = rwbFahrzeugdaten.Farbe,
                Gesamtgewicht = rwbFahrzeugdaten.Gesamtgewicht,
                Getriebe = rwbFahrzeugdaten.Getriebe,
                GewichtsEinheit = rwbFahrzeugdaten.GewichtsEinheit,
                Hauptuntersuchung = rwbFahrzeugdaten.Hauptuntersuchung,
                Hersteller = rwbFahrzeugdaten.Hersteller,
                Hubraum = rwbFahrzeugdaten.Hubraum,
                HubraumEinheit = rwbFahrzeugdaten.HubraumEinheit,
                KbaHSN = rwbFahrzeugdaten.KbaHSN,
                KbaTSN = rwbFahrzeugdaten.KbaTSN,
                KFZKennzeichen = rwbFahrzeugdaten.AmtKennzeichen,
                Lackart = rwbFahrzeugdaten.Lackierung,
                LaufleistungAbgelesen = rwbFahrzeugdaten.LaufleistungAbgelesen,
                LaufleistungAngegeben = rwbFahrzeugdaten.LaufleistungAngegeben,
                LaufleistungEinheit = rwbFahrzeugdaten.LaufleistungEinheit,
                LaufleistungGeschaetzt = rwbFahrzeugdaten.LaufleistungGeschaetzt,
                Leergewicht = rwbFahrzeugdaten.Leergewicht,
                Leistung = rwbFahrzeugdaten.Leistung,
                LeistungEinheit = rwbFahrzeugdaten.LeistungEinheit,
                Modell = rwbFahrzeugdaten.Modell,
                Motorart = GetMotorart(rwbFahrzeugdaten.Motorart),
                Reimport = rwbFahrzeugdaten.Reimport,
                Rollfaehig = rwbFahrzeugdaten.Rollfaehig,
                Schadstoffklasse = rwbFahrzeugdaten.Schadstoffklasse,
                Schadstoffplakette = rwbFahrzeugdaten.Schadstoffplakette,
                Fahrzeugbriefentwertet = rwbFahrzeugdaten.FahrzeugbriefEntwertet,
                Rechtslenker = rwbFahrzeugdaten.Rechtslenker,
                Sitzplaetze = rwbFahrzeugdaten.Sitzplaetze,
                Tueren = rwbFahrzeugdaten.Tueren,
                Untertyp = rwbFahrzeugdaten.Untertyp,
                Vorbesitzer = rwbFahrzeugdaten.Vorbesitzer,
                Zulassungsland = rwbFahrzeugdaten.Zulassungsland
            };

            // The automatic flag is derived from the gearbox text. Upper-casing makes the test
            // ignore case, so "6-Gang automatisch" becomes "6-GANG AUTOMATISCH", contains "AUTOM"
            // and gives true, while "Schaltgetriebe" gives false. Null or empty text leaves the
            // flag unset.
            if (!string.IsNullOrEmpty(rwbFahrzeugdaten.Getriebe))
            {
                data.GetriebeAutomatik = rwbFahrzeugdaten.Getriebe.ToUpper().Contains("AUTOM");
            }

            // The replacement value object exists only when a value is present, and the gross
            // price is always labelled EUR. Because the comparison is with false, only a source
            // flag of false makes WbwNichtRegelbesteuert true.
            if (rwbFahrzeugdaten.Wiederbeschaffungswert.HasValue)
            {
                data.Wiederbeschaffungswert = new MelveZo.Con2013.Wiederbeschaffungswert
                {
                    Preisbrutto = rwbFahrzeugdaten.Wiederbeschaffungswert.Value,
                    Waehrung = "EUR",
                    WbwNichtRegelbesteuert = rwbFahrzeugdaten.WiederbeschaffungswertRegelbesteuert == false
                };
            }

            return data;
        }

        /// <summary>
        /// If schaden is null, the calculation attachment is dropped as well, because nothing is
        /// returned to carry it.
        /// </summary>
        private static MelveZo.Con2013.Schaden GetSchaden(CombiPlusRestwertBoerseBasis.AnBoerse.Schaden schaden, CombiPlusRestwertBoerseBasis.AnBoerse.Anhang kalkulation)
        {
            if (schaden == null)
                return null;

            var data = new MelveZo.Con2013.Schaden
            {
                Altschaeden = schaden.Altschaeden,
                SchadenDatum = schaden.SchadenDatum,
                Schadensbericht = schaden.Schadensbericht,
                Tauschaggregate = schaden.Tauschaggregate,
                Vorschaeden = schaden.Vorschaeden
            };
            // An Airbags object whose description is null or empty is treated as absent. The same
            // test decides Airbagsausgeloest further down, so the two fields stay consistent.
            if (schaden.Airbags != null)
            {
                if (!string.IsNullOrEmpty(schaden.Airbags.Beschreibung))
                {
                    data.Airbags = new MelveZo.Con2013.Airbags
                    {
                        Beschreibung = schaden.Airbags.Beschreibung
                    };
                }
            }

            // Arbeitskosten is created whenever Reparaturkosten exists, even if every amount in it
            // is null. Each amount is assigned only when it has a value, so missing amounts keep
            // the target's default.
            if (schaden.Reparaturkosten != null)
            {
                data.Arbeitskosten = new MelveZo.Con2013.Arbeitskosten();
                if (schaden.Reparaturkosten.Arbeitslohnnetto.HasValue)
                {
                    data.Arbeitskosten.Arbeitslohnnetto = schaden.Reparaturkosten.Arbeitslohnnetto.Value;
                }

                if (schaden.Reparaturkosten.Ersatzteilkostennetto.HasValue)
                {
                    data.Arbeitskosten.Ersatzteilkostennetto = schaden.Reparaturkosten.Ersatzteilkostennetto.Value;
                }

                if (schaden.Reparaturkosten.Lackkostennetto.HasValue)
                {
                    data.Arbeitskosten.Lackkostennetto = schaden.Reparaturkosten.Lackkostennetto.Value;
                }

                if (schaden.Reparaturkosten.Nebenkostennetto.HasValue)
                {
                    data.Arbeitskosten.Nebenkostennetto = schaden.Reparaturkosten.Nebenkostennetto.Value;
                }

                if (schaden.Reparaturkosten.Reparaturkostenbrutto.HasValue)
                {
                    data.Arbeitskosten.Reparaturkostenbrutto = schaden.Reparaturkosten.Reparaturkostenbrutto.Value;
                }
            }

            // Schadensart is written only when the source has one. As a result, an airbag
            // description alone does not produce an Airbagsausgeloest value when Schadensart is
            // null.
            if (schaden.Schadensart != null)
            {
                data.Schadensart = new MelveZo.Con2013.Schadensart
                {
                    Airbagsausgeloest = schaden.Airbags != null && !string.IsNullOrEmpty(schaden.Airbags.Beschreibung) ? (bool?) true : null,
                    Brandschaden = schaden.Schadensart.Brandschaden,
                    Dach = schaden.Schadensart.Dach,
                    Diebstahl = schaden.Schadensart.Diebstahl,
                    Getrieberisiko = schaden.Schadensart.Getrieberisiko,
                    Getriebeschaden = schaden.Schadensart.Getriebeschaden,
                    Hagelschaden = schaden.Schadensart.Hagelschaden,
                    HintenLinks = schaden.Schadensart.HintenLinks,
                    HintenMitte = schaden.Schadensart.HintenMitte,
                    HintenRechts = schaden.Schadensart.HintenRechts,
                    Motorrisiko = schaden.Schadensart.Motorrisiko,
                    Motorschaden  = schaden.Schadensart.Motorschaden,
                    RundUm = schaden.Schadensart.RundUm,
                    SeiteLinks = schaden.Schadensart.SeiteLinks,
                    SeiteRechts = schaden.Schadensart.SeiteRechts,
                    Unterboden = schaden.Schadensart.Unterboden,
                    VorneLinks = schaden.Schadensart.VorneLinks,
                    VorneMitte = schaden.Schadensart.VorneMitte,
                    VorneRechts = schaden.Schadensart.VorneRechts,
                    Wasserschaden = schaden.Schadensart.Wasserschaden
                };
            }

            // The calculation is embedded only when it has a non-empty name and content bytes. The
            // bytes are Base64-encoded into a string and marked with file code BASE64.
            if (kalkulation != null && !string.IsNullOrEmpty(kalkulation.Bezeichnung) && kalkulation.Base64 != null)
            {
                // The name comparison is exact and case-sensitive. "Kalkulation.pdf" sets the file
                // type to PDF, while "kalkulation.pdf" or "Gutachten.pdf" still embeds the content
                // but leaves the file type unset.
                if (kalkulation.Bezeichnung == "Kalkulation.pdf")
                {
                    data.SchadenskalkulationFileType = "PDF";
                }
                data.SchadenskalkulationFileCode = "BASE64";
                data.Schadenskalkulation = Convert.ToBase64String(kalkulation.Base64);
            }

            return data;
        }

        /// <summary>
        /// Only two fields are carried over, and Schadennummer is renamed to
        /// VersicherungSchadennummer.
        /// </summary>
        private static MelveZo.Con2013.Versicherung GetVersicherung(CombiPlusRestwertBoerseBasis.AnBoerse.Versicherung versicherung)
        {
            if (versicherung == null)
                return null;

            var data = new MelveZo.Con2013.Versicherung
            {
                GDVNummer = versicherung.GDVNummer,
                VersicherungSchadennummer = versicherung.Schadennummer
            };
            return data;
        }

        /// <summary>
        /// Returns an empty list instead of null for missing or empty input, so callers can iterate
        /// without checking. The result keeps the order of the input array.
        /// </summary>
        private static List<Gebot> GetListeGebote(MelveZo.Con2013.Gebote[] listeGebote)
        {
            if (listeGebote == null || listeGebote.Length == 0)
                return new List<Gebot>();

            var list = new List<Gebot>();
            foreach (var rwbGebot in listeGebote)
            {
                // The company name fills both Bietername and the address Nachname, with the fixed
                // salutation "Firma". GebotsBindedatum feeds GebotsBindungsdatum.
                var newGebot = new Gebot
                {
                    Adresse = new CombiPlusRestwertBoerseBasis.Adresse
                    {
                        Anrede = "Firma",
                        Nachname = rwbGebot.Firma,
                        Strasse = rwbGebot.Strasse,
                        Plz = rwbGebot.Plz,
                        Ort = rwbGebot.Ort,
                        EMail = rwbGebot.EMail,
                        Telefon = rwbGebot.Telefon,
                        Fax = rwbGebot.Fax,
                        Land = rwbGebot.Land
                    },
                    Bemerkung = rwbGebot.Bemerkung,
                    Bietername = rwbGebot.Firma,
                    GebotsBindungsdatum = rwbGebot.GebotsBindedatum,
                    GebotsDatum = rwbGebot.GebotsDatum,
                    Preis = rwbGebot.Preis,
                    LokalerBieter = rwbGebot.LokalerBieter
                };

                list.Add(newGebot);
            }
            return list;
        }

        /// <summary>
        /// Unlike GetListeGebote, this returns null, not an empty array, when there are no
        /// pictures. If the list is non-empty but no attachment has content, the result is an empty
        /// array.
        /// </summary>
        private static Fahrzeugbild[] GetBilder(List<CombiPlusRestwertBoerseBasis.AnBoerse.Anhang> bilder)
        {
            if (bilder == null || bilder.Count == 0)
                return null;

            var list = new List<Fahrzeugbild>();
            foreach (var anhang in bilder)
            {
                // Attachments without bytes are skipped, so the array can be shorter than the
                // input. For example, three attachments with one null Base64 give two pictures.
                if (anhang.Base64 == null)
                    continue;
                // Only the Base64-encoded bytes are passed on; no name or other attachment field
                // goes with the picture.
                list.Add(new Fahrzeugbild { Base64 = Convert.ToBase64String(anhang.Base64) });
            }
            return list.ToArray();
        }

        /// <summary>
        /// The contact address is sent only when Anzeigen has a value. Without it, even a complete
        /// address yields null. Anzeigen itself becomes Adressanzeige, and EMail becomes
        /// BueroEMail.
        /// </summary>
        private static MelveZo.Con2013.Adresse GetAdresseAnsprechparter(CombiPlusRestwertBoerseBasis.Adresse sachverstaendige)
        {
            if (sachverstaendige == null || !sachverstaendige.Anzeigen.HasValue)
                return null;

            var data = new MelveZo.Con2013.Adresse()
            {
                Adressanzeige = sachverstaendige.Anzeigen,
                BueroEMail = sachverstaendige.EMail,
                Nachname = sachverstaendige.Nachname,
                Ort = sachverstaendige.Ort,
                Plz = sachverstaendige.Plz,
                Strasse = sachverstaendige.Strasse,
                Telefon = sachverstaendige.Telefon,
                Vorname = sachverstaendige.Vorname,
                Fax = sachverstaendige.Fax
            };
            return data;
        }

        #endregion

        /// <summary>
        /// Classifies free vehicle-type text by substring tests taken in order, and the first match
        /// wins. Null or empty text gives null, while non-empty text with no known word gives
        /// Sonstige. For example, "PKW / Kleinbus" gives PKWLimousine because PKW is tested before
        /// BUS.
        /// </summary>
        private static int? GetFahrzeugart(string input)
        {
            if (string.IsNullOrEmpty(input))
                return null;

            // Upper-casing once lets every test below use upper-case keywords, so "Pkw", "pkw" and
            // "PKW" all match.
            var text = input.ToUpper();

            if (text.Contains("PKW"))
                return (int) Fahrzeugart_enum.PKWLimousine;

            if (text.Contains("PERSONENKRAFTW"))
                return (int)Fahrzeugart_enum.PKWLimousine;

            if (text.Contains("LKW"))
                return (int) Fahrzeugart_enum.LKWTruck;

            if (text.Contains("LASTKRAFTW"))
                return (int)Fahrzeugart_enum.LKWTruck;

            if (text.Contains("ZWEIR"))
                return (int) Fahrzeugart_enum.Zweirder;

            if (text.Contains("MOTORR"))
                return (int)Fahrzeugart_enum.Zweirder;

            if (text.Contains("KRAD"))
                return (int)Fahrzeugart_enum.Zweirder;

            if (text.Contains("TRANSPORTER"))
                return (int)Fahrzeugart_enum.Transporter;

            if (text.Contains("AUFLIEGER"))
                return (int)Fahrzeugart_enum.Auflieger;

            if (text.Contains("SATTELAUFL"))
                return (int)Fahrzeugart_enum.Sattelauflieger;

            if (text.Contains("WOHNANH"))
                return (int)Fahrzeugart_enum.Wohnwagenanhaenger;

            if (text.Contains("WOHNMOBIL"))
                return (int)Fahrzeugart_enum.Reisemobil;

            // BUS applies only when none of the earlier words appear, and it matches inside longer
            // words, so both "Omnibus" and "Reisebus" give Omnibus.
            if (text.Contains("BUS"))
                return (int)Fahrzeugart_enum.Omnibus;

            // Reached by any non-empty text without a known word, for example "Traktor".
            return (int)Fahrzeugart_enum.Sonstige;
        }

        /// <summary>
        /// Uses the same first-match substring scheme as GetFahrzeugart, except that null or empty
        /// input gives Sonstiges instead of null. Every path returns a value despite the nullable
        /// return type.
        /// </summary>
        private static int? GetMotorart(string input)
        {
            if (string.IsNullOrEmpty(input))
                return (int)Motorart_enum.Sonstiges;
            
            var text = input.ToUpper();
            // HYBRID is tested first, so "Hybrid (Benzin/Elektro)" gives Hybrid rather than Otto
            // or Elektro.
            if (text.Contains("HYBRID"))
                return (int)Motorart_enum.Hybrid;

            if (text.Contains("OTTO"))
                return (int)Motorart_enum.Otto;

            if (text.Contains("BENZIN"))
                return (int)Motorart_enum.Otto;

            if (text.Contains("DIESEL"))
                return (int)Motorart_enum.Diesel;

            if (text.Contains("ZWEITAKTER"))
                return (int)Motorart_enum.Zweitakter;

            // GAS is a plain substring test that applies only after the earlier words fail.
            // "Autogas" gives Gas, while "Benzin/Autogas" gives Otto because BENZIN is found
            // first.
            if (text.Contains("GAS"))
                return (int)Motorart_enum.Gas;

            if (text.Contains("ELEKTRO"))
                return (int)Motorart_enum.Elektro;

            // Tested after ELEKTRO, so text naming both, such as "Elektro (Brennstoffzelle)",
            // gives Elektro.
            if (text.Contains("BRENNSTOFFZELLE"))
                return (int)Motorart_enum.Brennstoffzelle;

            // Reached by non-empty text without a known word, for example "Wankel".
            return (int)Motorart_enum.Sonstiges;
        }

    }
}
