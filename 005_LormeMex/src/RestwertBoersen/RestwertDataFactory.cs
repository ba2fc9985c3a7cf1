/*
 * Turns one appraisal case from the database into an Auftrag object for a residual value exchange,
 * plus optional photo and calculation attachments. GetAuftrag is the core path.
 * LadenGutachtenDaten first loads every record of the case into instance fields, and the *Zuordnen
 * methods then copy those fields into the parts of the Auftrag. The exchange-specific public
 * methods call GetAuftrag and then adjust the result using the same fields, so they rely on
 * GetAuftrag having run first for the same case. Each public method opens the database connection
 * only if it was closed and closes it only in that case, so nested calls share one connection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusRestwertBoerseBasis;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.Enums;
using LormeMex.Gutachten;

namespace LormeMex.RestwertBoersen
{
    /// <summary>
    /// Holds one loaded case at a time in its fields; a second GetAuftrag call on the same instance
    /// replaces all of them. Errors from image resizing are collected through the inherited
    /// AddToErrorText instead of being thrown.
    /// </summary>
    public class RestwertDataFactory : ErrorTextBasis
    {
        /// <summary>
        /// Created once in the constructor and shared by every data access object this class
        /// creates.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Restwertboerse settings read once at construction: image and PDF base directories,
        /// compression sizes, and whether the claim number is used as the case reference.
        /// </summary>
        private readonly RestwertboerseSettings _settings;
        /// <summary>
        /// Case records filled by LadenGutachtenDaten. Any of the single records can be null when
        /// the case has none, and the mapping methods check for that where they use them.
        /// </summary>
        private FahrzeugData _fahrzeug;
        private List<GutachtenAdresseData> _adressen;
        private GutachtenData _gutachten;
        private List<FotoData> _fotosRestwert;
        private VersicherungData _versicherung;
        private FilialeData _filiale;
        private List<LongTextData> _fahrzeugAusstattung;
        private List<LongTextData> _schadensbeschreibung;
        private ErgebnisData _ergebnis;
        private List<GutachtenGdvAuftragData> _gdvAuftraege;
        private RestwertboerseEinstelldatenData _rwEinstellParameter;

        // Art der Schadenart für Haftpflicht und Kasko
        private const string SchadentartHaftpflicht = "h";
        private const string SchadentartKasko = "k";

        /// <summary>
        /// Default units from the general settings (Tacho1, Tacho2 and Tacho3 for the read,
        /// estimated and stated mileage, plus the power unit). They are used when the vehicle
        /// record has no unit of its own.
        /// </summary>
        string laufleistungEinheitGelesen = string.Empty;
        string laufleistungEinheitGeschaetzt = string.Empty;
        string laufleistungEinheitAngegeben = string.Empty;
        string leistungEinheit = string.Empty;
        /// <summary>
        /// Lookup table for foreign plate codes. For CarTv it translates stored country codes into
        /// the Akziso value.
        /// </summary>
        List<DorleRix.Data.AuslandkennzeichenData> _auslandkennzeichens = null;

        /// <summary>
        /// Throws ArgumentNullException for both a null and an empty dbName. The settings are
        /// loaded right away through the new engine, so a wrong database name fails here rather
        /// than on first use.
        /// </summary>
        public RestwertDataFactory(string dbName, int userId)
        {
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer");
            }

            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            _settings = new SettingsFactory(_dbEngine).GetRestwertboerseSettings();
        }

        /// <summary>
        /// besonderer Auftrag nur mit Fahrgestellnummer  
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public Auftrag GetAuftragVermarktung(int gutachtenId, RestwertBoersenEnum vermarkter)
        {
            // Remembers whether the caller already had a connection, so the finally block only
            // closes a connection this method opened itself.
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // Passes true for fahrzeugAnVermarkter, so the Auftrag carries the real chassis
                // number (Fnr) instead of the anonymised one, and photos are always attached.
                var auftrag = GetAuftrag(gutachtenId, true, true, vermarkter);

                // Reads _gutachten, which the GetAuftrag call above has just loaded for
                // gutachtenId.
                var schadenart = new SchadenartenDataAccess(_dbEngine).LoadSchadenartById(_gutachten.Scart_id);
                var id = 0;
                // The lower-cased short code picks the address type. "h" selects address type 2,
                // which VersicherungsnehmerZuordnen puts into Anspruchsteller. "k" selects address
                // type 1, which goes into Versicherungsnehmer together with the deductible. Any
                // other code sets neither Schadensart nor an address.
                switch (schadenart.Kurz.ToLower())
                {
                    case "h":
                        auftrag.Versicherung.Schadensart = schadenart.Name;
                        id = 2;
                        break;
                    case "k":
                        auftrag.Versicherung.Schadensart = schadenart.Name;
                        id = 1;
                        break;
                }

                if (id != 0)
                {
                    VersicherungsnehmerZuordnen(auftrag, id);
                }

                // The customer number stored for this exchange replaces the Kundennummer only when
                // it is non-empty.
                var rwe = new RestwertEinstellungDataAccess(_dbEngine).LoadVermarktung(vermarkter);
                if (!string.IsNullOrEmpty(rwe.User_n))
                {
                    auftrag.Kundennummer = rwe.User_n;
                }

                // This unconditionally overwrites the GDV number that VersicherungZuordnen chose,
                // using the insurer's Name. A non-numeric Name makes Convert.ToInt32 throw, and
                // the finally block still closes the connection.
                if (_versicherung != null && !string.IsNullOrEmpty(_versicherung.Name))
                {
                    auftrag.Versicherung.GDVNummer = Convert.ToInt32(_versicherung.Name);
                }

                auftrag.Versicherung.Schadennummer = _gutachten.SchadenNr;
                if (_gutachten.Ssh > 0)
                {
                    auftrag.Versicherung.PartnerNetz = EnumExtension.ToDescription(PartnerNetzEnum.SSH);
                }

                // Address type 6 is mapped to the vehicle location, and address type 9 below to
                // the vehicle holder. A holder counts as private only when Art is exactly
                // "Person".
                var standort = _adressen.Find(match => match.Adr_id == 6);
                if (standort != null)
                {
                    auftrag.Fahrzeugdaten.Adresse = AdresseZuordnen(standort);
                }

                if (_ergebnis != null)
                {
                    auftrag.Fahrzeugdaten.WiederbeschaffungText = _ergebnis.Wtext;
                    auftrag.Fahrzeugdaten.WiederbeschaffungDiffSt = _ergebnis.Diffstproz;
                }

                auftrag.Fahrzeugdaten.AmtKennzeichen = _fahrzeug?.Fkz;

                var fahrzeughalter = _adressen.Find(match => match.Adr_id == 9);
                if (fahrzeughalter != null)
                {
                    auftrag.Fahrzeughalter = new Versicherungsnehmer
                    {
                        Adresse = AdresseZuordnen(fahrzeughalter),
                        Private = fahrzeughalter.Art == "Person"
                    };
                }

                if (_schadensbeschreibung != null)
                {
                    var schadensbeschreibungPostalkodierung = _schadensbeschreibung.Find(match => match.Zeile == 4);
                    if (schadensbeschreibungPostalkodierung != null)
                    {
                        if (!string.IsNullOrEmpty(schadensbeschreibungPostalkodierung.Ltext))
                        {
                            auftrag.Schaden.Schadensart.Beschreibung = schadensbeschreibungPostalkodierung.Ltext;
                        }
                    }
                }

                return auftrag;
            }
            finally
            {
                // Runs even when the mapping throws, so a connection opened here is never left
                // open.
                if (!isConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// aktuelle Zuordnung, kann sich ändern  
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public Auftrag GetAuftragCrashCar24(int gutachtenId)
        {
            // Same connect/disconnect rule as the other public methods, but without a finally
            // block: an exception thrown in GetAuftrag skips the Disconnect below.
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            var auftrag = GetAuftrag(gutachtenId, true, false, RestwertBoersenEnum.CrashCar24);

            // A branch with no CrashCar24 id gets an empty Auftrag that carries only the claim
            // number set below. _filiale comes from the GetAuftrag call above and must not be null
            // here.
            if (_filiale.Crashcar_id.Equals(0))
            {
                auftrag = new Auftrag();
            }

            auftrag.Versicherung.Schadennummer = _gutachten.SchadenNr;

            if (!isConnected)
            {
                _dbEngine.Disconnect();
            }

            return auftrag;
        }

        /// <summary>
        /// aktuelle Zuordnung, kann sich ändern  
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="mitBildern"></param>
        /// <param name="restwertBoersenEnum"></param>
        /// <returns></returns>
        public Auftrag GetAuftragRestwertboerse(int gutachtenId, bool mitBildern,
            RestwertBoersenEnum restwertBoersenEnum)
        {
            // Images are attached only when mitBildern is true, and the chassis number sent is
            // always the anonymised one.
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            var auftrag = GetAuftrag(gutachtenId, mitBildern, false, restwertBoersenEnum) ?? new Auftrag();
            // Picks the case reference. Example: AktenzeichenSchadenNr on with SchadenNr "S-17"
            // sends "S-17". With the setting off, or with an empty SchadenNr, GuNummer is sent
            // instead.
            auftrag.Auftragsdaten.Vorgangsnummer = _settings.AktenzeichenSchadenNr && !string.IsNullOrEmpty(_gutachten.SchadenNr)
                ? _gutachten.SchadenNr
                : _gutachten.GuNummer;

            if (auftrag.Fahrzeugdaten != null)
            {
                // Keeps only the mileage reading chosen in the exchange settings and clears the
                // other two together with their notes. 0 keeps the read value, 1 the estimated
                // value and 2 the stated value. Any other value leaves all three readings in
                // place.
                switch (_rwEinstellParameter.Laufleistung)
                {
                    // abgelesen
                    case 0:
                        auftrag.Fahrzeugdaten.LaufleistungAngegeben = null;
                        auftrag.Fahrzeugdaten.LaufleistungAngegebenBemerkung = null;
                        auftrag.Fahrzeugdaten.LaufleistungGeschaetzt = null;
                        auftrag.Fahrzeugdaten.LaufleistungGeschaetztBemerkung = null;
                        break;

                    // geschätzt
                    case 1:
                        auftrag.Fahrzeugdaten.LaufleistungAngegeben = null;
                        auftrag.Fahrzeugdaten.LaufleistungAngegebenBemerkung = null;
                        auftrag.Fahrzeugdaten.LaufleistungAbgelesen = null;
                        auftrag.Fahrzeugdaten.LaufleistungAbgelesenBemerkung = null;
                        break;

                    // angegeben
                    case 2:
                        auftrag.Fahrzeugdaten.LaufleistungGeschaetzt = null;
                        auftrag.Fahrzeugdaten.LaufleistungGeschaetztBemerkung = null;
                        auftrag.Fahrzeugdaten.LaufleistungAbgelesen = null;
                        auftrag.Fahrzeugdaten.LaufleistungAbgelesenBemerkung = null;
                        break;
                }
            }

            // Needs _gutachten from the GetAuftrag call above; the calculation attachment is added
            // even when it ends up empty.
            auftrag.Kalkulation = GetAnhangKalkulation();

            if (!isConnected)
            {
                _dbEngine.Disconnect();
            }

            return auftrag;
        }

        /// <summary>
        /// Mapping order matters only in that all mappers read the fields LadenGutachtenDaten
        /// fills. Each call builds a fresh Auftrag and writes into its nested parts, which this
        /// class does not create, except Versicherung when no insurer record exists.
        /// </summary>
        public Auftrag GetAuftrag(int gutachtenId, bool mitBildern, bool fahrzeugAnVermarkter, RestwertBoersenEnum restwertBoersenEnum)
        {
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            // Replaces all case fields, so anything still holding data from a previous gutachtenId
            // is overwritten here.
            LadenGutachtenDaten(gutachtenId, restwertBoersenEnum);

            var auftrag = new Auftrag();
            AuftragsdatenZuordnen(auftrag, restwertBoersenEnum);
            VersicherungZuordnen(auftrag, restwertBoersenEnum);
            FahrzeugdatenZuordnen(auftrag, fahrzeugAnVermarkter, restwertBoersenEnum);
            // SchadenZuordnen skips the vehicle lines when a gutachten has no vehicle.
            SchadenZuordnen(auftrag);

            // Photos are read from disk and possibly compressed. This is the only step with file
            // I/O in GetAuftrag.
            if (mitBildern)
            {
                BilderZuordnen(auftrag);
            }

            if (!isConnected)
            {
                _dbEngine.Disconnect();
            }

            return auftrag;
        }

        public string GetKalkulationText(int gutachtenId)
        {
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            var ltd = new LongTextDataAccess(_dbEngine);
            // The connection is released before the result is searched, because the list is
            // already in memory.
            var ltds = ltd.Load(gutachtenId, LongTextKennzeichen.Schadensbeschreibung);

            if (!isConnected)
            {
                _dbEngine.Disconnect();
            }

            if (ltds != null)
            {
                var word = ltds.Find(match => match.Zeile == 3);
                return word != null
                    ? word.Ltext
                    : string.Empty;
            }
            return string.Empty;
        }                 

        /// <summary>
        /// Always returns a non-null Anhang. When no PDF file or text is found, Bezeichnung and
        /// Base64 are simply left unset.
        /// </summary>
        private Anhang GetAnhangKalkulation()
        {
            string kalkulationText = GetKalkulationText(_gutachten.GutachtenId);
            bool istRtfKalkulation = GutachtenDatenquelleFunktionen.IstRtfKalkulation(_dbEngine, _gutachten.GutachtenId);

            var anhang = new Anhang();
            if (istRtfKalkulation)
            {
                // The paths are joined by plain concatenation, so VerzeichnisPdf and
                // VerzeichnisRestwertKalkulation must already end with a directory separator.
                string pdfFullFilename = _settings.VerzeichnisPdf + _gutachten.VerzeichnisRestwertKalkulation + "Kalkulation.pdf";
                if (FileManipulation.FileExists(pdfFullFilename))
                {
                    anhang.Bezeichnung = "Kalkulation.pdf";
                    anhang.Base64 = FileManipulation.LoadFromBinaryFile(pdfFullFilename);
                }
            }
            else
            {
                // For text calculations, Base64 receives the raw UTF-8 bytes of the text, just as
                // the PDF branch stores the file bytes.
                if (!string.IsNullOrEmpty(kalkulationText))
                {
                    anhang.Bezeichnung = "Kalkulation.txt";
                    anhang.Base64 = System.Text.Encoding.UTF8.GetBytes(kalkulationText);
                }
            }

            return anhang;
        }

        /// <summary>
        /// Loads every record the mappers use, for one case. _gutachten must load first because the
        /// insurer and branch are looked up through its Vunr_id and Filiale_id.
        /// </summary>
        private void LadenGutachtenDaten(int gutachtenId, RestwertBoersenEnum restwertBoersenEnum)
        {
            // A missing case would leave _gutachten null, and the following lines dereference it.
            _gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            _adressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
            _fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
            _ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
            _fotosRestwert = new FotoDataAccess(_dbEngine).GetDateinamen(gutachtenId, FotoKennzeichen.EigeneFotos);
            // Only the first vehicle of the case is used (GetErster), and only the photos flagged
            // as own photos.
            _versicherung = new VersicherungDataAccess(_dbEngine).Load(_gutachten.Vunr_id);
            _filiale = new FilialeDataAccess(_dbEngine).Load(_gutachten.Filiale_id);
            _fahrzeugAusstattung = new LongTextDataAccess(_dbEngine).Load(gutachtenId, LongTextKennzeichen.FahrzeugAusstattung);
            _schadensbeschreibung = new LongTextDataAccess(_dbEngine).Load(gutachtenId, LongTextKennzeichen.Schadensbeschreibung);
            _gdvAuftraege = new GutachtenGdvAuftragDataAccess(_dbEngine).Load(gutachtenId);

            // The per-case exchange settings are used without a null check throughout, so every
            // case sent needs such a record.
            _rwEinstellParameter = new RestwertboerseEinstelldatenDataAccess(_dbEngine).Load(gutachtenId);
            // General settings supply the default units that FahrzeugdatenZuordnen falls back on
            // when the vehicle record has none.
            var laufleistungEinstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
            leistungEinheit = laufleistungEinstellungen.Fahrzeugdaten_Einheit_Leistung;
            laufleistungEinheitGelesen = laufleistungEinstellungen.Fahrzeugdaten_Einheit_Tacho1;
            laufleistungEinheitGeschaetzt = laufleistungEinstellungen.Fahrzeugdaten_Einheit_Tacho2;
            laufleistungEinheitAngegeben = laufleistungEinstellungen.Fahrzeugdaten_Einheit_Tacho3;
            // The whole foreign plate table is loaded on every call, even for exchanges other than
            // CarTv.
            _auslandkennzeichens = new AuslandkennzeichenDataAccess(_dbEngine).Load();
        }

        /// <summary>
        /// Nullable 0/1 flags become null when unset, true for 1 and false for any other value. For
        /// example, Rwmwst null gives null, 1 gives true, 0 gives false. Vorgangsnummer starts as
        /// GuNummer and may later be replaced by GetAuftragRestwertboerse.
        /// </summary>
        private void AuftragsdatenZuordnen(Auftrag auftrag, RestwertBoersenEnum restwertBoersenEnum)
        {
            auftrag.Auftragsdaten = new Auftragsdaten
            {
                Ablauf = _rwEinstellParameter.Einstellfrist,
                Vorgangsnummer = _gutachten.GuNummer,
                Wiederbeschaffung = default(bool?),
                MwstAusweisbar = _rwEinstellParameter.Rwmwst == null ? default(bool?) : _rwEinstellParameter.Rwmwst.Equals(1),
                NurFahrzeugteile = _rwEinstellParameter.Fahrzeugteile == null ? default(bool?) : _rwEinstellParameter.Fahrzeugteile.Equals(1),
                LokaleRestwertAnfrage = _rwEinstellParameter.Regionalmarkt.Equals(1),
                LokalerRadius = _rwEinstellParameter.Regionalradius,
                StandortLand = _rwEinstellParameter.Lkz,
                StandortPlz = _rwEinstellParameter.Plz
            };

            // CarTv only: the location country is looked up case-insensitively in the foreign
            // plate table and replaced by its Akziso value. Example: "d" matches "D" and yields
            // that row's Akziso. If nothing matches, the stored Lkz is kept.
            if (restwertBoersenEnum == RestwertBoersenEnum.CarTv && !string.IsNullOrEmpty(_rwEinstellParameter.Lkz))
            {
                var al = _auslandkennzeichens.Find(match => !string.IsNullOrEmpty(match.Akz) && match.Akz.ToUpper() == _rwEinstellParameter.Lkz.ToUpper());
                if (al != null)
                {
                    auftrag.Auftragsdaten.StandortLand = al.Akziso;
                }
            }

            // AnzahlBilderPlan counts the photo records in the database. It can be higher than the
            // number of images BilderZuordnen finally attaches, because files missing on disk are
            // skipped there.
            if (_fotosRestwert != null && _fotosRestwert.Count > 0)
            {
                auftrag.Auftragsdaten.AnzahlBilderPlan = _fotosRestwert.Count;
            }
        }

        /// <summary>
        /// Name1 is sent as first name and Name2 as last name. Addresses are always sent with
        /// Anzeigen set to false.
        /// </summary>
        private Adresse AdresseZuordnen(GutachtenAdresseData adresseData)
        {
            return new Adresse()
            {
                Anzeigen = false,
                Anrede = adresseData.Anrede,
                Vorname = adresseData.Name1,
                Nachname = adresseData.Name2,
                Strasse = adresseData.Strasse,
                Land = adresseData.Akz,
                Plz = adresseData.Plz,
                Ort = adresseData.Ort,
                EMail = adresseData.Email,
                Telefon = adresseData.Telefon,
                TelefonMobil = adresseData.Mobil1,
                Fax = adresseData.Telefax
            };
        }

        /// <summary>
        /// Fills the GDV number and claim number of the insurer block. The SSH path applies when
        /// Ssh is above zero, the Rw_vunr path otherwise, and Partner is finally forced to set both
        /// values. With no insurer record a blank Versicherung is created and nothing else is set.
        /// </summary>
        private void VersicherungZuordnen(Auftrag auftrag, RestwertBoersenEnum restwertBoersenEnum)
        {
            if (_versicherung == null)
            {
                auftrag.Versicherung = new Versicherung();
            }
            else
            {
                // The SSH path does nothing unless the case also has a GDV order type
                // (Gdv_auftragstyp > 0).
                if (_gutachten.Ssh > 0)
                {
                    if (_gutachten.Gdv_auftragstyp > 0)
                    {
                        var gdvVuNrOption = default(int?);
                        // Each exchange reads its own per-insurer option column, and some
                        // exchanges use a fixed option. None leaves the option null, so no GDV
                        // number is set, but the claim number still is.
                        switch (restwertBoersenEnum)
                        {
                            case RestwertBoersenEnum.None:
                                break;
                            case RestwertBoersenEnum.AutoOnline:
                                gdvVuNrOption = _versicherung.Sshvu_ao;
                                break;
                            case RestwertBoersenEnum.CarTv:
                                gdvVuNrOption = _versicherung.Sshvu_ct;
                                break;
                            case RestwertBoersenEnum.CarCasion:
                                gdvVuNrOption = _versicherung.Sshvu_cc;
                                break;
                            case RestwertBoersenEnum.Wom:
                                gdvVuNrOption = _versicherung.Sshvu_wo;
                                break;
                            case RestwertBoersenEnum.WinValue:
                                gdvVuNrOption = _versicherung.Sshvu_wv;
                                break;
                            case RestwertBoersenEnum.Ecx:
                                gdvVuNrOption = _versicherung.Sshvu_ecx;
                                break;
                            case RestwertBoersenEnum.DatenTransfer:
                            case RestwertBoersenEnum.Restworth:
                            case RestwertBoersenEnum.Partner:
                                // A fixed 1 always sends the GDV number, and a fixed 2 only does
                                // so for direct order types (see the condition below).
                                gdvVuNrOption = 1;
                                break;
                            case RestwertBoersenEnum.CrashCar24:
                            case RestwertBoersenEnum.CarSecur24:
                                gdvVuNrOption = 2;
                                break;                            
                        }

                        // Option 1 always sets the GDV number. Option 2 sets it only when the
                        // case's GDV order type exists and has Direkt == 1. Any other value sets
                        // none. Example: CarTv with Sshvu_ct = 2 and a Direkt order type gets the
                        // number, but with Direkt = 0 it does not.
                        if (gdvVuNrOption.HasValue)
                        {
                            var auftragstypen = new AuftragstypGdvDataAccess(_dbEngine).Load();
                            var aTyp = auftragstypen.Find(match => match.Id.Equals(_gutachten.Gdv_auftragstyp));
                            if ((gdvVuNrOption.Equals(1)) || (gdvVuNrOption.Equals(2) && aTyp != null && aTyp.Direkt.HasValue && aTyp.Direkt.Value.Equals(1)))
                            {
                                auftrag.Versicherung.GDVNummer = GetVUNummer();
                            }
                        }
                        // Set for every exchange on this path, whether or not a GDV number was
                        // chosen.
                        auftrag.Versicherung.Schadennummer = GetSchadenNummer();
                    }
                }
                else
                {
                    // Outside SSH, insurer data is sent only when the insurer has a positive
                    // Rw_vunr.
                    if (_versicherung.Rw_vunr.HasValue && _versicherung.Rw_vunr.Value > 0)
                    {
                        // The GDV number is added only when the address of type 3 exists and is
                        // flagged with Gutaadr == 1. The claim number is set either way.
                        var mitarbeiter = _adressen.Find(match => match.Adr_id == 3);
                        if (mitarbeiter != null && mitarbeiter.Gutaadr == 1)
                        {
                            auftrag.Versicherung.GDVNummer = GetVUNummer();
                        }

                        auftrag.Versicherung.Schadennummer = GetSchadenNummer();
                    }
                }

                // Runs after both paths above, so for Partner the GDV number and claim number are
                // always set, even when Ssh or Rw_vunr would have skipped them.
                switch (restwertBoersenEnum)
                {
                    case RestwertBoersenEnum.Partner:
                        auftrag.Versicherung.GDVNummer = GetVUNummer();
                        auftrag.Versicherung.Schadennummer = GetSchadenNummer();
                        break;                    
                }
            }
        }

        /// <summary>
        /// Returns null without an insurer. The secondary number Name2 wins when the case has
        /// Vunr_dual &gt; 0 and Name2 is filled; otherwise Name is used. The chosen string is
        /// parsed with Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        private int? GetVUNummer()
        {
            if (_versicherung == null)
                return null;

            if (_gutachten.Vunr_dual > 0 && !string.IsNullOrEmpty(_versicherung.Name2))
            {
                return Convert.ToInt32(_versicherung.Name2);
            }

            if (!string.IsNullOrEmpty(_versicherung.Name))
            {
                return Convert.ToInt32(_versicherung.Name);
            }

            return null;
        }

        /// <summary>
        /// Prefers the claim number of the last GDV order in loaded list order. Only when the case
        /// has no GDV orders does it fall back to the case's own SchadenNr.
        /// </summary>
        private string GetSchadenNummer()
        {
            if (_gdvAuftraege != null && _gdvAuftraege.Count > 0)
            {
                return _gdvAuftraege.Last().Schadnr;
            }

            return _gutachten.SchadenNr;
        }

        /// <summary>
        /// Looks up the case address with the given type. Type 1 fills Versicherungsnehmer, and any
        /// other type fills Anspruchsteller. Nothing is written when the case has no address of
        /// that type.
        /// </summary>
        private void VersicherungsnehmerZuordnen(Auftrag auftrag, int gutachtenAdressArt)
        {
            var data = _adressen.Find(match => match.Adr_id == gutachtenAdressArt);
            if (data != null)
            {
                if (gutachtenAdressArt == 1)
                {
                    var versicherungsnehmer = auftrag.Versicherungsnehmer;
                    versicherungsnehmer.Adresse = AdresseZuordnen(data);
                    // The deductible depends on the line of business: Gsparte starting with 052
                    // uses Selbstbet, and 053 uses Selbstbs. Without a result record no deductible
                    // is set.
                    if (_ergebnis != null && !string.IsNullOrEmpty(_gutachten.Gsparte) && _gutachten.Gsparte.StartsWith("052") && _ergebnis.Selbstbet.HasValue)
                    {
                        versicherungsnehmer.Selbstbeteiligung = _ergebnis.Selbstbet;
                    }
                    else if (_ergebnis != null && !string.IsNullOrEmpty(_gutachten.Gsparte) && _gutachten.Gsparte.StartsWith("053") && _ergebnis.Selbstbs.HasValue)
                    {
                        versicherungsnehmer.Selbstbeteiligung = _ergebnis.Selbstbs;
                    }
                }
                else
                {
                    var anspruchsteller = auftrag.Anspruchsteller;
                    anspruchsteller.Adresse = AdresseZuordnen(data);
                }
            }
        }

        /// <summary>
        /// Does nothing when the case has no vehicle, leaving Fahrzeugdaten as created by Auftrag.
        /// The nullable 0/1 exchange flags follow the same null/true/false rule as in
        /// AuftragsdatenZuordnen.
        /// </summary>
        private void FahrzeugdatenZuordnen(Auftrag auftrag, bool fahrzeugAnVermarkter, RestwertBoersenEnum restwertBoersenEnum)
        {
            if (_fahrzeug != null)
            {
                var fahrzeugdaten = auftrag.Fahrzeugdaten;
                fahrzeugdaten.FahrzeugbriefVorhanden = _rwEinstellParameter.Rwfzbrief == null ? default(bool?) : _rwEinstellParameter.Rwfzbrief.Equals(1);
                fahrzeugdaten.FahrzeugbriefEntwertet = _rwEinstellParameter.Fahrzeugbriefentwertet == null ? default(bool?) : _rwEinstellParameter.Fahrzeugbriefentwertet.Equals(1);
                fahrzeugdaten.Rechtslenker = _rwEinstellParameter.Rechtslenker == null ? default(bool?) : _rwEinstellParameter.Rechtslenker.Equals(1);
                fahrzeugdaten.KbaHSN = _fahrzeug.HSN_Key;
                fahrzeugdaten.KbaTSN = _fahrzeug.TSN_Key;
                // Only GetAuftragVermarktung passes true. All other paths send the anonymised
                // chassis number.
                fahrzeugdaten.Fahrgestellnummer = fahrzeugAnVermarkter ? _fahrzeug.Fnr : _fahrzeug.FahrgestellnummerAnonym;
                fahrzeugdaten.DatEuropaCode = _fahrzeug.Ec;
                fahrzeugdaten.Fahrzeugart = _fahrzeug.Fart;
                fahrzeugdaten.Aufbauart = _fahrzeug.Faufbau;
                fahrzeugdaten.Hersteller = _fahrzeug.Ffabrikat;
                fahrzeugdaten.Modell = _fahrzeug.Ftyp;
                fahrzeugdaten.Untertyp = _fahrzeug.Funtertyp;
                fahrzeugdaten.Farbe = _fahrzeug.Farbe;
                fahrzeugdaten.Lackierung = _fahrzeug.Lack;
                fahrzeugdaten.LaufleistungAbgelesen = _fahrzeug.Km_gelesen_wert;
                fahrzeugdaten.LaufleistungGeschaetzt = _fahrzeug.Km_geschaetzt_wert;
                fahrzeugdaten.LaufleistungAngegeben = _fahrzeug.Km_angegeben_wert;
                fahrzeugdaten.LaufleistungAbgelesenBemerkung = _fahrzeug.Km_gelesen_bem;
                fahrzeugdaten.LaufleistungGeschaetztBemerkung = _fahrzeug.Km_geschaetzt_bem;
                fahrzeugdaten.LaufleistungAngegebenBemerkung = _fahrzeug.Km_angegeben_bem;
                // The unit follows the mileage mode GetAuftragRestwertboerse keeps. The vehicle's
                // own unit for that reading wins, and the matching default from the settings is
                // used when it is empty.
                switch (_rwEinstellParameter.Laufleistung)
                {
                    case 0:
                        fahrzeugdaten.LaufleistungEinheit = string.IsNullOrEmpty(_fahrzeug.Km_gelesen_eh) ? laufleistungEinheitGelesen : _fahrzeug.Km_gelesen_eh;
                        break;
                    case 1:
                        fahrzeugdaten.LaufleistungEinheit = string.IsNullOrEmpty(_fahrzeug.Km_geschaetzt_eh) ? laufleistungEinheitGeschaetzt : _fahrzeug.Km_geschaetzt_eh;
                        break;
                    case 2:
                        fahrzeugdaten.LaufleistungEinheit = string.IsNullOrEmpty(_fahrzeug.Km_angegeben_eh) ? laufleistungEinheitAngegeben : _fahrzeug.Km_angegeben_eh;
                        break;
                    // For an unknown mode, the first non-empty default unit is taken, in the order
                    // read, estimated, stated. If all are empty, LaufleistungEinheit is left
                    // unset.
                    default:
                        if( ! string.IsNullOrEmpty(laufleistungEinheitGelesen)) 
                            fahrzeugdaten.LaufleistungEinheit = laufleistungEinheitGelesen;
                        else if (!string.IsNullOrEmpty(laufleistungEinheitGeschaetzt)) 
                            fahrzeugdaten.LaufleistungEinheit = laufleistungEinheitGeschaetzt;
                        else if (!string.IsNullOrEmpty(laufleistungEinheitAngegeben))
                            fahrzeugdaten.LaufleistungEinheit = laufleistungEinheitAngegeben;
                        break;
                }

                fahrzeugdaten.Motorart = _fahrzeug.Motor;
                fahrzeugdaten.Hubraum = _fahrzeug.Hubraum;
                fahrzeugdaten.HubraumEinheit = "ccm";
                // Power is stored as a whole part and a fractional part that are joined as text
                // and parsed with English culture so "." is the decimal point. Example: 85 and 5
                // become "85.5", which gives 85.5. With only the whole part, 85 is sent as is.
                if (_fahrzeug.Leistung1.HasValue && _fahrzeug.Leistung2.HasValue)
                {
                    fahrzeugdaten.Leistung = Convert.ToDecimal(_fahrzeug.Leistung1.Value.ToString("D") + "." + _fahrzeug.Leistung2.Value.ToString("D"), new CultureInfo("EN"));
                }
                else if (_fahrzeug.Leistung1.HasValue)
                {
                    fahrzeugdaten.Leistung = _fahrzeug.Leistung1;
                }

                // The vehicle's own power unit wins over the default from the settings.
                fahrzeugdaten.LeistungEinheit = string.IsNullOrEmpty(_fahrzeug.Leistung3) ? leistungEinheit : _fahrzeug.Leistung3;
                fahrzeugdaten.Getriebe = _fahrzeug.Getriebe;
                fahrzeugdaten.Tueren = _fahrzeug.Tueren;
                fahrzeugdaten.Sitzplaetze = _fahrzeug.Plaetze;
                fahrzeugdaten.Stehplaetze = _fahrzeug.Stehplatz;
                // Only the year of the Baujahr1 date is sent.
                if (_fahrzeug.Baujahr1.HasValue)
                {
                    fahrzeugdaten.Baujahr = _fahrzeug.Baujahr1.Value.Year;
                }

                fahrzeugdaten.Erstzulassung = _fahrzeug.Ezulass1;
                fahrzeugdaten.Hauptuntersuchung = _fahrzeug.Hu;
                fahrzeugdaten.Schadstoffklasse = _fahrzeug.Schadstoff;
                fahrzeugdaten.Schadstoffplakette = _fahrzeug.Fplakette;
                fahrzeugdaten.Vorbesitzer = _fahrzeug.Vorbesitzer;
                fahrzeugdaten.Leergewicht = _fahrzeug.Lgewicht;
                fahrzeugdaten.Gesamtgewicht = _fahrzeug.Ggewicht;
                fahrzeugdaten.Ausfuehrung = string.Empty;
                if (_schadensbeschreibung != null)
                {
                    var schadensbeschreibungAusstattung = _schadensbeschreibung.Find(match => match.Zeile == 2);
                    fahrzeugdaten.Ausstattungen = schadensbeschreibungAusstattung != null ? schadensbeschreibungAusstattung.Ltext : string.Empty;
                }
                fahrzeugdaten.Fahrbereit = _rwEinstellParameter.Fahrbereit == null ? default(bool?) : _rwEinstellParameter.Fahrbereit.Equals(1);
                fahrzeugdaten.Rollfaehig = _rwEinstellParameter.Rollfaehig == null ? default(bool?) : _rwEinstellParameter.Rollfaehig.Equals(1);
                fahrzeugdaten.Zulassungsland = _fahrzeug.Flkz;
                // For CarTv the registration country goes through the same plate-to-ISO lookup as
                // the location. An empty code is sent as "DE", and an unmatched code is kept
                // unchanged.
                if(restwertBoersenEnum == RestwertBoersenEnum.CarTv)
                {
                    if(!string.IsNullOrEmpty(_fahrzeug.Flkz))
                    {
                        var al = _auslandkennzeichens.Find(match => !string.IsNullOrEmpty(match.Akz) && match.Akz.ToUpper() == _fahrzeug.Flkz.ToUpper());
                        if (al != null)
                        {
                            fahrzeugdaten.Zulassungsland = al.Akziso;
                        }
                    }
                    else
                    {
                        fahrzeugdaten.Zulassungsland = "DE";
                    }
                }

                // Line 5 of the equipment long text is added to the note under the Tbemerk
                // caption, if the equipment long text exists.
                var laufleistung = _fahrzeugAusstattung?.Find(match => match.Zeile == 5);
                if (laufleistung != null)
                {
                    if (!string.IsNullOrEmpty(laufleistung.Ltext))
                    {
                        fahrzeugdaten.ZusatzBemerkung = _fahrzeug.Tbemerk + ":" + Environment.NewLine + laufleistung.Ltext;
                    }
                }
                fahrzeugdaten.AnzahlAchsen = _fahrzeug.Achs;
                fahrzeugdaten.AnzahlAchsenAngetrieben = _fahrzeug.Angachs;
                // Any conversion error is swallowed, so an unparsable wheelbase just leaves
                // Radstand unset.
                try
                {
                    fahrzeugdaten.Radstand = Convert.ToInt32(_fahrzeug.Radstand);
                }
                catch
                { }

                // Replacement value data is only sent when a result record exists. It counts as
                // regularly taxed only when Wtext equals "regelbesteuert" exactly.
                if (_ergebnis != null)
                {
                    fahrzeugdaten.Wiederbeschaffungswert = _ergebnis.Wwertb;
                    fahrzeugdaten.WiederbeschaffungswertRegelbesteuert = _ergebnis.Wtext == "regelbesteuert";
                    fahrzeugdaten.WiederbeschaffungswertMwst = _ergebnis.Mwstproz;
                }

                fahrzeugdaten.Reimport = _rwEinstellParameter.Reimport == null ? default(bool?) : _rwEinstellParameter.Reimport.Equals(1);
            }
        }

        private void SchadenZuordnen(Auftrag auftrag)
        {
            var schaden = auftrag.Schaden;
            // Schaden is written into directly. _gutachten must have been loaded by
            // LadenGutachtenDaten.
            schaden.SchadenDatum = _gutachten.Scdatum;
            SchadenartZuordnen(schaden.Schadensart);
            if (_schadensbeschreibung != null)
            {
                var schadensbeschreibungSchaden = _schadensbeschreibung.Find(match => match.Zeile == 1);
                schaden.Schadensbericht = schadensbeschreibungSchaden != null ? schadensbeschreibungSchaden.Ltext : string.Empty;
            }

            // Each block below is added only when its source is non-empty, so no blank lines are
            // created.
            if (_fahrzeug != null && !string.IsNullOrEmpty(_fahrzeug.Azustand))
            {
                schaden.Schadensbericht = "Zustand: " + _fahrzeug.Azustand + Environment.NewLine + schaden.Schadensbericht;
            }

            var optionenText = _rwEinstellParameter.OptionenText;
            if (!string.IsNullOrEmpty(optionenText))
            {
                schaden.Schadensbericht = optionenText + Environment.NewLine + schaden.Schadensbericht;
            }

            var zusatztextRestwertBoerse = _fahrzeug?.ZusatztextRestwertboersen;
            if (!string.IsNullOrEmpty(zusatztextRestwertBoerse))
            {
                schaden.Schadensbericht = zusatztextRestwertBoerse + Environment.NewLine + schaden.Schadensbericht;
            }

            // Operating hours use the general "G" format, which is formatted with the current
            // culture.
            if (_fahrzeug?.Bstunden != null)
            {
                schaden.Schadensbericht = $"Betriebsstunden: {_fahrzeug.Bstunden.Value:G}{Environment.NewLine}{schaden.Schadensbericht}";
            }

            schaden.Schadensart.Beschreibung = schaden.Schadensbericht;

            //Airbagausloesung
            if (_rwEinstellParameter.Airbag != null && _rwEinstellParameter.Airbag.Equals(1))
            {
                // An airbag entry is created only for the flag value 1. Otherwise Airbags is left
                // as it is.
                schaden.Airbags = new AirbagInfo { Beschreibung = "Airbag ausgelöst" };
            }

            // Repair costs are filled last and depend only on the result record.
            ReparaturkostenZuodnen(schaden.Reparaturkosten);
        }

        /// <summary>
        /// Impact zones are copied only when the vehicle field has a value; a null leaves that zone
        /// untouched. The value 1 means true and anything else false. The Anstoss numbers are not
        /// in position order, for example Anstoss8 maps to front left and Anstoss3 to right side.
        /// </summary>
        private void SchadenartZuordnen(Schadensart schadensart)
        {
            if (_fahrzeug != null)
            {
                if (_fahrzeug.Anstoss1.HasValue)
                {
                    schadensart.VorneMitte = _fahrzeug.Anstoss1.Value == 1;
                }

                if (_fahrzeug.Anstoss2.HasValue)
                {
                    schadensart.VorneRechts = _fahrzeug.Anstoss2.Value == 1;
                }

                if (_fahrzeug.Anstoss8.HasValue)
                {
                    schadensart.VorneLinks = _fahrzeug.Anstoss8.Value == 1;
                }

                if (_fahrzeug.Anstoss4.HasValue)
                {
                    schadensart.HintenRechts = _fahrzeug.Anstoss4.Value == 1;
                }

                if (_fahrzeug.Anstoss5.HasValue)
                {
                    schadensart.HintenMitte = _fahrzeug.Anstoss5.Value == 1;
                }

                if (_fahrzeug.Anstoss6.HasValue)
                {
                    schadensart.HintenLinks = _fahrzeug.Anstoss6.Value == 1;
                }

                if (_fahrzeug.Anstoss3.HasValue)
                {
                    schadensart.SeiteRechts = _fahrzeug.Anstoss3.Value == 1;
                }

                if (_fahrzeug.Anstoss7.HasValue)
                {
                    schadensart.SeiteLinks = _fahrzeug.Anstoss7.Value == 1;
                }

                if (_fahrzeug.Anstoss9.HasValue)
                {
                    schadensart.Dach = _fahrzeug.Anstoss9.Value == 1;
                }

                if (_fahrzeug.Anstoss10.HasValue)
                {
                    schadensart.Unterboden = _fahrzeug.Anstoss10.Value == 1;
                }
            }

            // The damage category flags come from the exchange settings and use the nullable 0/1
            // rule, so they are set even when the case has no vehicle.
            schadensart.Brandschaden = _rwEinstellParameter.Brandschaden == null ? default(bool?) : _rwEinstellParameter.Brandschaden.Equals(1);
            schadensart.Wasserschaden = _rwEinstellParameter.Wasserschaden == null ? default(bool?) : _rwEinstellParameter.Wasserschaden.Equals(1);
            schadensart.Diebstahl = _rwEinstellParameter.Diebstahlruecklaeufer == null ? default(bool?) : _rwEinstellParameter.Diebstahlruecklaeufer.Equals(1);
            schadensart.Getriebeschaden = _rwEinstellParameter.Getriebeschaden == null ? default(bool?) : _rwEinstellParameter.Getriebeschaden.Equals(1);
            schadensart.Hagelschaden = _rwEinstellParameter.Hagelschaden == null ? default(bool?) : _rwEinstellParameter.Hagelschaden.Equals(1);
            schadensart.Motorschaden = _rwEinstellParameter.Motorschaden == null ? default(bool?) : _rwEinstellParameter.Motorschaden.Equals(1);
            schadensart.Elektronikschaden = _rwEinstellParameter.Elektronikschaden == null ? default(bool?) : _rwEinstellParameter.Elektronikschaden.Equals(1);
            schadensart.Getrieberisiko = _rwEinstellParameter.Getrieberisiko == null ? default(bool?) : _rwEinstellParameter.Getrieberisiko.Equals(1);
            schadensart.Motorrisiko = _rwEinstellParameter.Motorrisiko == null ? default(bool?) : _rwEinstellParameter.Motorrisiko.Equals(1);
        }

        /// <summary>
        /// Copies only the cost values that are present, so missing values stay unset instead of
        /// becoming zero. Nothing is set without a result record.
        /// </summary>
        private void ReparaturkostenZuodnen(Reparaturkosten reparaturkosten)
        {
            if (_ergebnis != null)
            {
                if (_ergebnis.Lohn.HasValue)
                {
                    reparaturkosten.Arbeitslohnnetto = _ergebnis.Lohn;
                }

                if (_ergebnis.Ersatz.HasValue)
                {
                    reparaturkosten.Ersatzteilkostennetto = _ergebnis.Ersatz;
                }

                if (_ergebnis.Lack.HasValue)
                {
                    reparaturkosten.Lackkostennetto = _ergebnis.Lack;
                }

                if (_ergebnis.Neben.HasValue)
                {
                    reparaturkosten.Nebenkostennetto = _ergebnis.Neben;
                }

                if (_ergebnis.Repkob.HasValue)
                {
                    reparaturkosten.Reparaturkostenbrutto = _ergebnis.Repkob;
                }

                if (_ergebnis.Repkon.HasValue)
                {
                    reparaturkosten.Reparaturkostennetto = _ergebnis.Repkon;
                }
            }
        }

        /// <summary>
        /// For each photo record, looks for the file in the r subfolder, then the a subfolder, then
        /// the case image folder itself. A copy is compressed into a "komp_" file, its bytes are
        /// attached under the original file name, and the temporary file is deleted afterwards.
        /// </summary>
        private void BilderZuordnen(Auftrag auftrag)
        {
            if (_fotosRestwert != null && _fotosRestwert.Count > 0)
            {
                var liste = auftrag.Bilder;
                foreach (var fotoData in _fotosRestwert)
                {
                    // Paths are joined by concatenation, so VerzeichnisBild and the case's
                    // VerzeichnisBild must end with a backslash. The temporary file sits in the
                    // case image folder, whichever subfolder the source came from.
                    string destFullFileName = _settings.VerzeichnisBild + _gutachten.VerzeichnisBild + "komp_" + fotoData.BDatei;
                    // Prüfen, ob Bild im r-Verzeichnis vorliegt
                    string foundFullFileName = _settings.VerzeichnisBild + _gutachten.VerzeichnisBild + @"r\" + fotoData.BDatei;
                    // A photo found in none of the three places is skipped without any error
                    // entry.
                    bool exists = FileManipulation.FileExists(foundFullFileName);
                    // Prüfen, ob Bild im a-Verzeichnis vorliegt
                    if (!exists)
                    {
                        foundFullFileName = _settings.VerzeichnisBild + _gutachten.VerzeichnisBild + @"a\" + fotoData.BDatei;
                        exists = FileManipulation.FileExists(foundFullFileName);
                    }
                    // Prüfen, ob Bild im Gutachtenverzeichnis liegt, hier liegt es immer im Standardfall
                    if (!exists)
                    {
                        foundFullFileName = _settings.VerzeichnisBild + _gutachten.VerzeichnisBild + fotoData.BDatei;
                        exists = FileManipulation.FileExists(foundFullFileName);
                    }

                    // wenn gefunden, komprimieren
                    if (exists)
                    {
                        // Only a successfully produced temporary file is attached. Failed
                        // compressions leave the photo out.
                        if (BildKomprimieren(foundFullFileName, destFullFileName))
                        {
                            var base64 = FileManipulation.LoadFromBinaryFile(destFullFileName);
                            liste.Add(new Anhang { Bezeichnung = fotoData.BDatei, Base64 = base64 });
                        }
                        // The temporary file is removed even when compression reported failure, in
                        // case a partial file was written.
                        if (FileManipulation.FileExists(destFullFileName))
                        {
                            FileManipulation.DeleteFile(destFullFileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resizes when compression is enabled and both configured dimensions are positive;
        /// otherwise the source is copied unchanged. Errors while resizing are recorded through
        /// AddToErrorText instead of being thrown.
        /// </summary>
        private bool BildKomprimieren(string sourceFilename, string destFilename)
        {
            if (_settings.BildKomprimieren && _settings.BildBreite > 0 && _settings.BildHoehe > 0)
            {
                try
                {
                    // Only BildBreite is passed to the resize call. BildHoehe only enables
                    // compression through the check above.
                    ImageManipulation.ResizeImage(sourceFilename, destFilename, _settings.BildBreite, 90, 0);
                }
                catch (Exception e)
                {
                    AddToErrorText(e.GetExceptionText());
                }
            }
            else
            {
                // The copy branch has no exception handling, so a failing copy propagates to the
                // caller.
                FileManipulation.CopyFile(sourceFilename, destFilename, true);
            }

            // Success means the destination file exists afterwards, whatever happened in the
            // branch above.
            return FileManipulation.FileExists(destFilename);
        }
    }
}
