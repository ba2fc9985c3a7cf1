/*
 * Builds typed settings objects for the program's subsystems and external web services from a
 * single settings record read from the database. Most public methods start from a base object made
 * by LoadbBasisSettings, which reloads that record into _einstellungData and fills the shared
 * folders and log name. They then convert the result with AssignTo into a more specific type and
 * set their own fields; LoadBasisWebSettings and LoadRestwertboerseSettings are intermediate
 * layers on that base. CheckConnect and CheckDisconnect wrap the work so the database connection
 * is opened only when it was closed, and closed again only in that case. The specific fields are
 * read from _einstellungData, so a load step must run before them.
 */
namespace DorleRix.Settings
{
    using System;
    using CombiPlusBasis;

    using CombiPlusBasis.Common;
    using CombiPlusCore;

    using DorleRix.DataAccess;
    using DorleRix.Basis;
    using DorleRix.Data;
    using DorleRix.Enums;

    /// <summary>
    /// Provides the settings.
    /// </summary>
    public class SettingsFactory
    {
        /// <summary>
        /// Shared by every method here; it must already be set at construction, because the
        /// constructor rejects null.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Set by CheckConnect and read by CheckDisconnect. It is one field, not a per-call value,
        /// so each CheckConnect overwrites it with the connection state it finds at that moment,
        /// including calls made from inside another method that already called CheckConnect.
        /// </summary>
        private bool _tempConnect;

