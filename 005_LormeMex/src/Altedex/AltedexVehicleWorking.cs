/*
 * Imports one Altedex case into the database rows of one report, and can also turn a stored
 * vehicle row back into a vehicleType. ImportFromCase runs the steps in order: it loads the
 * report, vehicle and DAT VIN rows, saves the E-code parts, and saves the VIN query overview when
 * the case says a VIN query was run. It then copies case fields onto the vehicle as the takeover
 * options allow and saves it, followed by equipment, tires and prior-damage texts when their
 * options are set. Every step shares _dbEngine and opens it only when it is closed. _settings is
 * reloaded during loading and later supplies default mileage units and log settings; problems are
 * reported through ErrorText.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using RensaFen.Altedex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LormeMex.Altedex
{
    /// <summary>
    /// Diese Klasse dient zur altedexConnect Fahrzeugabfrage, -auswertung und Fahrzeug-, Ausstattungs-, Reifendaten in die Datenbank zu übernehmen
    /// 
    /// Das Feld "VIN-Abfrage" in Datenquelle wird auf ALTEDEX gesetzt, wenn die Fahrzeugdaten per VIN-Abfrage gezogen wurden
    /// </summary>
    internal class AltedexVehicleWorking : ErrorTextBasis
    {
        /// <summary>
        /// Used by ConvertToVehicle for the first registration, so a date of 15 March 2019 is sent
        /// as "2019-03-15".
        /// </summary>
        public const string ReguestDateFormat = "yyyy-MM-dd";

        #region Member Fields

        /// <summary>
        /// The one connection used by every step. Each method opens it only when it is closed and
        /// closes it only in that case, so nested calls inside ImportFromCase reuse the connection
        /// ImportFromCase opened.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Starts as a default instance and is replaced from the database in LoadCommonData. The
        /// catch block in ImportFromCase logs with whichever instance is current at that point.
        /// </summary>
        private AltedexSettings _settings = new AltedexSettings();

        #endregion

        #region Constructor

        /// <summary>
        /// Builds its own DatabaseEngine from the database name and starts with an empty error
        /// text.
        /// </summary>
        public AltedexVehicleWorking(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Uses a DatabaseEngine supplied by the caller. Because of the wasConnected checks, an
        /// engine that is already connected stays connected after each call.
        /// </summary>
        public AltedexVehicleWorking(DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
            ErrorText = string.Empty;
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Returns true once every selected step has run. A false from the vehicle field mapping
        /// only skips the vehicle save, and tire or prior-damage problems only change ErrorText, so
        /// true can come back with ErrorText set. Any exception, including a date parse failure
        /// during mapping, replaces ErrorText with the full exception text, writes it to the log
        /// and returns false. Steps that finished before the exception stay saved.
        /// </summary>
        public bool ImportFromCase(int gutachtenId, caseType altedexCase, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            // Remembers whether the connection was already open, so the finally block closes only
            // a connection this method opened.
            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // Gemeinsame Daten laden
                LoadCommonData(gutachtenId, out var gutachten, out var fahrzeug, out var fahrzeugDatVinData);

                // The DAT VIN row is rebuilt from the case's E-code and saved on every import,
                // before any option is checked.
                FahrzeugVinDatenSpeichern(altedexCase, fahrzeugDatVinData);

                // VIN wurde abgefragt
                if (altedexCase.vehicle.request_vin_performedSpecified && altedexCase.vehicle.request_vin_performed)
                {
                    VinAbfrageSpeichern(altedexCase, gutachtenId);
                }

                // The mapping first changes the vehicle object in memory. It is written only when
                // the mapping returns true, and a save that affects no rows ends the import with
                // false.
                if (FahrzeugdatenZuweisen(altedexCase, fahrzeug, datenquelleUebernahmeOptionen))
                {
                    if (!FahrzeugdatenSpeichern(fahrzeug))
                    {
                        ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
                        return false;
                    }
                }

                // Equipment, tires and prior damage are independent options. Each writes its own
                // rows for the report, so any combination can be imported.
                if (datenquelleUebernahmeOptionen.Ausstattung)
                {
                    AusstattungenSpeichern(altedexCase, gutachtenId);
                }

                if (datenquelleUebernahmeOptionen.Reifen)
                {
                    ReifenSpeichern(altedexCase, gutachtenId);
                }

                if (datenquelleUebernahmeOptionen.VorschaedenBemerkungen)
                {
                    SaveVorschaedenBemerkungen(altedexCase, gutachtenId);
                }

                // Reached even when the tire or prior-damage steps added error text; callers who
                // need those messages have to read ErrorText.
                return true;
            }
            catch (Exception ex)
            {
                ErrorText = ex.ToString();
                // The log call receives the full exception text, and the settings decide whether
                // it is written, to which directory and file, and after how many days old logs are
                // deleted.
                Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, ErrorText, _settings.LogfilesNachTageLoeschen);

                return false;
            }
            finally
            {
                // Runs on success, on the early false return and after an exception alike.
                if (!wasConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        #endregion

        #region Fahrzeugdaten als Vehicle

        /// <summary>
        /// Writes only the fields that have a value in the stored vehicle, so values already in the
        /// passed vehicle survive when the stored field is empty or null. A null vehicle is
        /// replaced with a new one. A null stored vehicle returns a fresh empty vehicleType, and
        /// the passed vehicle is not used in that case.
        /// </summary>
        public vehicleType ConvertToVehicle(FahrzeugData fahrzeug, vehicleType vehicle)
        {
            if (fahrzeug == null)
            {
                return new vehicleType();
            }

            if (vehicle == null)
            {
                vehicle = new vehicleType();
            }

            if (!string.IsNullOrEmpty(fahrzeug.Ec))
            {
                vehicle.dat_e_code = fahrzeug.Ec;
            }

            if (!string.IsNullOrEmpty(fahrzeug.Fnr))
            {
                vehicle.vin = fahrzeug.Fnr;
            }

            // kba_numbers is assigned when either the KBA number or the plate is present. With
            // only a plate set, Fkba is still copied even though it is empty.
            if (!string.IsNullOrEmpty(fahrzeug.Fkba) ||
                !string.IsNullOrEmpty(fahrzeug.Fkz))
            {
                vehicle.kba_numbers = fahrzeug.Fkba;
            }

            if (!string.IsNullOrEmpty(fahrzeug.Fkz))
            {
                vehicle.plate_number = fahrzeug.Fkz;
            }

            // Estimated, specified and read mileage each copy their comment into the single
            // mileage_comment field, in that order, so the read comment wins when several are
            // present.
            if (fahrzeug.Km_geschaetzt_wert.HasValue)
            {
                vehicle.mileage_estimated = fahrzeug.Km_geschaetzt_wert.Value;
                vehicle.mileage_estimatedSpecified = true;
                vehicle.mileage_estimated_unit = fahrzeug.Km_geschaetzt_eh;
                vehicle.mileage_estimated_unit_code = GetMileageUnitType(fahrzeug.Km_geschaetzt_eh);
                // The unit code is marked as specified only when the unit text mapped to a real
                // unit. Item5 is the fallback for an empty or unknown unit and is left
                // unspecified.
                vehicle.mileage_estimated_unit_codeSpecified = vehicle.mileage_estimated_unit_code != mileageUnitType.Item5; // Neutral;
                if (!string.IsNullOrEmpty(fahrzeug.Km_geschaetzt_bem))
                {
                    vehicle.mileage_comment = fahrzeug.Km_geschaetzt_bem;
                }
            }

            if (fahrzeug.Km_angegeben_wert.HasValue)
            {
                vehicle.mileage_specified = fahrzeug.Km_angegeben_wert.Value;
                vehicle.mileage_specifiedSpecified = true;
                vehicle.mileage_specified_unit = fahrzeug.Km_angegeben_eh;
                vehicle.mileage_specified_unit_code = GetMileageUnitType(fahrzeug.Km_angegeben_eh);
                vehicle.mileage_specified_unit_codeSpecified = vehicle.mileage_specified_unit_code != mileageUnitType.Item5; // Neutral;
                if (!string.IsNullOrEmpty(fahrzeug.Km_angegeben_bem))
                {
                    vehicle.mileage_comment = fahrzeug.Km_angegeben_bem;
                }
            }

            if (fahrzeug.Km_gelesen_wert.HasValue)
            {
                vehicle.mileage_read = fahrzeug.Km_gelesen_wert.Value;
                vehicle.mileage_readSpecified = true;
                vehicle.mileage_read_unit = fahrzeug.Km_gelesen_eh;
                vehicle.mileage_read_unit_code = GetMileageUnitType(fahrzeug.Km_gelesen_eh);
                vehicle.mileage_read_unit_codeSpecified = vehicle.mileage_read_unit_code != mileageUnitType.Item5; // Neutral;
                if (!string.IsNullOrEmpty(fahrzeug.Km_gelesen_bem))
                {
                    vehicle.mileage_comment = fahrzeug.Km_gelesen_bem;
                }
            }

            // The first registration is sent as a full date, while the next technical check below
            // is sent as year and month only, for example "2025-06".
            if (fahrzeug.Ezulass1.HasValue)
            {
                vehicle.first_registration = fahrzeug.Ezulass1.Value.ToString(ReguestDateFormat);
            }

            if (fahrzeug.Hu.HasValue)
            {
                vehicle.next_check_technical = fahrzeug.Hu.Value.ToString("yyyy-MM");
            }

            return vehicle;
        }

        /// <summary>
        /// Maps the stored unit text to the Altedex unit enum. An empty text gives Item5, and so
        /// does any text that matches neither comparison.
        /// </summary>
        private mileageUnitType GetMileageUnitType(string unitCpp)
        {
            if (string.IsNullOrEmpty(unitCpp))
            {
                return mileageUnitType.Item5; // Neutral;
            }

            if (unitCpp.ToLower().Equals(mileageUnitType.Item1.ToString("G")))
            {
                return mileageUnitType.Item1; // km;
            }
            
            // The comparison is case-insensitive, so "Miles", "MILES" and "miles" all map to
            // Miles.
            if (unitCpp.ToLower().Equals(mileageUnitType.Miles.ToString("G").ToLower()))
            {
                return mileageUnitType.Miles; // miles;
            }

            return mileageUnitType.Item5; // Neutral;
        }

        #endregion

        #region DatenBleiberAllesInProvider

        /// <summary>
        /// Reloads the Altedex settings, then loads the report and its first vehicle and DAT VIN
        /// rows. A missing row, or one whose key is int.MinValue, is replaced with a new one keyed
        /// by the report id and flagged as insurance report. All outputs are null when this method
        /// fails.
        /// </summary>
        private bool LoadCommonData(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out FahrzeugDatVinData fahrzeugDatVinData)
        {
            // Uses the same open-only-if-closed pattern as the other steps, so it can run inside
            // ImportFromCase or on its own.
            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // Settings are reloaded before anything else, because the mileage default units in
                // FahrzeugdatenZuweisen and the logging in ImportFromCase read them afterwards.
                _settings = new SettingsFactory(_dbEngine).GetAltedexSettings();

                gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                // A vehicle created here has the report id as its Id and the insurance report
                // flag. FahrzeugdatenSpeichern then saves it as the report's vehicle.
                if (fahrzeug == null || fahrzeug.Id == int.MinValue)
                {
                    fahrzeug = new FahrzeugData
                    {
                        Id = gutachtenId,
                        Gkz = (int)GutachtenKennzeichen.Gutachten_Versicherung
                    };
                }

                fahrzeugDatVinData = new FahrzeugDatVinDataAccess(_dbEngine).GetErster(gutachtenId);
                // The DAT VIN fallback is keyed by GuId rather than Id. Either way,
                // FahrzeugVinDatenSpeichern always receives a non-null row while loading succeeds.
                if (fahrzeugDatVinData == null || fahrzeugDatVinData.GuId == int.MinValue)
                {
                    fahrzeugDatVinData = new FahrzeugDatVinData
                    {
                        GuId = gutachtenId,
                        Gkz = (int)GutachtenKennzeichen.Gutachten_Versicherung
                    };
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only this method's error text is set here; the caller receives null outputs and
                // the false result.
                ErrorText = ex.GetExceptionText();

                gutachten = null;
                fahrzeug = null;
                fahrzeugDatVinData = null;
                return false;
            } finally
            {
                if (!wasConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Aus dem VinDat-ECode wird der Container und die Baujahr ermittelt
        /// </summary>
        /// <param name="altedexCase"></param>
        /// <param name="fahrzeugDatVinData"></param>
        private void FahrzeugVinDatenSpeichern(caseType altedexCase, FahrzeugDatVinData fahrzeugDatVinData)
        {
            // The E-code is laid out by position: characters 0 to 14 are kept as the E-code, 15 to
            // 19 as the container, and 20 to 23 as year and month of construction. A 24-character
            // code such as 15 id characters, then "ABCDE", then "1903" gives container "ABCDE" and
            // construction time 1903.
            var ecode = altedexCase.vehicle.dat_e_code;
            fahrzeugDatVinData.DatEcode = ecode?.Length > 15 ? ecode.Substring(0, 15) : ecode;
            // Container, construction time, restriction and the VIN query marker are cleared
            // first, so values from an earlier import do not survive a shorter or missing E-code.
            // A null E-code leaves every part empty.
            fahrzeugDatVinData.DatContainer = string.Empty;
            fahrzeugDatVinData.DatConstructiontime = null;
            fahrzeugDatVinData.DatVinRestriction = string.Empty;
            fahrzeugDatVinData.VinAbfrage = string.Empty;

            // DAT-ECode (E-Code)f is the combination of unique container, vehicle and construction time identifications (DAT-E-VHID, E-VHID; E-Code; internal number).
            if (ecode?.Length > 15)
            {
                // A code of 16 to 19 characters has no complete container and leaves it empty. A
                // code of 20 to 23 characters sets the container only.
                if (ecode.Length >= 20)
                {
                    fahrzeugDatVinData.DatContainer = ecode.Substring(15, 5);
                }

                if (ecode.Length >= 24)
                {
                    // YYMMDDHH - nur YYMM gespeichert
                    var constructiontime = ecode.Substring(20, 4);
                    // Only the four digits are parsed. A non-numeric slice leaves the construction
                    // time null instead of throwing.
                    if (int.TryParse(constructiontime, out var intErg))
                    {
                        fahrzeugDatVinData.DatConstructiontime = intErg;
                    };
                }
            }

            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            // The row is saved even when the case has no E-code, so the cleared fields are written
            // as well.
            new FahrzeugDatVinDataAccess(_dbEngine).Save(fahrzeugDatVinData);

            if (!wasConnected)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// VIN wurde abgefragt
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="altedexCase"></param>
        private void VinAbfrageSpeichern(caseType altedexCase, int gutachtenId)
        {
            // Builds a plain text overview of the VIN query result, one string per line.
            var equipmentBlock = altedexCase.equipment_block;
            var vehicle = altedexCase.vehicle;

            // Each equipment section begins with an empty line and then a header, so the saved
            // list reads as vehicle lines, a blank line, SERIENAUSSTATTUNG: and its items, then a
            // blank line, SONDERAUSSTATTUNG: and its items.
            var equipmentSerial = new List<string> { string.Empty, "SERIENAUSSTATTUNG:" };
            equipmentSerial.AddRange(GetListeAusstattungen(equipmentBlock?.serial?.ToList()));

            var equipmentOptional = new List<string> { string.Empty, "SONDERAUSSTATTUNG:" };
            equipmentOptional.AddRange(GetListeAusstattungen(equipmentBlock?.optional?.ToList()));

            // The seven vehicle lines keep a fixed order, and missing text values become empty
            // strings so each line keeps its place.
            var vinAbfrageListe = new List<string>
            {
                vehicle.identification_type_dat ?? string.Empty,
                vehicle.manufacturer ?? string.Empty,
                vehicle.model ?? string.Empty,
                vehicle.submodel ?? string.Empty,
                vehicle.body_type ?? string.Empty,
                vehicle.vin ?? string.Empty,
                vehicle.kba_numbers
            };
            vinAbfrageListe.AddRange(equipmentSerial);
            vinAbfrageListe.AddRange(equipmentOptional);


            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            // The list is passed once with the same flag for both flag parameters of SaveListe.
            new KalkulationDataAccess(_dbEngine).SaveListe(gutachtenId, KalkulationKennzeichen.Fahrzeug_Produktübersicht, KalkulationKennzeichen.Fahrzeug_Produktübersicht, vinAbfrageListe);
            // Marks the report's data source as an Altedex VIN query, which ImportFromCase does
            // only when the case reports that the VIN query ran.
            new GutachtenDatenquelleDataAccess(_dbEngine).SetVinAbfrageAltedex(gutachtenId);

            if (!wasConnected)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Joins the selected serial, optional and additional equipment descriptions with ", " and
        /// saves them as long texts for the report.
        /// </summary>
        private void AusstattungenSpeichern(caseType altedexCase, int gutachtenId)
        {
            var equipmentBlock = altedexCase.equipment_block;
            var equipmentSerial = string.Join(", ", GetListeAusstattungen(equipmentBlock?.serial?.ToList()));
            var equipmentOptional = string.Join(", ", GetListeAusstattungen(equipmentBlock?.optional?.ToList()));
            var equipmentAdditional = string.Join(", ", GetListeAusstattungen(equipmentBlock?.additional?.ToList()));
            // The combined text joins the two already joined strings, so serial "ABS, ESP" and
            // optional "Navi" give "ABS, ESP, Navi". When both are empty the result is ", ", and
            // when only one is empty the separator is still included.
            var optionHistoryWithPrices = string.Join(", ", new List<string> { equipmentSerial, equipmentOptional });

            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, optionHistoryWithPrices, equipmentSerial, equipmentOptional, equipmentAdditional);

            if (!wasConnected)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Returns an empty list for null or empty input. Otherwise the descriptions are kept in
        /// input order, duplicates included.
        /// </summary>
        private static List<string> GetListeAusstattungen(List<vehicleEquipment> equipmentPositions)
        {
            var liste = new List<string>();
            if (equipmentPositions == null || equipmentPositions.Count == 0)
            {
                return liste;
            }

            foreach (var equipment in equipmentPositions)
            {
                // An item counts only when its selected flag is both specified and true and it has
                // a description; unselected items and items without a description are skipped.
                if (!equipment.selectedSpecified ||
                    !equipment.selected ||
                    string.IsNullOrEmpty(equipment.description))
                {
                    continue;
                }

                liste.Add(equipment.description);
            }

            return liste;
        }

        /// <summary>
        /// Writes rows 3, 4 and 5 of the prior-damage long text: previous damage, unrepaired damage
        /// and a combined comment. It uses the connection as found and does not open one, so it
        /// relies on ImportFromCase having connected. The bool result is not read by
        /// ImportFromCase.
        /// </summary>
        private bool SaveVorschaedenBemerkungen(caseType altedexCase, int gutachtenId)
        {
            if (altedexCase == null)
            {
                return false;
            }

            var damagePrevious = altedexCase?.vehicle?.damage_previous;
            var damageUnrepaired = altedexCase?.vehicle?.damage_unrepaired;
            // Additional comment and miscellaneous damage become two lines. A null value adds only
            // a line break, which the Trim below removes again.
            var damageComment = new StringBuilder();
            damageComment.AppendLine(altedexCase?.vehicle?.additional_comment);
            damageComment.AppendLine(altedexCase.vehicle?.damage_misc);

            // Without previous or unrepaired damage nothing is written, not even the comment, and
            // no error text is set.
            if (string.IsNullOrEmpty(damagePrevious) && string.IsNullOrEmpty(damageUnrepaired))
            {
                return false;
            }

            try
            {
                var longTextDataAccess = new LongTextDataAccess(_dbEngine);

                if (!string.IsNullOrEmpty(damagePrevious))
                {
                    // Each row is saved only when its text exists, so a case with only unrepaired
                    // damage writes rows 4 and possibly 5 and leaves row 3 untouched.
                    longTextDataAccess.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.Berechnung_Vorschäden.ToString("G"), Zeile = 3, Ltext = damagePrevious});
                }

                if (!string.IsNullOrEmpty(damageUnrepaired))
                {
                    longTextDataAccess.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.Berechnung_Vorschäden.ToString("G"), Zeile = 4, Ltext = damageUnrepaired });
                }

                // For example additional comment "scratched" and no miscellaneous damage give
                // "scratched" with the trailing line break trimmed off.
                var bemerkung = damageComment.ToString().Trim();
                if (!string.IsNullOrEmpty(bemerkung))
                {
                    longTextDataAccess.Save(new LongTextData { Gu_Id = gutachtenId, Gkz = LongTextKennzeichen.Berechnung_Vorschäden.ToString("G"), Zeile = 5, Ltext = bemerkung });
                }

                return true;
            }
            catch (Exception ex)
            {
                AddToErrorText($"SaveVorschaedenBemerkungen:{Environment.NewLine}{ex}");
                return false;
            }
        }

        /// <summary>
        /// Zuweisung der Daten an das Fahrzeug
        /// </summary>
        /// <param name="altedexCase"></param>
        /// <param name="fahrzeug"></param>
        /// <param name="datenquelleUebernahmeOptionen"></param>
        /// <returns></returns>
        private bool FahrzeugdatenZuweisen(caseType altedexCase, FahrzeugData fahrzeug, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            // Both checks overwrite ErrorText and return false. ImportFromCase then skips the
            // vehicle save but goes on with the other steps.
            if (altedexCase?.vehicle == null)
            {
                ErrorText = "vehicleType: Objekt ist leer";
                return false;
            }


            if (fahrzeug == null)
            {
                ErrorText = "fahrzeug: Objekt ist leer";
                return false;
            }


            var vehicle = altedexCase.vehicle;

            #region Fahrzeugdaten

            // Each main option gates a group, and each sub-option gates single fields inside it.
            // Fields are only overwritten by case values that are present, except the E-code,
            // which is cleared when the case has none.
            if (datenquelleUebernahmeOptionen.Fahrzeugdaten)
            {
                // KBA-Nummer
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_KbaNummer)
                {
                    if (!string.IsNullOrEmpty(vehicle.kba_numbers))
                    {
                        // A KBA number that differs from the stored one clears the E-code, since
                        // the old code then describes another vehicle. When the identification
                        // option is also set, the E-code is refilled from the case straight after.
                        if (!string.IsNullOrEmpty(fahrzeug.Fkba) && !fahrzeug.Fkba.Equals(vehicle.kba_numbers))
                        {
                            fahrzeug.Ec = string.Empty;
                        }
                        fahrzeug.Fkba = vehicle.kba_numbers;
                    }
                }

                // Fahrgestellnummer, EC
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_Identifikationsnummer)
                {
                    if (!string.IsNullOrEmpty(vehicle.vin))
                    {
                        fahrzeug.Fnr = vehicle.vin;
                    }
                    // Fahrzeug.Ec keeps up to 17 characters, while the DAT VIN row stores only the
                    // first 15. A missing case code sets it to empty.
                    fahrzeug.Ec = !string.IsNullOrEmpty(vehicle.dat_e_code) ? (vehicle.dat_e_code.Length > 17 ? vehicle.dat_e_code.Substring(0, 17) : vehicle.dat_e_code) : string.Empty;
                }

                // Amtliches Kennzeichen
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_AmtlichesKennzeichen)
                {
                    if (!string.IsNullOrEmpty(vehicle.plate_number))
                    {
                        fahrzeug.Fkz = vehicle.plate_number;
                        // The plate is stored twice: as given and as the form returned by
                        // FahrzeugFunktionen without special characters.
                        fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(vehicle.plate_number);
                    }
                }
            }

            #endregion

            #region Herstellerdaten

            if (datenquelleUebernahmeOptionen.Herstellerdaten)
            {
                // Hersteller
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Hersteller)
                {
                    // The ?? keeps the stored value only when the case value is null; an empty
                    // string from the case still overwrites it.
                    fahrzeug.Ffabrikat = vehicle.manufacturer ?? fahrzeug.Ffabrikat;
                    fahrzeug.Ftyp = vehicle.model ?? fahrzeug.Ftyp;
                    fahrzeug.Funtertyp = vehicle.submodel ?? fahrzeug.Funtertyp;
                }

                // Aufbauart
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Aufbauart)
                {
                    fahrzeug.Faufbau = vehicle.body_type ?? fahrzeug.Faufbau;
                }

                // Fahrzeugart
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Fahrzeugart)
                {
                    fahrzeug.Fart_dat = vehicle.identification_type_dat ?? fahrzeug.Fart_dat;
                    // The vehicle type is copied into Fart only while Wagniskz_id is zero or
                    // negative, so a vehicle with a positive Wagniskz_id keeps its own Fart.
                    if (fahrzeug.Wagniskz_id <= 0)
                    {
                        fahrzeug.Fart = fahrzeug.Fart_dat;
                    }
                }
            }

            #endregion

            #region Weitere Fahrzeugdaten

            if (datenquelleUebernahmeOptionen.WeitereFahrzeugdaten)
            {
                // Baujahr
                if (!string.IsNullOrEmpty(vehicle.construction_time_date))
                {
                    // The construction date needs no sub-option beyond WeitereFahrzeugdaten. A
                    // year-month value such as "2018-05" becomes "2018-05-01". Convert.ToDateTime
                    // parses with the current culture and throws on unparsable text, which ends
                    // the import through the catch in ImportFromCase.
                    var constructionTimeDate = vehicle.construction_time_date.Length <= 7 ? vehicle.construction_time_date + "-01" : vehicle.construction_time_date;
                    fahrzeug.Baujahr1 = Convert.ToDateTime(constructionTimeDate);
                }

                #region Zulassungsdaten

                if (datenquelleUebernahmeOptionen.Weitere_Zulassungsdaten)
                {
                    // Erstzulassung
                    if (!string.IsNullOrEmpty(vehicle.first_registration))
                    {
                        fahrzeug.Ezulass1 = Convert.ToDateTime(vehicle.first_registration);
                        // Setting a first registration from the case also resets Ezulass3 to 0.
                        fahrzeug.Ezulass3 = 0;
                    }

                    // Letztezulassung
                    if (!string.IsNullOrEmpty(vehicle.last_registration))
                    {
                        fahrzeug.Lzulass1 = Convert.ToDateTime(vehicle.last_registration);
                    }

                    // Prüfung (HU)
                    if (!string.IsNullOrEmpty(vehicle.next_check_technical))
                    {
                        // Text longer than 7 characters is parsed as a full date, exactly 7
                        // characters such as "2025-06" becomes "2025-06-01", and shorter text is
                        // ignored.
                        if (vehicle.next_check_technical.Length > 7)
                        {
                            fahrzeug.Hu = Convert.ToDateTime(vehicle.next_check_technical);
                        }
                        else if (vehicle.next_check_technical.Length == 7)
                        {
                        fahrzeug.Hu = Convert.ToDateTime(vehicle.next_check_technical + "-01");
                        }

                    }
                }

                #endregion

                #region Leistung

                if (datenquelleUebernahmeOptionen.Weitere_Leistung)
                {
                    if (vehicle.powerSpecified)
                    {
                        // Power is split with the TryGetInt and PositionsAfterDecimalPoint
                        // helpers. The unit is taken as the enum name of power_unit_code only when
                        // that code is specified.
                        fahrzeug.Leistung1 = vehicle.power.TryGetInt();
                        fahrzeug.Leistung2 = ((decimal?)vehicle.power).PositionsAfterDecimalPoint();
                        fahrzeug.Leistung3 = vehicle.power_unit_codeSpecified ? vehicle.power_unit_code.ToString("G") : fahrzeug.Leistung3;
                    }
                }

                #endregion

                #region Hubraum

                if (datenquelleUebernahmeOptionen.Weitere_Hubraum)
                {
                    // Numeric fields use the Specified flag of the case: an unspecified value
                    // keeps the stored one, while a specified value, even 0, overwrites it.
                    fahrzeug.Hubraum = vehicle.engine_sizeSpecified ? vehicle.engine_size : fahrzeug.Hubraum;
                }

                #endregion

                #region Motorart

                if (datenquelleUebernahmeOptionen.Weitere_Motorart)
                {
                    fahrzeug.Zylinder = vehicle.cylinderSpecified ? vehicle.cylinder : fahrzeug.Zylinder;
                    if (!string.IsNullOrEmpty(vehicle.engine_type))
                    {
                        fahrzeug.Motor = vehicle.engine_type;
                    }
                }

                // The cylinder arrangement is copied whenever WeitereFahrzeugdaten is set, without
                // checking Weitere_Motorart.
                if (!string.IsNullOrEmpty(vehicle.cylinder_arrangement))
                {
                    fahrzeug.Bform = vehicle.cylinder_arrangement;
                }

                #endregion

                #region Getriebe

                if (datenquelleUebernahmeOptionen.Weitere_Getriebe)
                {
                    if (!string.IsNullOrEmpty(vehicle.gearbox))
                    {
                        fahrzeug.Getriebe = vehicle.gearbox;
                    }

                    if (!string.IsNullOrEmpty(vehicle.number_of_gears))
                    {
                        fahrzeug.Gaenge = vehicle.number_of_gears.TryGetInt();
                    }
                }

                #endregion

                #region Farbe

                if (datenquelleUebernahmeOptionen.Weitere_Farbe)
                {
                    if (!string.IsNullOrEmpty(vehicle.color))
                    {
                        fahrzeug.Farbe = vehicle.color;
                    }
                }

                #endregion

                #region Sitzplätze

                if (datenquelleUebernahmeOptionen.Weitere_Sitzplaetze)
                {
                    fahrzeug.Plaetze = vehicle.seatsSpecified ? vehicle.seats : fahrzeug.Plaetze;
                }

                #endregion

                #region Türen

                if (datenquelleUebernahmeOptionen.Weitere_Tueren)
                {
                    fahrzeug.Tueren = vehicle.number_of_doorsSpecified ? vehicle.number_of_doors : fahrzeug.Tueren;
                }

                #endregion

                #region Gewichte

                if (datenquelleUebernahmeOptionen.Weitere_Leermasse)
                {
                    fahrzeug.Lgewicht = vehicle.weight_emptySpecified ? vehicle.weight_empty : fahrzeug.Lgewicht;
                }

                if (datenquelleUebernahmeOptionen.Weitere_ZulGesamtGewicht)
                {
                    fahrzeug.Ggewicht = vehicle.weight_totalSpecified ? vehicle.weight_total : fahrzeug.Ggewicht;
                    fahrzeug.Nutzlast = vehicle.weight_payloadSpecified ? vehicle.weight_payload : fahrzeug.Nutzlast;
                }
                #endregion

                #region Verbrauch/Emissionsklasse/Schadstoffklasse

                if (datenquelleUebernahmeOptionen.Weitere_Verbrauch)
                {
                }

                if (datenquelleUebernahmeOptionen.Weitere_Schadstoffklasse)
                {
                    if (vehicle.emission_codeSpecified)
                    {
                        fahrzeug.Schadstoff = FahrzeugFunktionen.ConvertToSchadstoffKlasse(vehicle.emission_code.ToString("G"));
                    }
                }

                #endregion

                #region Kilometerstand

                // The mileage blocks do not check a sub-option. Each specified reading sets the
                // numeric value, its text copy in the matching Tacho field and its unit, and a
                // missing unit falls back to the default unit from _settings.
                if (vehicle.mileage_readSpecified)
                {
                    fahrzeug.Km_gelesen_wert = Convert.ToInt32(vehicle.mileage_read);
                    fahrzeug.Tacho14 = vehicle.mileage_read.ToString();
                    fahrzeug.Km_gelesen_eh = vehicle.mileage_read_unit ?? _settings.EinheitTachoAbgelesen;
                    
                    // The case has a single mileage comment, so it is copied into the comment of
                    // every reading that is present. A null comment keeps the stored one.
                    fahrzeug.Km_gelesen_bem = vehicle.mileage_comment ?? fahrzeug.Km_gelesen_bem;
                }

                if (vehicle.mileage_estimatedSpecified)
                {
                    fahrzeug.Km_geschaetzt_wert = Convert.ToInt32(vehicle.mileage_estimated);
                    fahrzeug.Tacho24 = vehicle.mileage_estimated.ToString();
                    fahrzeug.Km_geschaetzt_eh = vehicle.mileage_estimated_unit ?? _settings.EinheitTachoGeschaetzt;
                    fahrzeug.Km_geschaetzt_bem = vehicle.mileage_comment ?? fahrzeug.Km_geschaetzt_bem;
                }

                if (vehicle.mileage_specifiedSpecified)
                {
                    fahrzeug.Km_angegeben_wert = Convert.ToInt32(vehicle.mileage_specified);
                    fahrzeug.Tacho34 = vehicle.mileage_specified.ToString();
                    fahrzeug.Km_angegeben_eh = vehicle.mileage_specified_unit ?? _settings.EinheitTachoAngegeben;
                    fahrzeug.Km_angegeben_bem = vehicle.mileage_comment ?? fahrzeug.Km_angegeben_bem;
                }

                #endregion

                #region Maße Länge/Breite/Höhe

                if (datenquelleUebernahmeOptionen.Weitere_MasseUeberAlles)
                {
                    // The dimensions that are present are joined with " x ", so length 4500 and
                    // height 1450 without a width give "4500 x 1450". If none is present, Maalles
                    // keeps its stored value.
                    var masse = string.Empty;
                    if (vehicle.dimensions_lengthSpecified)
                    {
                        masse += vehicle.dimensions_length;
                    }

                    if (vehicle.dimensions_widthSpecified)
                    {
                        if (!string.IsNullOrEmpty(masse))
                        {
                            masse += " x ";
                        }

                        masse += vehicle.dimensions_width;
                    }

                    if (vehicle.dimensions_heightSpecified)
                    {
                        if (!string.IsNullOrEmpty(masse))
                        {
                            masse += " x ";
                        }

                        masse += vehicle.dimensions_height;
                    }

                    if (!string.IsNullOrEmpty(masse))
                    {
                        fahrzeug.Maalles = masse;
                    }
                }

                #endregion

                #region Achsen

                if (datenquelleUebernahmeOptionen.Weitere_Achsen)
                {
                    // Total and driven axles are handled separately, each keeping the stored value
                    // when its Specified flag is false.
                    fahrzeug.Achs = vehicle.number_of_axles_totalSpecified ? vehicle.number_of_axles_total : fahrzeug.Achs;
                    fahrzeug.Angachs = vehicle.number_of_axles_drivenSpecified ? vehicle.number_of_axles_driven : fahrzeug.Angachs;
                }

                #endregion

                #region Radstand

                if (datenquelleUebernahmeOptionen.Weitere_Radstand)
                {
                    fahrzeug.Radstand = vehicle.dimensions_wheelbaseSpecified ? vehicle.dimensions_wheelbase.ToString() : fahrzeug.Radstand;
                }

                #endregion

                #region Vorbesitzer

                // An explicit previous-owner count comes first, then the unknown flag when set, then
                // the total owner count. The current owner is subtracted from the total, so 3 owners
                // gives 2 previous owners and 1 owner gives none.
                if (!string.IsNullOrEmpty(vehicle.count_previous_owner))
                {
                    fahrzeug.Vorbesitzer = vehicle.count_previous_owner.TryGetInt();
                    fahrzeug.Vorbesitz_un = (int) UnbekanntJaNeinKennzeichen.Nein;
                }
                else if (vehicle.count_owner_unknownSpecified && vehicle.count_owner_unknown)
                {
                    fahrzeug.Vorbesitzer = null;
                    fahrzeug.Vorbesitz_un = (int)UnbekanntJaNeinKennzeichen.Ja;
                }
                else if (vehicle.count_ownerSpecified)
                {
                    // The prefix decrement also lowers count_owner on the case object itself, so
                    // the passed case changes as a side effect. A count of 0 or 1 sets Vorbesitzer
                    // to null.
                    fahrzeug.Vorbesitzer = vehicle.count_owner > 1 ? --vehicle.count_owner : (int?)null;
                    fahrzeug.Vorbesitz_un = (int)UnbekanntJaNeinKennzeichen.Nein;
                }

                #endregion
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Saves the vehicle and reports success only if the save affected at least one row. A null
        /// vehicle returns false without touching the database.
        /// </summary>
        private bool FahrzeugdatenSpeichern(FahrzeugData fahrzeug)
        {
            if (fahrzeug == null)
            {
                return false;
            }

            var wasConnected = _dbEngine.IsConnected;
            if (!wasConnected)
            {
                _dbEngine.Connect();
            }

            new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);

            // The affected-row count is read straight after the save and before a possible
            // disconnect, so it belongs to this save statement.
            var savedRows = _dbEngine.RecordsAffectedNonQuery;
            if (!wasConnected)
            {
                _dbEngine.Disconnect();
            }

            return savedRows > 0;
        }

        #endregion

        #region Reifendaten speichern

        /// <summary>
        /// Speichert die Reifen aus dem Vorgang
        /// </summary>
        /// <param name="altedexCase"></param>
        /// <param name="gutachtenId"></param>
        private void ReifenSpeichern(caseType altedexCase, int gutachtenId)
        {
            // Tires are gathered from the case first and are passed to the save only when there is
            // at least one.
            var reifenListe = GetReifenListe(altedexCase);

            if (reifenListe.Count > 0)
            {
                var reifenFunktionen = new ReifenFunktionen(_dbEngine);
                var returnSpeichern = reifenFunktionen.SaveReifen(gutachtenId, reifenListe);

                // A non-zero result counts as failure. It replaces ErrorText with the message from
                // ReifenFunktionen, or with a fixed text when that message is empty.
                if (returnSpeichern != 0)
                {
                    ErrorText = !string.IsNullOrEmpty(reifenFunktionen.ErrorText) ? reifenFunktionen.ErrorText : "Reifen wurden eingelesen, konnten aber nicht gespeichert werden.";
                }
            }
            else
            {
                // An empty tire list only adds a message to the error text; ImportFromCase still
                // returns true.
                AddToErrorText("Reifen konnten nicht ausgelesen werden.");
            }
        }

        /// <summary>
        /// Liefert aus dem Dossier die Reifen in einer Liste zurück
        /// </summary>
        /// <param name="dossier"></param>
        /// <returns></returns>
        private List<ReifenData> GetReifenListe(caseType dossier)
        {
            // A case without an axle block gives an empty list, which ReifenSpeichern reports as
            // tires that could not be read.
            if (dossier?.axle_block == null)
            {
                return new List<ReifenData>();
            }

            var results = new List<ReifenData>();

            #region mounted
            // Mounted axles are used when present. Serial axles are used only when no mounted axle
            // exists, so the two sets are never mixed.
            if (dossier.axle_block.mounted != null && dossier.axle_block.mounted.Length > 0)
            {
                foreach (var achse in dossier.axle_block.mounted)
                {
                    results.AddRange(GetAchse(achse));
                }
            }
            else if (dossier.axle_block.serial != null && dossier.axle_block.serial.Length > 0)
            {
                foreach (var achse in dossier.axle_block.serial)
                {
                    results.AddRange(GetAchse(achse));
                }
            }
            #endregion

            #region spare 
            // Only the first spare entry is read, and it is added only when GetErsatzrad returns a
            // tire.
            if (dossier.axle_block.spare != null && dossier.axle_block.spare.Length > 0)
            {
                var ersatzRad = GetErsatzrad(dossier.axle_block.spare.First());
                if (ersatzRad != null)
                {
                    results.Add(ersatzRad);
                }
            }
            #endregion

            #region Zeilennummer anpassen
            if (results.Count > 0)
            {
                // Row numbers are assigned 1 to n in list order: the axles in case order, then the
                // spare last.
                for (var i = 0; i < results.Count; i++)
                {
                    results[i].Zeile = i + 1;
                    // The tire state is applied to every tire, including the spare, when the case
                    // marks its state code as specified; otherwise Rzustand stays as built.
                    if (dossier.vehicle.state_tires_codeSpecified)
                    {
                        results[i].Rzustand = dossier.vehicle.state_tires;
                    }
                }
            }
            #endregion

            return results;
        }

        /// <summary>
        /// Liefert die Reifen der angegebenen Achse zurück
        /// </summary>
        /// <param name="axle">Achse</param>
        /// <returns>Liste mit Reifendaten vom Typ ReifenData</returns>
        private List<ReifenData> GetAchse(vehicleAxle axle)
        {
            // Turns one axle into zero to four tire rows that share dimension, maker and type and
            // differ in tread depth and position text.
            if (axle == null)
            {
                return new List<ReifenData>();
            }

            var reifen = new List<ReifenData>();
            // A tire title, when present, is used as the full dimension text. Without one the
            // dimension gets the load index and speed index appended, so "205/55 R16" with 91 and
            // "V" becomes "205/55 R16 91 V". A load index of 0 is left out.
            var reifenDaten = new ReifenData
            {
                Rdim = !string.IsNullOrEmpty(axle.tire_title) ? axle.tire_title : axle.dimension,
                Rfabr = axle.manufacturer,
                Rart = axle.tire_type,
            };

            if (string.IsNullOrEmpty(axle.tire_title))
            {
                if (axle.tire_load_index != 0)
                {
                    reifenDaten.Rdim = $"{reifenDaten.Rdim} {axle.tire_load_index}";
                }

                if (!string.IsNullOrEmpty(axle.tire_speed_index))
                {
                    reifenDaten.Rdim = reifenDaten.Rdim + " " + axle.tire_speed_index;
                }
            }

            // A tire kind, when given, replaces the tire type for this axle.
            if (axle.tire_kind != null)
            {
                reifenDaten.Rart = axle.tire_kind;
            }

            // für die Achse wird nur die Profiltiefe außen angegeben
            if (axle.axle_numberSpecified == false)
            {
                // Without an axle number only the outer left and outer right depths are read, each
                // producing a tire "l." or "r." when specified; an axle with neither yields no
                // tires.
                if (axle.tread_depth_left_outerSpecified)
                {
                    var reifen_0 = reifenDaten.Clone();
                    reifen_0.Rprof = axle.tread_depth_left_outer;
                    reifen_0.Rpos = "l.";
                    reifen.Add(reifen_0);
                }

                if (axle.tread_depth_right_outerSpecified)
                {
                    var reifen_1 = reifenDaten.Clone();
                    reifen_1.Rprof = null;
                    reifen_1.Rprof = axle.tread_depth_right_outer;
                    reifen_1.Rpos = "r.";
                    reifen.Add(reifen_1);
                }
            }
            else
            {
                // The layout is chosen from the Specified flags: both inner depths give 4 tires,
                // otherwise both outer depths give 2, and anything else gives 1. The 4-tire case
                // also reads the outer depths without checking their flags.
                var profiltiefe = 1; // only center = innen
                if (axle.tread_depth_left_innerSpecified && axle.tread_depth_right_innerSpecified)
                {
                    profiltiefe = 4 ;
                }
                else if (axle.tread_depth_left_outerSpecified && axle.tread_depth_right_outerSpecified)
                {
                    profiltiefe = 2;
                }

                switch (profiltiefe)
                {
                    // The single tire takes the left outer depth. Axle number 1 is marked front
                    // "v." and any other number rear "h.".
                    case 1:                        // only center
                        var reifen_Center = reifenDaten.Clone();
                        reifen_Center.Rprof = axle.tread_depth_left_outer;
                        reifen_Center.Rpos = axle.axle_number == 1 ? "v." : "h.";
                        reifen.Add(reifen_Center);
                        break;
                    case 2:                        // innen aeußen
                        // The front axle lists left before right, while rear axles list right
                        // before left. The same reversal applies to the four-tire layout below.
                        if (axle.axle_number == 1)
                        {
                            // Vorderachse :  links, rechts
                            var reifen_VL = reifenDaten.Clone();
                            reifen_VL.Rprof = axle.tread_depth_left_outer;
                            reifen_VL.Rpos = "v.l.";
                            reifen.Add(reifen_VL);

                            var reifen_VR = reifenDaten.Clone();
                            reifen_VR.Rprof = null;
                            reifen_VR.Rprof = axle.tread_depth_right_outer;
                            reifen_VR.Rpos = "v.r.";
                            reifen.Add(reifen_VR);
                        }
                        else
                        {
                            // Hinterachse :  links, rechts
                            var reifen_HR = reifenDaten.Clone();
                            reifen_HR.Rprof = axle.tread_depth_right_outer;
                            reifen_HR.Rpos = "h.r.";
                            reifen.Add(reifen_HR);

                            var reifen_HL = reifenDaten.Clone();
                            reifen_HL.Rprof = null;
                            reifen_HL.Rprof = axle.tread_depth_left_outer;
                            reifen_HL.Rpos = "h.l.";
                            reifen.Add(reifen_HL);
                        }
                        break;
                    case 4:                     // innen und aeußen
                        // Front order is left outer, left inner, right inner, right outer; a rear
                        // axle with the same data gives right outer, right inner, left inner, left
                        // outer.
                        if (axle.axle_number == 1)
                        {
                            // Vorderachse : links aussen, links innen, rechts innen, rechts aeußen.
                            var reifen_VLA = reifenDaten.Clone();
                            reifen_VLA.Rprof = axle.tread_depth_left_outer;
                            reifen_VLA.Rpos = "v.l.a.";
                            reifen.Add(reifen_VLA);

                            var reifen_VLI = reifenDaten.Clone();
                            reifen_VLI.Rprof = axle.tread_depth_left_inner;
                            reifen_VLI.Rpos = "v.l.i.";
                            reifen.Add(reifen_VLI);

                            var reifen_VRI = reifenDaten.Clone();
                            reifen_VRI.Rprof = axle.tread_depth_right_inner;
                            reifen_VRI.Rpos = "v.r.i.";
                            reifen.Add(reifen_VRI);

                            var reifen_VRA = reifenDaten.Clone();
                            reifen_VRA.Rprof = axle.tread_depth_right_outer;
                            reifen_VRA.Rpos = "v.r.a.";
                            reifen.Add(reifen_VRA);
                        }
                        else
                        {
                            // Hinterachse : rechts aussen, rechts innen,  links innen, links aeußen.

                            var reifen_HRA = reifenDaten.Clone();
                            reifen_HRA.Rprof = axle.tread_depth_right_outer;
                            reifen_HRA.Rpos = "h.r.a.";
                            reifen.Add(reifen_HRA);

                            var reifen_HRI = reifenDaten.Clone();
                            reifen_HRI.Rprof = axle.tread_depth_right_inner;
                            reifen_HRI.Rpos = "h.r.i.";
                            reifen.Add(reifen_HRI);

                            var reifen_HLI = reifenDaten.Clone();
                            reifen_HLI.Rprof = axle.tread_depth_left_inner;
                            reifen_HLI.Rpos = "h.l.i.";
                            reifen.Add(reifen_HLI);

                            var reifen_HLA = reifenDaten.Clone();
                            reifen_HLA.Rprof = axle.tread_depth_left_outer;
                            reifen_HLA.Rpos = "h.l.a.";
                            reifen.Add(reifen_HLA);
                        }

                        break;
                }
            }

            return reifen;
        }

        /// <summary>
        /// Liefert das Ersatzrad zurück
        /// </summary>
        /// <param name="axle">Achse des Ersatzrads</param>
        /// <returns>Reifendaten vom Typ ReifenData</returns>
        private ReifenData GetErsatzrad(vehicleAxle axle)
        {
            // The spare tire is built only from the left outer depth and is positioned "Res.".
            // Unlike GetAchse it does not append load or speed index and does not use tire_kind.
            if (axle.tread_depth_left_outerSpecified)
            {
                return new ReifenData
                {
                    Rprof = axle.tread_depth_left_outer,
                    Rpos = "Res.",
                    Rdim = !string.IsNullOrEmpty(axle.tire_title) ? axle.tire_title : axle.dimension,
                    Rfabr = axle.manufacturer,
                    Rart = axle.tire_type,
                };
            }

            // A spare without a left outer depth yields null, and GetReifenListe then adds no
            // spare row.
            return null;
        }

        #endregion
    }
}
