namespace LormeMex.Fahrzeug.Fahrzeugschein
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Net;

    using CombiPlusBasis.Common;

    using CombiPlusCore;
    using CombiPlusCore.JsonManipulation;

    using DorleRix.Basis;
    using DorleRix.Data;
    using DorleRix.Settings;

    using RensaFenBasis;
    using LormeMex.Gutachten;

    using _Convert = System.Convert;
    using _Directory = System.IO.Directory;
    using _DateTime = System.DateTime;

    #endregion

    /// -----------------------------------------------------------------------------------------------------
    /// <summary>
    /// Bei <see cref="Fahrzeugscheinscanner"/> handelt es sich um den Webservice "Fahrzeugscheinscanner". 
    /// Damit werden Fahrzeugdaten über den Scan des Fahrzeugscheins ausgelesen.
    /// </summary>
    /// -----------------------------------------------------------------------------------------------------
    #region Fahrzeugscheinscanner

    public class Fahrzeugscheinscanner : ErrorTextBasis
    {
        #region Public Constants (1) 

        /// <summary>
        /// Caption des Webservice Fahrzeugscheinscanner.
        /// </summary>
        public const string Caption = "Fahrzeugscheinscanner";

        #endregion Public Constants 

        #region Private Fields (3) 

        /// <summary>
        /// Die Datenbankverbindung.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Einstellungen.
        /// </summary>
        private FahrzeugscheinscannerSettings _settings = new FahrzeugscheinscannerSettings();

        private readonly int _userId;

        #endregion Private Fields 

        #region Constructors (1) 

        /// <summary>
        /// Erstellt eine Instanz der Klasse <see cref="Fahrzeugscheinscanner"/>.
        /// </summary>
        /// <param name="dbName">
        /// ODBC-Datenbankname.
        /// </param>
        /// <param name="userId">
        /// User-ID
        /// </param>
        public Fahrzeugscheinscanner(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            base.ErrorText = string.Empty;
        }

        #endregion Constructors 

        #region Methods (5) 

        // Public Methods (1) 

        /// <summary>
        /// Webservice "Fahrzeugscheinscanner" zugreifen und die aus dem Fahrzeugschein ausgelesenen Daten laden.
        /// </summary>
        /// <param name="gutachtenId">Die ID des aktuellen Gutachtens (benötigt für Gutachtenhistorie)</param>
        /// <param name="imageFilename">Der Name des Bildfiles, welches hochgeladen werden soll.</param>
        /// <returns>
        /// Gibt eine Instanz von <see cref="RegistrationDataDto"/> zurück, welche die ausgelesenen 
        /// Fahrzeugscheindaten enthält. Falls es zu einem Fehler gekommen ist, ist das Ergebnis null.
        /// </returns>
        public RegistrationDataDto GetFahrzeugdaten(int gutachtenId, string imageFilename)
        {
            if (string.IsNullOrEmpty(imageFilename))
            {
                base.ErrorText = "imageFilename ist leer.";

                return null;
            }

            // Checked before the settings load, so a missing file never opens a database
            // connection.
            if (!FileManipulation.FileExists(imageFilename))
            {
                base.ErrorText = "Datei \"imageFilename\" nicht vorhanden.";

                return null;
            }

            // Loads the settings into the field, so the logging handler uses them too.
            if (!GetDataFromDatabase(out _settings))
            {
                return null;
            }

            // Without an API key or a URL, no request is sent.
            if (string.IsNullOrEmpty(_settings.ApiKey) ||
                string.IsNullOrEmpty(_settings.UrlWebService))
            {
                base.ErrorText = "Zugangsdaten zum Webservice \"Fahrzeugscheinscanner\" nicht vorhanden.";

                return null;
            }

            JsonWebServiceBasis webService = new JsonWebServiceBasis();
            webService.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(this.Webservice_ProcessLoggingEvent);

            // If the image cannot be loaded, an empty string is sent and any error comes back from
            // the web service.
            ZB1Request request = new ZB1Request{image = LoadFahrzeugschen(imageFilename)};
            string json = JsonTransformation.Serialize(request);

            string url =_settings.UrlWebService;
            if (!string.IsNullOrEmpty(url))
            {
                if (url.EndsWith("/"))
                {
                    url = url.Substring(0, url.Length - 1);
                }
            }

            string jsonResult = webService.CreatePostRequest(json, url,_settings.Authentication);
            // Any status other than 200 counts as a failure and the result is null, with the web
            // service's error text.
            if (webService.StatusCode != HttpStatusCode.OK)
            {
                base.ErrorText = webService.ErrorText;

                return null;
            }
            // Every field below reads element [0], so the response must contain at least one value
            // per field; an empty or missing list gives null with an error text.
            ZB1Response response = JsonTransformation.Deserialize<ZB1Response>(jsonResult);
            if (response == null ||
                !HasValue(response.vorname) || !HasValue(response.name) || !HasValue(response.strasse) ||
                !HasValue(response.plz) || !HasValue(response.ort) || !HasValue(response.datum_erstzulassung_lang) ||
                !HasValue(response.kennzeichen) || !HasValue(response.hsn_tsn_pruefziffer) || !HasValue(response.fin) ||
                !HasValue(response.fin_pruefziffer) || !HasValue(response.hsn_tsn))
            {
                base.ErrorText = "Antwort des Webservice \"Fahrzeugscheinscanner\" unvollständig.";

                return null;
            }

            RegistrationDataDto dto = new RegistrationDataDto
                {
                    FirstName = response.vorname[0].value,
                    FirstNameProbability = response.vorname[0].probability,
                    LastName = response.name[0].value,
                    LastNameProbability = response.name[0].probability,
                    Street = response.strasse[0].value,
                    StreetProbability = response.strasse[0].probability,
                    Zip = response.plz[0].value,
                    ZipProbability = response.plz[0].probability,
                    City = response.ort[0].value,
                    CityProbability = response.ort[0].probability,
                    FirstRegistrationProbability = response.datum_erstzulassung_lang[0].probability,
                    PlateNumber = response.kennzeichen[0].value,
                    PlateNumberProbability = response.kennzeichen[0].probability,
                    KbaCheckNumber = response.hsn_tsn_pruefziffer[0].value,
                    KbaCheckNumberProbability = response.hsn_tsn_pruefziffer[0].probability,
                    Vin = response.fin[0].value,
                    VinProbability = response.fin[0].probability,
                    VinCheckNumber = response.fin_pruefziffer[0].value,
                    VinCheckNumberProbability = response.fin_pruefziffer[0].probability,
                    // Hersteller- und Typschlüsselnummer aus Gesamtfeld holen
                    ManufacturerNumberProbability = response.hsn_tsn[0].probability,
                    TypeNumberProbability = response.hsn_tsn[0].probability
            };

            // Only the long date field is read; datum_erstzulassung is not used.
            string sDateFirstReg = response.datum_erstzulassung_lang[0].value;
            if (sDateFirstReg != null)
            {
                // Parse uses the current culture; blank text or text it cannot read
                // becomes null. The output is always in dd.MM.yyyy form.
                _DateTime dateFirstReg;
                dto.FirstRegistration = (string.IsNullOrEmpty(sDateFirstReg.Trim()) || !_DateTime.TryParse(sDateFirstReg, out dateFirstReg) ? null : dateFirstReg.ToString("dd.MM.yyyy"));
            }

            string sFullManTypNr = response.hsn_tsn[0].value;
            if (sFullManTypNr != null)
            {
                // The combined field is split by position: the first 4 characters are the
                // manufacturer number, the next 3 the type number, e.g. "0603ABC" gives "0603" and
                // "ABC". Text shorter than 7 characters gives null for both; characters after the
                // seventh are ignored.
                dto.ManufacturerNumber = (string.IsNullOrEmpty(sFullManTypNr.Trim()) ? null : sFullManTypNr.Length >= 7 ? sFullManTypNr.Substring(0, 4) : null);
                dto.TypeNumber = (string.IsNullOrEmpty(sFullManTypNr.Trim()) ? null : sFullManTypNr.Length >= 7 ? sFullManTypNr.Substring(4, 3) : null);
            }

            // Writes a history entry for the report only after a successful read; 208 is passed as
            // given.
            GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 208);
            return dto;
        }

        // Private Methods (4) 

        #region GetDataFromDatabase()

        /// <summary>
        /// Lädt die benötigten Daten aus der Datenbankverbindung.
        /// </summary>
        /// <param name="settings">
        /// Hierin enthalten die aus der Datenbank geladenen Einstellungen.
        /// </param>
        /// <returns>
        /// True, falls kein Fehler aufgetreten ist, False im Fehlerfall.
        /// </returns>
        /// <remarks>
        /// Weitere Infos haben wir im Fehlertext.
        /// </remarks>
        private bool GetDataFromDatabase(out FahrzeugscheinscannerSettings settings)
        {
            // Connects and disconnects every time without checking IsConnected; the engine is
            // created in the constructor and not shared.
            _dbEngine.Connect();

            try
            {
                settings = new SettingsFactory(_dbEngine).GetFahrzeugscheinscannerSettings();

                // This always returns true; an exception from the settings factory is thrown, not
                // turned into false.
                return true;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        #endregion

        #region LoadFahrzeugschen()

        /// <summary>
        /// Lädt.
        /// </summary>
        /// <param name="imageFilename">Der Filename des Bildes, welcher geladen werden soll.</param>
        /// <returns>Den Base64 String des geladenen Bildes.</returns>
        private string LoadFahrzeugschen(string imageFilename)
        {
            // The image is resized before upload; 1920 and 90 are passed to the resize call as
            // given.
            byte[] image = CombiPlusBasis.Common.ImageManipulation.LoadAndResizeImage(imageFilename, 1920, 90);

            if (image != null)
            {
                return _Convert.ToBase64String(image);
            }

            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Prüft, ob die Liste mindestens einen Wert enthält.
        /// </summary>
        private static bool HasValue(List<ZB1ResponseValue> values)
        {
            return values != null && values.Count > 0 && values[0] != null;
        }

        ///------------------------------------------------------------------------------------
        /// <summary>
        /// Fehlertexte vom Webservice in Logdatei schreiben.
        /// </summary>
        /// <param name="toLog">Text für Logdatei</param>
        private void Webservice_ProcessLoggingEvent(string toLog)
        {
            this.SaveToLogFile(toLog);
        }
        ///------------------------------------------------------------------------------------
        /// <summary>
        /// Eventuellen Fehler in Logdatei schreiben, wenn vorhanden und gewünscht.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            // Whether anything is written, and where, depends on the loaded settings; an error
            // from logging is added to ErrorText.
            base.AddToErrorText(Logging.SaveToLog(this._settings.RequestLogging,
                                                  this._settings.VerzeichnisLog,
                                                  this._settings.LogFilename,
                                                     toLog,
                                                     this._settings.LogfilesNachTageLoeschen));
        }
        #endregion Methods 
    }

    #region RegistrationDataDto

    /// <summary>
    /// DTO der Fahrzeugdaten.
    /// </summary>
    public class RegistrationDataDto
    {
        #region Properties (24) 

        #region CityProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Ort.
        /// </summary>
        public decimal CityProbability { get; set; }

        #endregion

        #region City

        /// <summary>
        /// Wohnort des Halters.
        /// </summary>
        public string City { get; set; }

        #endregion

        #region FirstName

        /// <summary>
        /// Vorname des Halters.
        /// </summary>
        public string FirstName { get; set; }

        #endregion

        #region FirstNameProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Vorname.
        /// </summary>
        public decimal FirstNameProbability { get; set; }

        #endregion

        #region FirstRegistration

        /// <summary>
        /// Datum der Erstzulassung.
        /// </summary>
        public string FirstRegistration { get; set; }

        #endregion

        #region FirstRegistrationProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Datum der Erstzulassung.
        /// </summary>
        public decimal FirstRegistrationProbability { get; set; }

        #endregion

        #region KbaCheckNumber

        /// <summary>
        /// Prüfziffer HSN/TSN aus dem Fahrzeugschein.
        /// </summary>
        public string KbaCheckNumber { get; set; }

        /// <summary>
        /// Wahrscheinlichkeit bei KbaCheckNumber.
        /// </summary>
        public decimal KbaCheckNumberProbability { get; set; }

        #endregion

        #region LastName

        /// <summary>
        /// Familienname des Halters.
        /// </summary>
        public string LastName { get; set; }

        #endregion

        #region LastNameProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Familienname.
        /// </summary>
        public decimal LastNameProbability { get; set; }

        #endregion

        #region ManufacturerNumber

        /// <summary>
        /// Herstellerschlüssel.
        /// </summary>
        public string ManufacturerNumber { get; set; }

        #endregion

        #region ManufacturerNumberProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Herstellerschlüssel.
        /// </summary>
        public decimal ManufacturerNumberProbability { get; set; }

        #endregion

        #region PlateNumber

        /// <summary>
        /// Kfz-Kennzeichen.
        /// </summary>
        public string PlateNumber { get; set; }

        #endregion

        #region PlateNumberProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Kfz-Kennzeichen.
        /// </summary>
        public decimal PlateNumberProbability { get; set; }

        #endregion

        #region Street

        /// <summary>
        /// Straße des Halters.
        /// </summary>
        public string Street { get; set; }

        #endregion

        #region StreetProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Straße.
        /// </summary>
        public decimal StreetProbability { get; set; }

        #endregion

        #region TypeNumber

        /// <summary>
        /// Typschlüssel.
        /// </summary>
        public string TypeNumber { get; set; }

        #endregion

        #region TypeNumberProbability

        /// <summary>
        /// Wahrscheinlichkeit bei Typschlüssel.
        /// </summary>
        public decimal TypeNumberProbability { get; set; }

        #endregion

        #region Vin

        /// <summary>
        /// FIN/VIN.
        /// </summary>
        public string Vin { get; set; }

        #endregion

        #region VinCheckNumber

        /// <summary>
        /// Prüfziffer FIN/VIN aus dem Fahrzeugschein.
        /// </summary>
        public string VinCheckNumber { get; set; }

        /// <summary>
        /// Wahrscheinlichkeit bei VinCheckNumber.
        /// </summary>
        public decimal VinCheckNumberProbability { get; set; }

        /// <summary>
        /// Wahrscheinlichkeit bei Vin.
        /// </summary>
        public decimal VinProbability { get; set; }

        #endregion

        #region Zip

        /// <summary>
        /// Postleitzahl.
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// Wahrscheinlichkeit bei Postleitzahl.
        /// </summary>
        public decimal ZipProbability { get; set; }

        #endregion

        #endregion Properties
    }
    #endregion

    #region ZB1Request

    /// <summary>
    /// Request.
    /// </summary>
    public class ZB1Request
    {
        #region Properties (2) 

        /// <summary>
        /// Applikation.
        /// </summary>
        public string application { get; set; }

        /// <summary>
        /// Das imagefile als Base64-String.
        /// </summary>
        public string image { get; set; }

        #endregion Properties 
        #region Constructors (1) 

        /// <summary>
        /// Erstellt eine Instanz der Klasse <see cref="ZB1Request"/>
        /// .
        /// </summary>
        public ZB1Request()
        {
            // Every request identifies itself with "CPP" plus the file version of the program.
            this.application = "CPP " + new FileVersion().GetFileVersion();
        }

        #endregion Constructors 
    }

    #endregion

    #region ZB1Response

    /// <summary>
    /// Response.
    /// </summary>
    public class ZB1Response
    {
        #region Properties (12) 

        /// <summary>
        /// Datum der Erstzulassung.
        /// </summary>
        public List<ZB1ResponseValue> datum_erstzulassung { get; set; }

        /// <summary>
        /// Datum der Erstzulassung.
        /// </summary>
        public List<ZB1ResponseValue> datum_erstzulassung_lang { get; set; }

        /// <summary>
        /// FIN/VIN
        /// /// .
        /// </summary>
        public List<ZB1ResponseValue> fin { get; set; }

        /// <summary>
        /// Prüfziffer FIN/VIN.
        /// </summary>
        public List<ZB1ResponseValue> fin_pruefziffer { get; set; }

        /// <summary>
        /// Typ.
        /// </summary>
        public List<ZB1ResponseValue> hsn_tsn { get; set; }

        /// <summary>
        /// Prüfziffer HSN/TSN.
        /// </summary>
        public List<ZB1ResponseValue> hsn_tsn_pruefziffer { get; set; }

        /// <summary>
        /// Kfz-Kennzeichen.
        /// </summary>
        public List<ZB1ResponseValue> kennzeichen { get; set; }

        /// <summary>
        /// Familienname.
        /// </summary>
        public List<ZB1ResponseValue> name { get; set; }

        /// <summary>
        /// Ort.
        /// </summary>
        public List<ZB1ResponseValue> ort { get; set; }

        /// <summary>
        /// Postleitzahl.
        /// </summary>
        public List<ZB1ResponseValue> plz { get; set; }

        /// <summary>
        /// Straße.
        /// </summary>
        public List<ZB1ResponseValue> strasse { get; set; }

        /// <summary>
        /// Vorname.
        /// </summary>
        public List<ZB1ResponseValue> vorname { get; set; }

        #endregion Properties
    }
    #endregion

    #region ZB1ResponseValue

    /// <summary>
    /// Wert der Response.
    /// </summary>
    public class ZB1ResponseValue
    {
        #region Properties (2) 

        /// <summary>
        /// Die Wahrscheinlichkeit des gelieferten Wertes (0.0 bis 1).
        /// </summary>
        public decimal probability { get; set; }

        /// <summary>
        /// Der Wert (Feld wurde gefunden).
        /// </summary>
        public string value { get; set; }

        #endregion Properties 
    }

    #endregion 

    #endregion 
}