        /// <summary>
        /// The last settings record loaded by LoadbBasisSettings. It is replaced on every load and
        /// stays null until the first load, so any method that reads it directly must first call
        /// LoadbBasisSettings or one of the layers built on it.
        /// </summary>
        private EinstellungData _einstellungData;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsFactory"/> class.
        ///     </summary>
        ///     <param name="dbEngine">The database engine.</param>
        ///     <exception cref="System.ArgumentNullException">dbEngine</exception>
        public SettingsFactory(DatabaseEngine dbEngine)
        {
            // A null engine fails here, not later, because every other method uses this field
            // right away.
            this._dbEngine = dbEngine ?? throw new ArgumentNullException(nameof(dbEngine));
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>BasisSettings.</returns>
        public BasisSettings GetBasisSettings()
        {
            // Each call reloads the settings record and replaces _einstellungData, so later reads
            // see the fresh values.
            return LoadbBasisSettings();
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>Persaldo24Settings.</returns>
        public Persaldo24Settings GetGoyaMobilitySettings()
        {
            // Opens the connection only if it is closed; CheckDisconnect at the end closes it only
            // in that case.
            this.CheckConnect();

            // The base layer has to run before the field reads below, because it is the step that
            // fills _einstellungData.
            var item = LoadBasisWebSettings().AssignTo<Persaldo24Settings>();

            item.UrlWebService = this._einstellungData.GoyaMobility_URL_WEB_Service;
            // An empty or null stored address falls back to the fixed default below, so this
            // service always gets a non-empty address.
            if (string.IsNullOrEmpty(item.UrlWebService))
            {
                item.UrlWebService = "https://persaldo24.test.interad.at/";
            }

            // The log folder is the program folder plus this subfolder; the next lines pick the
            // log file name and then replace the path with the value CheckExistAndCreatePath
            // returns.
            item.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\FactoringDienstleister\\");
            item.LogFilename = FileManipulation.CreateFileName(string.Empty, "FactoringDienstleisterProtokoll.log", true, true);
            item.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(item.VerzeichnisLog);

            this.CheckDisconnect();

            return item;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>SchwackeSettings.</returns>
        public SchwackeSettings GetSchwackeSettings()
        {
            this.CheckConnect();

            // Built on the web layer, so the base folders and log name are already set; the lines
            // below overwrite the address, namespace and log location.
            var settings = LoadBasisWebSettings().AssignTo<SchwackeSettings>();

            settings.UrlWebService = this._einstellungData.DQuelle_Schwacke_WS_URL;
            settings.NamespaceWebservice = this._einstellungData.DQuelle_Schwacke_Namespace;
            // Only the address gets a default; the namespace is copied as stored, even when it is
            // empty.
            if (string.IsNullOrEmpty(settings.UrlWebService))
            {
                settings.UrlWebService = "https://www.schwackenet.de/awonline/de/service2/SNWebService.php";
            }
            settings.IstAktiv = this._einstellungData.DQuelle_Schwacke_online;
            settings.EinheitLeinstug = this._einstellungData.Fahrzeugdaten_Einheit_Leistung;
            settings.EinheitTachoAbgelesen = this._einstellungData.Fahrzeugdaten_Einheit_Tacho1;
            settings.EinheitTachoGeschaetzt = this._einstellungData.Fahrzeugdaten_Einheit_Tacho2;
            settings.EinheitTachoAngegeben = this._einstellungData.Fahrzeugdaten_Einheit_Tacho3;
            settings.KalkulationstextFett = this._einstellungData.KalkulationstextFettDrucken;
            settings.DmsId = this._einstellungData.DQuelle_Schwacke_DMSID;

            // This replaces the base log folder instead of extending it, so the log lives under
            // the program folder's XML-LOGFILES\SCHWACKE\ subfolder.
            settings.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\SCHWACKE\\");
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "SchwackeProtokoll.log", true, false);
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            settings.ErgebnisTextNutungsausfall = this._einstellungData.Ergebnis_Text_Nutzungsausfall;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>VermarktungSettings.</returns>
        public VermarktungSettings GetClaitonSettings()
        {
            this.CheckConnect();

            // LoadRestwertboerseSettings sets the log folder to the program folder plus RW\LOGS\
            // without creating it; this method appends its own subfolder and creates it below.
            var settings = LoadRestwertboerseSettings().AssignTo<VermarktungSettings>();

            settings.UrlWebService = this._einstellungData.RWB_URL_Claiton;
            // Appends to the folder from the layer above, giving for example <program
            // folder>RW\LOGS\Vermarktung\.
            settings.VerzeichnisLog = settings.VerzeichnisLog + "Vermarktung\\";
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>CopartSettings.</returns>
        public CopartSettings GetCopartVermarktungSettings()
        {
            this.CheckConnect();

            // Converted twice, first to the marketplace type and then to this type, so the fields
            // of both layers are available before the specific ones are set.
            var settings = LoadRestwertboerseSettings().AssignTo<VermarktungSettings>().AssignTo<CopartSettings>();

            settings.UrlWebService = this._einstellungData.RWB_URL_Copart_Datenuebertragung;
            settings.UrlWebServiceAuthentication = this._einstellungData.RWB_URL_Copart_Authentifizierung;
            // Uses the same Vermarktung\ subfolder as the other marketplace settings, so both
            // write their logs to one folder.
            settings.VerzeichnisLog = settings.VerzeichnisLog + "Vermarktung\\";
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <param name="gutachtenId">The gutachten id.</param>
        ///     <returns>CopartSettings.</returns>
        public CopartSettings GetCopartPriceFinderSettings(int gutachtenId)
        {
            this.CheckConnect();

            // Builds the same chain of types by hand from the web layer and skips
            // LoadRestwertboerseSettings, so none of that layer's fields (central collection URL,
            // image compression, RW\LOGS\ folder) are set here.
            var settings =
                LoadBasisWebSettings().AssignTo<RestwertboerseSettings>().AssignTo<VermarktungSettings>().AssignTo<CopartSettings>();

            // The service address and the three case-related URL extensions are copied as stored,
            // with no default and no check for empty values.
            settings.UrlWebService = this._einstellungData.CopartPriceFinderWebservice;
            settings.UrlWebServiceAuthentication = this._einstellungData.CopartPriceFinderWebserviceErweiterungAuthentifizierung;
            settings.AdditionalUrlCase = this._einstellungData.CopartPriceFinderWebserviceErweiterungVorgang;
            settings.AdditionalUrlCreateCaseVin = this._einstellungData.CopartPriceFinderWebserviceErweiterungVorgangVin;
            settings.AdditionalUrlCreateCaseVsx = this._einstellungData.CopartPriceFinderWebserviceErweiterungVorgangDatVXS;
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\Copart\\");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            // The file name includes the case id, so each case logs to its own file; for example
            // id 42 passes "pricefinder_42.log" to CreateFileName.
            settings.LogFilename = FileManipulation.CreateFileName(
                string.Empty,
                $"pricefinder_{gutachtenId}.log",
                true,
                false);

            // Only the exact value 1 turns manual selection on, while any positive value turns
            // multiple selection on; a stored 2 gives manual false and multiple true.
            settings.ManuelleSelektion = this._einstellungData.Restwert_manuelle_Selektion == 1;
            settings.MehrfacheSelektion = this._einstellungData.Restwert_mehrfache_Selektion > 0;
            // Chooses which number identifies a case: 0 gives the report number, 1 gives the claim
            // number, and any other stored value, such as 2 or -1, falls back to the report
            // number.
            switch (this._einstellungData.GNR_SchadNR_VogangsNr_car_tv)
            {
                case 0:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.GutachtenNr;
                    break;
                case 1:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.SchadenNr;
                    break;
                default:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.GutachtenNr;
                    break;
            }

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>Restwert24Settings.</returns>
        public Restwert24Settings GetRestwer24Settings()
        {
            this.CheckConnect();

            // Starts from the marketplace layer, so the log folder is already <program
            // folder>RW\LOGS\ before the subfolder below is added.
            var settings = LoadRestwertboerseSettings().AssignTo<Restwert24Settings>();

            settings.UrlWebService = this._einstellungData.RWB_URL_Restwert24;
            settings.VerzeichnisLog += "RESTWERT24\\";
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            settings.IstAktiv = this._einstellungData.RWB_Restwert24_Aktiv;

            // The inherited file name from the base layer is passed through CreateFileName again,
            // this time with different flag values.
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, settings.LogFilename, true, true);

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <param name="datWebservice">Name of the dat webservice.</param>
        ///     <returns>DatSettings.</returns>
        public DatSettings GetSilverDatSettings(DatWebserviceEnums datWebservice)
        {
            this.CheckConnect();

            // The web layer reloads _einstellungData before the fields below read it.
            var settings = LoadBasisWebSettings().AssignTo<DatSettings>();

            // The file name is built directly without CreateFileName, from the local date in
            // yyyyMMdd form and the enum member's name (format G), giving <date>_Dat_<member>.log,
            // so each service variant gets one file per day.
            settings.LogFilename = $"{DateTime.Now.ToString("yyyyMMdd")}_Dat_{datWebservice:G}.log";
            settings.Vorgangssuche_AnzahlTagenVergangenheit = this._einstellungData.DQuelle_Allg_Suche_AnzahlTagenVergangenheit;
            // Replaces the base log folder with the program folder's XML-LOGFILES\DAT\ subfolder
            // and then creates it.
            settings.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\DAT\\");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            settings.ProductVariantCalculate = this._einstellungData.DQuelle_DATONLINE_ProductVariantCalculate;
            settings.ProductVariantValuate = this._einstellungData.DQuelle_DATONLINE_ProductVariantValuate;
            settings.EinheitTachoAbgelesen = this._einstellungData.Fahrzeugdaten_Einheit_Tacho1;
            settings.EinheitTachoGeschaetzt = this._einstellungData.Fahrzeugdaten_Einheit_Tacho2;
            settings.EinheitTachoAngegeben = this._einstellungData.Fahrzeugdaten_Einheit_Tacho3;
            settings.Vorgangssuche_AnzahlTagenVergangenheit = this._einstellungData.DQuelle_Allg_Suche_AnzahlTagenVergangenheit;
            settings.EinheitLeinstug = this._einstellungData.Fahrzeugdaten_Einheit_Leistung;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>ObrilixEgubSettings.</returns>
        public ObrilixEgubSettings GetObrilixEgubSettings()
        {
            this.CheckConnect();

            // The base layer has already set the log folder to <program folder>XML-LOGFILES\,
            // which the next lines extend or replace.
            var item = LoadBasisWebSettings().AssignTo<ObrilixEgubSettings>();

            item.UrlWebService = this._einstellungData.OBRILIX_EGUB_URL_Webservice_Rechnungsdaten;

            // This default subfolder applies only when no log path is stored; a non-empty stored
            // path below replaces the whole folder, not just the subfolder.
            item.VerzeichnisLog += "OBRILIX_EGUB\\";

            var obrilixEgubPfad = this._einstellungData.OBRILIX_EGUB_Pfad_LogVerzeichnis;
            if (!string.IsNullOrEmpty(obrilixEgubPfad))
            {
                item.VerzeichnisLog = obrilixEgubPfad;
            }

            // Only a positive stored count replaces the retention days; zero or a negative value
            // keeps the inherited value, which the base layer already raised to at least 5.
            var tage = this._einstellungData.ObrilixEgub_Logs_nach_x_Tage_loeschen;
            if (tage > 0)
            {
                item.LogfilesNachTageLoeschen = tage;
            }

            // Creation runs after the override, so whichever folder was chosen, default or stored,
            // is the one that gets created.
            item.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(item.VerzeichnisLog);

            item.IstAktiv = this._einstellungData.OBRILIX_EGUB_aktiv;
            item.Sammelmandantennummer = this._einstellungData.Sammelmandanten_Nr;
            item.UrlWebserviceToken = this._einstellungData.OBRILIX_EGUB_URL_Webservice_Token;
            item.UrlWebserviceHalterdaten = this._einstellungData.OBRILIX_EGUB_URL_Webservice_Halterdaten;
            item.UrlWebserviceKundendaten = this._einstellungData.OBRILIX_EGUB_URL_Webservice_Kundendaten;
            item.UrlWebserviceRechnung = this._einstellungData.OBRILIX_EGUB_URL_Webservice_Rechnung;

            item.DATEV_BelegeOnline = this._einstellungData.DATEV_BelegeOnline;
            // This is called only for its side effect on the stored document path; its return
            // value is not kept and that path is not put on item.
            FileManipulation.CheckExistAndCreatePath(this._einstellungData.DATEV_BelegeOnlinePfad);

            this.CheckDisconnect();

            return item;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>ClassicDataSettings.</returns>
        public ClassicDataSettings GetClassicDataSettings()
        {
            this.CheckConnect();

            // Built on the web layer; the service folder is appended to the base log folder,
            // giving <program folder>XML-LOGFILES\ClassicData\.
            var items = LoadBasisWebSettings().AssignTo<ClassicDataSettings>();

            items.UrlWebService = this._einstellungData.ClassicData_URL_Webservice;
            items.VerzeichnisLog = items.VerzeichnisLog + "ClassicData\\";
            items.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(items.VerzeichnisLog);

            items.IstAktiv = this._einstellungData.ClassicData_aktiv;
            // The API key, user name and password are copied as stored, with no default or check
            // for empty values.
            items.ApiKey = this._einstellungData.ClassicData_API_Key;
            items.UserName = this._einstellungData.ClassicData_Benutzername;
            items.UserPassword = this._einstellungData.ClassicData_Passwort;

            this.CheckDisconnect();

            return items;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>AudapadWebserviceSettings.</returns>
        public AudapadWebserviceSettings GetAudapadWebserviceSettings()
        {
            this.CheckConnect();

            // The web layer supplies the base log file name that gets a prefix below.
            var settings = LoadBasisWebSettings().AssignTo<AudapadWebserviceSettings>();

            settings.UrlWebService = this._einstellungData.AudaPad_WS_URL;
            settings.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\APWS\\");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            // Prefixes the inherited name, so a base name N becomes "apws_N" in the new folder.
            settings.LogFilename = "apws_" + settings.LogFilename;
            settings.IstAktiv = this._einstellungData.AudaPadWebserviceAktiv;
            settings.Endpunktkonfigurationsabschnitt = this._einstellungData.AudaPad_WS_Endpunktkonfigurationsabschnitt;
            settings.SerieSonderAusstattungSeparat = this._einstellungData.AudaPad_Serie_Sonder_Ausstattung;

            settings.EinheitTachoAbgelesen = this._einstellungData.Fahrzeugdaten_Einheit_Tacho1;
            settings.EinheitTachoGeschaetzt = this._einstellungData.Fahrzeugdaten_Einheit_Tacho2;
            settings.EinheitTachoAngegeben = this._einstellungData.Fahrzeugdaten_Einheit_Tacho3;
            settings.AnzahlKopfzeilen = this._einstellungData.PAD3_Anz_Kopfzeilen;
            settings.KonstantenAvAndruck = this._einstellungData.Pad_Konstanten_AV_Andruck;
            settings.KonstantenDruckvariante = this._einstellungData.Pad_Konstanten_Druckvariante;
            settings.KonstantenGlasschadenkalk = this._einstellungData.Pad_Konstanten_Glasschadenkalk;
            settings.KonstantenKalktitel = this._einstellungData.Pad_Konstanten_Kalktitel;
            settings.KonstantenTextcode = this._einstellungData.Pad_Konstanten_Textcode;
            settings.KonstantenWertFzbw = this._einstellungData.Pad_Konstanten_Wert_FZBW;
            settings.ZeilenProBlatt = this._einstellungData.Pad_Zeilen_pro_Blatt;
            settings.GleicherVorgangBeimKopieren = this._einstellungData.DQuelle_Allg_GleicherVorgangBeimKopieren;
            settings.Vorgangssuche_AnzahlTagenVergangenheit = this._einstellungData.DQuelle_Allg_Suche_AnzahlTagenVergangenheit;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>DebitorenSettings.</returns>
        public DebitorenSettings GetZugferdImportSettings()
        {
            this.CheckConnect();

            // Uses the plain base settings, not the web layer; the lines below add the import
            // fields and a ZUGFeRD subfolder under the base log folder.
            var items = this.GetBasisSettings().AssignTo<DebitorenSettings>();

            items.IstAktiv = this._einstellungData.ZUGFeRD_RechnungenImportierenAktiv;
            items.Sammelmandantennummer = this._einstellungData.Sammelmandanten_Nr;
            // The import folder is taken as stored and is not created here, unlike the log folder.
            items.VerzeichnisImport = this._einstellungData.ZUGFeRD_ImportPfad;

            items.VerzeichnisLog += "ZUGFeRD\\";
            items.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(items.VerzeichnisLog);

            this.CheckDisconnect();

            return items;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>DebitorenSettings.</returns>
        public DebitorenSettings GetZugferdExportSettings()
        {
            this.CheckConnect();

            // Shares the base settings, ZUGFeRD log folder and bulk client number with the import
            // method and differs only in the active flag and the export folder.
            var items = this.GetBasisSettings().AssignTo<DebitorenSettings>();

            items.IstAktiv = this._einstellungData.ZUGFeRD_RechnungenMitXmlErstellen;
            items.Sammelmandantennummer = this._einstellungData.Sammelmandanten_Nr;
            // The export folder is always set to an empty string here, whatever is stored.
            items.VerzeichnisExport = string.Empty;

            items.VerzeichnisLog += "ZUGFeRD\\";
            items.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(items.VerzeichnisLog);

            this.CheckDisconnect();

            return items;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>DruckSettings.</returns>
        public DruckSettings GetDruckSettings()
        {
            this.CheckConnect();

            // Loading the base settings refreshes _einstellungData, which the four PDF area values
            // below are read from.
            var items = GetBasisSettings().AssignTo<DruckSettings>();
            items.KalkPdfBereichBreite = this._einstellungData.KalkulationPdfBreite;
            items.KalkPdfBereichHoehe = this._einstellungData.KalkulationPdfHoehe;
            items.KalkPdfBereichBreiteSsh = this._einstellungData.KalkulationPdfBreite_SSH;
            items.KalkPdfBereichHoeheSsh = this._einstellungData.KalkulationPdfHoehe_SSH;

            this.CheckDisconnect();

            return items;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>ErgebnisSettings.</returns>
        public ErgebnisSettings GetErgebnisSettings()
        {
            // Unlike the other methods, this one does not start from the base layer, so no folder
            // or log fields are set on the result.
            var items = new ErgebnisSettings();

            this.CheckConnect();
            // Loads the record only if no earlier call has loaded it; otherwise values cached by
            // the last load are used. The BasisSettings this returns is not used; the call is made
            // only to fill _einstellungData.
            if (this._einstellungData == null)
            {
                this.LoadbBasisSettings();
            }

            var sValue = this._einstellungData.Ergebnis_DiffstProz;
            // An empty or null value leaves the property at its type default. A non-empty value is
            // parsed with Convert.ToDecimal using the current culture, so a string that is not a
            // number throws FormatException.
            if (!string.IsNullOrEmpty(sValue))
            {
                items.ErgebnisDifferenzsteuerWert = Convert.ToDecimal(sValue);
            }

            items.ErgebnisDifferenzsteuerBerechnung = this._einstellungData.Ergebnis_DiffstBerechnung;
            items.VorgabetextNutzungsausfall = this._einstellungData.Ergebnis_Text_Nutzungsausfall;
            items.VorgabetextMietwagenklasse = this._einstellungData.Ergebnis_Text_Mietwagenklasse;

            // A second CheckConnect overwrites _tempConnect with the state at this point, and the
            // final CheckDisconnect acts on that value.
            this.CheckConnect();
            // The current VAT rate comes from a separate query on the same engine, not from the
            // settings record.
            items.ErgebnisMehrwertsteuerWert = new EinstellungenDataAccess(this._dbEngine).GetMwstCurrent();

            this.CheckDisconnect();

            return items;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>GtmotiveWebserviceSettings.</returns>
        public GtmotiveWebserviceSettings GetGtmotiveWebserviceSettings()
        {
            this.CheckConnect();

            // Built on the web layer; the service folder is appended to the inherited log folder,
            // giving <program folder>XML-LOGFILES\gtmotive\.
            var settings = LoadBasisWebSettings().AssignTo<GtmotiveWebserviceSettings>();

            settings.UrlWebService = this._einstellungData.DQuelle_GTMOTIVE_WS_URL;
            settings.NamespaceWebservice = this._einstellungData.DQuelle_GTMOTIVE_WS_Namespace;
            settings.VerzeichnisLog += "gtmotive\\";
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            // Prefixes the inherited name the same way as the "apws_" case, so a base name N
            // becomes "gtmotiv_N".
            settings.LogFilename = "gtmotiv_" + settings.LogFilename;
            settings.IstAktiv = this._einstellungData.DQuelle_GTMOTIVE_Aktiv;
            settings.KalkulationstextFett = this._einstellungData.KalkulationstextFettDrucken;
            settings.Schriftgroesse = this._einstellungData.DQuelle_GTMOTIVE_Schriftgroesse;
            settings.AnmeldungGsId = this._einstellungData.DQuelle_GTMOTIVE_GsId;
            settings.AnmeldungGsPwd = this._einstellungData.DQuelle_GTMOTIVE_GsPwd;
            settings.Vorgangssuche_AnzahlTagenVergangenheit = this._einstellungData.DQuelle_Allg_Suche_AnzahlTagenVergangenheit;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>CartvCheckSettings.</returns>
        public CartvCheckSettings GetCartvCheckSettings()
        {
            this.CheckConnect();

            // Starts from the plain base settings, not the marketplace layer, so only the
            // selection fields and case number below are set on top of the base.
            var settings = LoadbBasisSettings().AssignTo<CartvCheckSettings>();
            
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "cartvcheck.log", true, false);
            // This subfolder string has no trailing separator, unlike most others in this file;
            // the result is used as it is.
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\CarTV");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            // Same mapping as the price-finder method: 0 gives the report number, 1 the claim
            // number, and anything else the report number.
            switch (this._einstellungData.GNR_SchadNR_VogangsNr_car_tv)
            {
                case 0:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.GutachtenNr;
                    break;
                case 1:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.SchadenNr;
                    break;
                default:
                    settings.Vorgangsnummer = FahrzeugwertVorgangsnummer.GutachtenNr;
                    break;
            }

            settings.ManuelleSelektion = this._einstellungData.Restwert_manuelle_Selektion == 1;
            settings.MehrfacheSelektion = this._einstellungData.Restwert_mehrfache_Selektion > 0;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>CartvCon2013Settings.</returns>
        public CartvCon2013Settings GetCartvCon2013ettings()
        {
            this.CheckConnect();

            // Goes through the public wrapper, which reaches the same marketplace layer as the
            // other marketplace methods.
            var settings = this.GetRestwertboerseSettings().AssignTo<CartvCon2013Settings>();
            
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "cartvCON2013.log", true, false);
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\CarTV");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            // Always set to true, with no stored flag consulted.
            settings.IstAktiv = true;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>EcxSettings.</returns>
        public EcxSettings GetEcxSettings()
        {
            this.CheckConnect();

            // The marketplace layer's RW\LOGS\ folder is replaced below by the program folder's
            // RW\LOGS\ecx subfolder.
            var settings = LoadRestwertboerseSettings().AssignTo<EcxSettings>();

            settings.UrlWebService = this._einstellungData.RWB_URL_ECX;
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "ecx.log", true, false);
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\ecx");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            settings.IstAktiv = this._einstellungData.RWB_ECX_Aktiv;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>FahrzeugscheinscannerSettings.</returns>
        public FahrzeugscheinscannerSettings GetFahrzeugscheinscannerSettings()
        {
            this.CheckConnect();

            // Built on the web layer; the scanner folder is appended to the base log folder and
            // created on the next lines.
            var settings = LoadBasisWebSettings().AssignTo<FahrzeugscheinscannerSettings>();

            settings.UrlWebService = this._einstellungData.FahrzeuchscheinScanner_URL_Webservice;
            settings.VerzeichnisLog = settings.VerzeichnisLog + "Fahrzeugscheinscanner\\";
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            settings.IstAktiv = this._einstellungData.DQuelle_Fahrzeugscheinscanner_Aktiv;
            settings.ApiKey = this._einstellungData.FahrzeuchscheinScanner_API_Key;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>RestwertboerseSettings.</returns>
        public RestwertboerseSettings GetRestwertboerseSettings()
        {
            // Each call reloads the settings record through LoadRestwertboerseSettings.
            return this.LoadRestwertboerseSettings();
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>FotobearbeitungSettings.</returns>
        public FotobearbeitungSettings GetFotobearbeitungSettings()
        {
            // There is no CheckConnect here; LoadbBasisSettings opens a closed connection for its
            // own read and closes it again before it returns.
            var item = LoadbBasisSettings().AssignTo<FotobearbeitungSettings>();

            item.Anzeige_Foto_Ordner = this._einstellungData.Anzeige_Foto_Ordner;
            item.Kompr_ListItemSize = this._einstellungData.Komprimierung_ListItemSize;
            item.Miniaturen_Fotos_Proz = this._einstellungData.Miniaturen_Fotos_Proz;
            item.Kompr_Einlesen_Fotos_Breite = this._einstellungData.Komprimierung_Einlesen_Fotos_Breite;
            item.Kompr_Einlesen_Fotos_Hoehe = this._einstellungData.Komprimierung_Einlesen_Fotos_Hoehe;
            item.Kompr_Einlesen_Fotos_Proz = this._einstellungData.Komprimierung_Einlesen_Fotos_Proz;
            item.Kompr_Comc_Fotos_Proz = this._einstellungData.Komprimierung_ComCenter_Fotos_Proz;
            item.Miniaturen_Fotos_Breite = this._einstellungData.Miniaturen_Fotos_Breite;
            item.Miniaturen_Fotos_Hoehe = this._einstellungData.Miniaturen_Fotos_Hoehe;

            item.Kompr_Texte_Bilder = this._einstellungData.Komprimierung_Texte_Bilder;
            item.Kompr_Texte_Unterschrift = this._einstellungData.Komprimierung_Texte_Unterschrift;

            item.Komprimierung_Fotos_Start = this._einstellungData.Komprimierung_Fotos_Start;
            item.Komprimierung_Fotos = this._einstellungData.Komprimierung_Fotos;
            item.Komprimierung_Fotos_Breite = this._einstellungData.Komprimierung_Fotos_Breite;
            item.Komprimierung_Fotos_Hoehe = this._einstellungData.Komprimierung_Fotos_Hoehe;
            item.Komprimierung_Fotos_Proz = this._einstellungData.Komprimierung_Fotos_Proz;

            // A width of zero or less falls back to 180; any positive stored width is kept.
            if (item.Miniaturen_Fotos_Breite <= 0)
            {
                item.Miniaturen_Fotos_Breite = 180;
            }

            // The percentage is clamped into 1..100 by replacing out-of-range values with 100: a
            // stored 0 or 150 becomes 100, while 50 stays 50.
            if (item.Miniaturen_Fotos_Proz <= 0 || item.Miniaturen_Fotos_Proz > 100)
            {
                item.Miniaturen_Fotos_Proz = 100;
            }

            return item;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>CheckWebservice.</returns>
        public CheckWebservice GetCheckWebserviceSettings()
        {
            this.CheckConnect();

            // Only the base layer is needed, because the single extra field is a timeout read from
            // the reloaded record.
            var item = LoadbBasisSettings().AssignTo<CheckWebservice>();
            
            item.TimeoutToCheck = this._einstellungData.SOLLEREN_Timer_Sekunden;

            this.CheckDisconnect();
            return item;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>Rw40Settings.</returns>
        public Rw40Settings GetRw40Settings()
        {
            this.CheckConnect();

            // Starts from the marketplace layer; the address, namespace, log name, folder and
            // active flag below replace the inherited ones.
            var settings = LoadRestwertboerseSettings().AssignTo<Rw40Settings>();

            settings.UrlWebService = this._einstellungData.RWB_URL_RW40;
            settings.NamespaceWebservice = this._einstellungData.RWB_Namespace_RW40;
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "rw40.log", true, false);
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\RW40");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            settings.IstAktiv = this._einstellungData.RWB_RW40_Aktiv;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>AltedexSettings.</returns>
        public AltedexSettings GetAltedexSettings()
        {
            this.CheckConnect();

            var settings = LoadBasisWebSettings().AssignTo<AltedexSettings>();
            // The production flag is read first, because the address and the partner key below are
            // both chosen from it.
            settings.IstAktiv = this._einstellungData.DQuelle_Altedex_Aktiv;
            settings.ProduktiveEinstellungen = this._einstellungData.DQuelle_Altedex_ProduktiveEinstellungen;
            // True selects the production address and key, false the test ones; the two choices
            // always follow the same flag.
            settings.UrlWebService =
                settings.ProduktiveEinstellungen ?
                this._einstellungData.DQuelle_Altedex_Webservice_Prod : 
                this._einstellungData.DQuelle_Altedex_Webservice_Test;
            settings.InterfacePartnerKey =
                settings.ProduktiveEinstellungen ?
                    this._einstellungData.DQuelle_Altedex_Interface_Prod :
                    this._einstellungData.DQuelle_Altedex_Interface_Test;

            settings.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\ALTEDEX\\");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);

            settings.EinheitTachoAbgelesen = this._einstellungData.Fahrzeugdaten_Einheit_Tacho1;
            settings.EinheitTachoGeschaetzt = this._einstellungData.Fahrzeugdaten_Einheit_Tacho2;
            settings.EinheitTachoAngegeben = this._einstellungData.Fahrzeugdaten_Einheit_Tacho3;

            settings.GleicherVorgangBeimKopieren = this._einstellungData.DQuelle_Allg_GleicherVorgangBeimKopieren;
            settings.Vorgangssuche_AnzahlTagenVergangenheit = this._einstellungData.DQuelle_Allg_Suche_AnzahlTagenVergangenheit;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Gets the settings.
        ///     </summary>
        ///     <returns>SollerenApiSettings.</returns>
        public SollerenApiSettings GetSollerenApiSettings()
        {
            this.CheckConnect();

            // Builds the marketplace type directly from the web layer, skipping
            // LoadRestwertboerseSettings, so that layer's central URL, image settings and RW\LOGS\
            // folder are not set; only the selection flags near the end are filled here.
            var settings = LoadBasisWebSettings()
                .AssignTo<RestwertboerseSettings>()
                .AssignTo<SollerenApiSettings>();

            settings.IstAktiv = this._einstellungData.SollerenApiAktiv;
            settings.SshOnlineApiAktiv = this._einstellungData.SSHOnlineApiAktiv;
            settings.SollerenApiStandardbesichtigungsdauer = this._einstellungData.SollerenApiStandardbesichtigungsdauer;
            settings.SollerenApiMandantenuebergreifendSynchronisieren = this._einstellungData.SollerenApiMandantenuebergreifendSynchronisieren;

            settings.UrlWebService = this._einstellungData.SollerenApiWebservice;
            settings.UrlWebServiceErweiterungAuthentifizierung = this._einstellungData.SollerenApiWebserviceErweiterungAuthentifizierung;
            settings.UrlErweiterungVorgang = this._einstellungData.SollerenApiWebserviceErweiterungVorgang;
            // An empty or null address stays empty; otherwise a trailing "/" is made sure of, so
            // "host/api" becomes "host/api/" and "host/api/" is kept as it is.
            settings.UrlWebserviceApiSshOnline =
                string.IsNullOrEmpty(this._einstellungData.SSHOnlineAPIWebservice) ?
                    string.Empty :
                    !this._einstellungData.SSHOnlineAPIWebservice.EndsWith("/") ?
                        this._einstellungData.SSHOnlineAPIWebservice + "/" :
                        this._einstellungData.SSHOnlineAPIWebservice;
            
            // Replaces the base log folder with the program folder's XML-LOGFILES\SollerenApi\
            // subfolder and then creates it.
            settings.VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\SollerenApi\\");
            settings.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLog);
            settings.LogFilename = FileManipulation.CreateFileName(string.Empty, "cpoapi.log", true, false);

            settings.SollerenSystemUserName = this._einstellungData.CombiHybrid_Systembenutzer_Name;
            settings.SollerenSystemUserPassword = this._einstellungData.CombiHybrid_Systembenutzer_Passw;

            settings.SshOnlineSystemUserName = this._einstellungData.SshOnline_Systembenutzer_Name;
            settings.SshOnlineSystemUserPassword = this._einstellungData.SshOnline_Systembenutzer_Passw;

            settings.UploadBesichtigungsdatumAnzahlTage = this._einstellungData.SOLLEREN_Upload_BDatum_AnzTage;

            settings.UploadPdfDokumenteBeimErstellenVorgnag = this._einstellungData.SOLLEREN_Upload_Auftrag;
            settings.UploadStatusVollstaendigAutomatisch = this._einstellungData.SOLLEREN_Upload_Status_Vollstaendig;
            // True only when the stored value equals 1; any other value, such as 2, gives false.
            settings.UploadVorgangOhneBesichtigungsdaten = this._einstellungData.CPH_Upload_freigeben_ohne_Besichtigung.Equals(1);

            settings.CheckAvailableForDownload = this._einstellungData.SOLLEREN_Triggerzeit;
            settings.DownloadAbtretung = this._einstellungData.CombiHybrid_Download_Abtretung;
            settings.DownloadAdressen = this._einstellungData.CombiHybrid_Download_Adressen;
            settings.DownloadAusstattung = this._einstellungData.CombiHybrid_Download_Ausstattung;
            settings.DownloadBewertung = this._einstellungData.CombiHybrid_Download_Bewertung;
            settings.DownloadDokumente = this._einstellungData.CombiHybrid_Download_Dokumente;
            settings.DownloadErgebnis = this._einstellungData.CombiHybrid_Download_Ergebnis;
            settings.DownloadFahrzeugdaten = this._einstellungData.CombiHybrid_Download_Fahrzeugdaten;
            settings.DownloadFotos = this._einstellungData.CombiHybrid_Download_Fotos;
            settings.DownloadGrunddaten = this._einstellungData.CombiHybrid_Download_Grunddaten;
            settings.DownloadKalkulation = this._einstellungData.CombiHybrid_Download_Kalkulation;
            settings.DownloadTexte = this._einstellungData.CombiHybrid_Download_Texte;
            settings.DownloadVorschaden = this._einstellungData.CombiHybrid_Download_Vorschaden;

            // Automatic report numbering is on only when the stored value equals 1.
            settings.AutomatischeGutachtenNumber = this._einstellungData.Guta_Automatische_GNr.Equals(1);

            settings.Miniaturen_Fotos_Proz = this._einstellungData.Miniaturen_Fotos_Proz;
            settings.Miniaturen_Fotos_Breite = this._einstellungData.Miniaturen_Fotos_Breite;
            // Same defaults as the photo settings: a width of zero or less becomes 180, and a
            // percentage outside 1..100 becomes 100.
            if (settings.Miniaturen_Fotos_Breite <= 0)
            {
                settings.Miniaturen_Fotos_Breite = 180;
            }

            if (settings.Miniaturen_Fotos_Proz <= 0 || settings.Miniaturen_Fotos_Proz > 100)
            {
                settings.Miniaturen_Fotos_Proz = 100;
            }

            settings.ManuelleSelektion = this._einstellungData.Restwert_manuelle_Selektion == 1;
            settings.MehrfacheSelektion = this._einstellungData.Restwert_mehrfache_Selektion > 0;
            
            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Builds the common base layer that every specific settings type is converted from, and
        /// reloads _einstellungData as a side effect that callers depend on.
        /// </summary>
        private BasisSettings LoadbBasisSettings()
        {
            bool temp_connect;

            // Uses a local flag instead of _tempConnect, so this method closes only a connection
            // it opened itself and does not change the flag that callers set.
            temp_connect = !this._dbEngine.IsConnected;
            if (temp_connect)
            {
                this._dbEngine.Connect();
            }

            // Replaces the cached record on every call; the folders and values below are all read
            // from this fresh copy.
            this._einstellungData = new EinstellungenDataAccess(this._dbEngine).GetEinstellungData();

            var items = new BasisSettings
                        {
                            DbName = this._dbEngine.ConnectionParams.DatabaseName,
                            LogfilesNachTageLoeschen = this._einstellungData.Logging_Loeschen_AnzTage,
                            VerzeichnisBild = this._einstellungData.Verzeichnis_Fotos,
                            VerzeichnisPdf = this._einstellungData.Verzeichnis_Pdfs,
                            VerzeichnisLog = this.GetLogOrdner("XML-LOGFILES\\"),
                            VerzeichnisTransfer = this._einstellungData.Verzeichnis_Transfer,
                            LogFilename = FileManipulation.CreateFileName(string.Empty, "protokoll.log", true, false),
                            VersionIxvavel = this._einstellungData.DEVK_SV,
                            VersionCalriFen = this._einstellungData.Wuerttembergische_Versicherung
                        };

            // A retention of less than one day falls back to 5; for example a stored 0 or -3
            // becomes 5, while 7 stays 7.
            if (items.LogfilesNachTageLoeschen < 1)
            {
                items.LogfilesNachTageLoeschen = 5;
            }

            // Only the log and transfer folders are created here; the photo and PDF folders are
            // taken as stored and not created.
            items.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(items.VerzeichnisLog);
            items.VerzeichnisTransfer = FileManipulation.CheckExistAndCreatePath(items.VerzeichnisTransfer);

            if (temp_connect)
            {
                this._dbEngine.Disconnect();
            }

            return items;
        }

        /// <summary>
        /// Adds no fields of its own; it is the shared step that gives the web-service types their
        /// base values.
        /// </summary>
        private BasisWebSettings LoadBasisWebSettings()
        {
            return this.LoadbBasisSettings().AssignTo<BasisWebSettings>();
        }

        /// <summary>
        /// Marketplace layer: web base values plus a central collection URL, image compression,
        /// selection flags and an RW\LOGS\ log folder, which callers extend with their own
        /// subfolder.
        /// </summary>
        private RestwertboerseSettings LoadRestwertboerseSettings()
        {
            this.CheckConnect();

            var settings = LoadBasisWebSettings().AssignTo<RestwertboerseSettings>();

            // Overwrites the base retention value, and the base layer's default of 5 does not
            // apply to it, so a stored 0 stays 0 here.
            settings.LogfilesNachTageLoeschen = this._einstellungData.RWB_XML_Logdatein_nach_n_Tage_loeschen;
            // This folder is not created here; each caller appends a subfolder or replaces it and
            // then creates its own folder.
            settings.VerzeichnisLog = this.GetLogOrdner("RW\\LOGS\\");
            settings.VerzeichnisLogZentraleSammel = this.GetLogOrdner("RW\\LOGS\\ZENTRALESAMMEL\\");
            settings.VerzeichnisLogZentraleSammel = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisLogZentraleSammel);

            settings.IstAktivZentraleSammel = this._einstellungData.RWB_zentral;
            settings.UrlZentraleSammel = this._einstellungData.RWB_URL_Zentral;
            // The service file name is appended only when a base URL is stored, and no separator
            // is inserted, so "X/" becomes "X/SalvageExchangeService.svc"; an empty value stays
            // empty.
            if (!string.IsNullOrEmpty(settings.UrlZentraleSammel))
            {
                settings.UrlZentraleSammel += "SalvageExchangeService.svc";
            }

            settings.BildKomprimieren = this._einstellungData.BildKomrimierung;
            settings.BildBreite = this._einstellungData.BildKompr_Breite;
            settings.BildHoehe = this._einstellungData.BildKompr_Hoehe;

            settings.AktenzeichenSchadenNr = this._einstellungData.Aktenzeichen_Schadennr;

            // Same rule as elsewhere: manual selection needs exactly 1, while multiple selection
            // accepts any positive value.
            settings.ManuelleSelektion = this._einstellungData.Restwert_manuelle_Selektion == 1;
            settings.MehrfacheSelektion = this._einstellungData.Restwert_mehrfache_Selektion > 0;

            this.CheckDisconnect();

            return settings;
        }

        /// <summary>
        /// Records whether this call opened the connection. The result is kept in the shared field,
        /// so it is whatever the most recent CheckConnect found.
        /// </summary>
        private void CheckConnect()
        {
            this._tempConnect = !this._dbEngine.IsConnected;
            if (this._tempConnect)
            {
                this._dbEngine.Connect();
            }
        }

        /// <summary>
        /// Closes the connection only when the last CheckConnect found it closed and opened it;
        /// otherwise the connection stays as it is.
        /// </summary>
        private void CheckDisconnect()
        {
            if (this._tempConnect)
            {
                this._dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Needs _einstellungData to be loaded first, because it reads the program folder from it.
        /// </summary>
        private string GetLogOrdner(string zusatzOrdner)
        {
            var logOrdner = this._einstellungData.ProgOrdner_Ordner;
            // With no stored program folder, the process's current working directory is used, so
            // the log location then depends on where the program was started.
            if (string.IsNullOrEmpty(logOrdner))
            {
                logOrdner = System.IO.Directory.GetCurrentDirectory();
            }

            // The base is passed through CheckBackslash before the subfolder is appended by plain
            // string concatenation, with nothing added between them.
            logOrdner = logOrdner.CheckBackslash();

            // A null or empty subfolder returns the base folder unchanged.
            if (!string.IsNullOrEmpty(zusatzOrdner))
            {
                logOrdner += zusatzOrdner;
            }

            return logOrdner;
        }
    }
}
