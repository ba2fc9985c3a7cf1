/*
 * Builds an XML export text for one Gutachten record by reading the Gutachten, its first vehicle,
 * its address list and its tire list from the database and copying them onto the XML classes.
 * CreateXmlClassicData drives the flow. LoadDataFromDatabase fetches the records. SetGutachten,
 * SetFahrzeug, SetReifen and SetAdresse copy the fields onto XML objects, and XmlTransformation
 * turns the assembled object into text. The methods that use the database open the shared
 * DatabaseEngine only when it is closed, and close it again only in that case, so a connection the
 * caller already holds stays open. Most failures go into the inherited error text instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LorbeTor.CpXml;

namespace LormeMex.XmlExportImport
{
    /// <summary>
    /// Errors are collected through the inherited AddToErrorText and ErrorText, so callers check
    /// the error text after an empty or partial result.
    /// </summary>
    public class XmlExport : ErrorTextBasis
    {
        #region private fields und properties
        /// <summary>
        /// One engine per instance is shared by every loading step, and each step connects and
        /// disconnects around its own work.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        private readonly int _userId;
        #endregion

        #region constructor
        public XmlExport(string dbName, int userId)
        {
            // Only null or empty names are rejected here; a whitespace-only name is passed on to
            // DatabaseConnectionParams unchanged.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            _userId = userId;
        }
        #endregion

        #region XML erzeugen
        /// <summary>
        /// Returns the XML text, or an empty string when the Gutachten cannot be loaded; in that
        /// case the error text holds the reason. A missing vehicle, tire list or address list does
        /// not stop the export and only leaves the matching XML element null.
        /// </summary>
        public string CreateXmlClassicData(int gutachtenId)
        {
            var xml = string.Empty;

            if (!LoadDataFromDatabase(gutachtenId, out var gutachten, out var fahrzeug, out var adressListe, out var reifenListe))
            {
                return xml;
            }

            // Xml-Objekte initialisieren
            var xmlData = new XML_EXPORT_DATA
            {
                SM_ID = gutachtenId,
                IMPORT = EnumsConverter.GetXmlBoolean(1),
                GUGUTACHTEN = SetGutachten(gutachten, adressListe),
                GUFAHRZEUG = SetFahrzeug(fahrzeug, reifenListe)
            };

            // Xml-Objekte setzen
            if (adressListe != null && adressListe.Count > 0)
            {
                // Only the address roles 6, 9 and 10 are mapped here. Each SetAdresse call returns
                // null when its role is absent, so GUADRESSE can exist with all three children
                // null.
                xmlData.GUADRESSE = new GUADRESSE
                {
                    HALTER = SetAdresse(adressListe, 9),
                    AUFTRAGGEBER = SetAdresse(adressListe, 10),
                    BESICHTIGUNG = SetAdresse(adressListe, 6)                    
                };
            }

            xml = XmlTransformation.TransformationToXmlText(xmlData, true);

            return xml;
        }

        /// <summary>
        /// Returns true only when the Gutachten itself loaded with a real id. The vehicle (the
        /// first one, via GetErster), the addresses and the tires can still come back null or empty
        /// without changing the result.
        /// </summary>
        private bool LoadDataFromDatabase(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
            out List<GutachtenAdresseData> adressListe, out List<ReifenData> reifenListe)
        {
            // Keeping the earlier state lets the finally block close the connection only if this
            // method opened it.
            var bConnected = _dbEngine.IsConnected;

            try
            {
                if (!bConnected)
                {
                    _dbEngine.Connect();
                }

                var result = true;

                gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                adressListe = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
                reifenListe = new ReifenDataAccess(_dbEngine).Load(gutachtenId);

                // A Gutachten whose id is still int.MinValue counts as not found, the same as
                // null. An id of 0 or below passes this check, but SetGutachten then returns null,
                // so the export carries no GUGUTACHTEN.
                if (gutachten == null || gutachten.GutachtenId == int.MinValue)
                {
                    result = false;
                    AddToErrorText($"{nameof(gutachtenId)}={gutachtenId}: Gutachten konnte nicht geladen werden.");
                }

                return result;
            }
            catch (Exception ex)
            {
                // This assignment replaces any earlier error text, while the not-found path above
                // appends to it with AddToErrorText.
                ErrorText = ex.ToString();

                // Out parameters must be assigned on every path, so the catch sets all four to
                // null before returning false.
                gutachten = null;
                fahrzeug = null;
                adressListe = null;
                reifenListe = null;

                return false;
            }
            finally
            {
                // The finally block also runs after the return and after the catch, so the
                // disconnect happens even when a load throws.
                if (!bConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Copies the header fields and looks up the referenced ids (expert, clerk, branch,
        /// inspecting person) to get their names, then takes the inspection place and damage place
        /// from the address list. Returns null for a missing Gutachten or an id of 0 or below. It
        /// also returns null when any lookup throws, so one failing lookup drops the whole
        /// GUGUTACHTEN element.
        /// </summary>
        private GUGUTACHTEN SetGutachten(GutachtenData cpGutachten, List<GutachtenAdresseData> adressListe)
        {
            if (cpGutachten == null || cpGutachten.GutachtenId <= 0)
            {
                return null;
            }

            // When the engine was closed before CreateXmlClassicData, LoadDataFromDatabase has
            // already closed it again, so this opens a new connection. Connect sits before the
            // try, so a failed connect reaches the caller instead of the error text.
            var bConnected = _dbEngine.IsConnected;
            if (!bConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // SCART is a direct cast of the stored id to CpXmlSchadenartT. C# allows any
                // integer in an enum cast, so an id with no matching member is passed through as a
                // number.
                var xmlGugutachten = new GUGUTACHTEN
                {
                    GNR = cpGutachten.GuNummer,
                    GDATUM = cpGutachten.GuDatum,
                    SCART = (CpXmlSchadenartT)cpGutachten.Scart_id,
                    BDATUM = cpGutachten.Bdatum,
                    BUHRZEIT = cpGutachten.Buhrzeit,
                    B2DATUM = cpGutachten.B2datum,
                    B2UHRZEIT = cpGutachten.B2uhrzeit
                };

                // Gutachter
                if (cpGutachten.Sv_id > 0)
                {
                    string validateText = null;
                    var cpSachverstaendige = new SachverstaendigeDataAccess(_dbEngine).Load(cpGutachten.Sv_id);
                    // The expert's name is used only when Validate succeeds; the lookups below
                    // only check for a positive Id.
                    if (cpSachverstaendige != null && cpSachverstaendige.Validate(out validateText))
                    {
                        xmlGugutachten.GERSTELLER = cpSachverstaendige.Name;
                    }
                }

                // Sachbearbeiter
                if (cpGutachten.Sb_id > 0)
                {
                    var cpSachbearbeiter = new SachbearbeiterDataAccess(_dbEngine).Load(cpGutachten.Sb_id);
                    if (cpSachbearbeiter != null && cpSachbearbeiter.Id > 0)
                    {
                        xmlGugutachten.SB = cpSachbearbeiter.Name;
                    }
                }

                // Filiale
                if (cpGutachten.Filiale_id > 0)
                {
                    var cpFiliale = new FilialeDataAccess(_dbEngine).Load(cpGutachten.Filiale_id);
                    if (cpFiliale != null && cpFiliale.Id > 0)
                    {
                        xmlGugutachten.FILIALE = cpFiliale.Name;
                    }
                }

                // Besichtigung Person
                if (cpGutachten.Bperson_id > 0)
                {
                    // The inspecting person is looked up in the same expert table as Sv_id, so
                    // BPERSON and GERSTELLER come from the same kind of record.
                    var cpSachverstaendige = new SachverstaendigeDataAccess(_dbEngine).Load(cpGutachten.Bperson_id);
                    if (cpSachverstaendige != null && cpSachverstaendige.Id > 0)
                    {
                        xmlGugutachten.BPERSON = cpSachverstaendige.Name;
                    }
                }

                // Besichtigung Ort
                if (adressListe != null && adressListe.Count > 0)
                {
                    // Find returns the first entry with this role, and any later entries with the
                    // same role are ignored. The Gu_id check also skips entries whose Gutachten id
                    // is 0 or below.
                    var gutachtenAdresse = adressListe.Find(match => match.Adr_id == 12);
                    if (gutachtenAdresse != null && gutachtenAdresse.Gu_id > 0)
                    {
                        xmlGugutachten.B2ORT = gutachtenAdresse.Ort;
                    }

                    // Schadenort
                    gutachtenAdresse = adressListe.Find(match => match.Adr_id == 11);
                    if (gutachtenAdresse != null && gutachtenAdresse.Gu_id > 0)
                    {
                        xmlGugutachten.SCORT = gutachtenAdresse.Ort;
                    }
                }

                return xmlGugutachten;
            }
            catch (Exception ex)
            {
                // The exception text is appended, not assigned, so an error from
                // LoadDataFromDatabase stays in the error text.
                AddToErrorText($"SaveGutachten:{Environment.NewLine}{ex}");
                return null;
            }
            finally
            {
                if (!bConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Copies the vehicle fields one-to-one without touching the database; only Feinstaub is
        /// converted, through EnumsConverter.GetXmlBoolean. Returns null for a missing vehicle or
        /// an id of 0 or below, which leaves GUFAHRZEUG null in the export.
        /// </summary>
        private GUFAHRZEUG SetFahrzeug(FahrzeugData cpFahrzeug, List<ReifenData> cpReifen)
        {
            if (cpFahrzeug == null || cpFahrzeug.Id <= 0)
            {
                return null;
            }

            var xmlFahrzeug = new GUFAHRZEUG
            {
                FKZ = cpFahrzeug.Fkz,
                FKBA = cpFahrzeug.Fkba,
                FNR = cpFahrzeug.Fnr,
                FART = cpFahrzeug.Fart,
                FAUFBAU = cpFahrzeug.Faufbau,                
                FFABRIKAT = cpFahrzeug.Ffabrikat,
                FTYP = cpFahrzeug.Ftyp,
                FUNTERTYP = cpFahrzeug.Funtertyp,
                FARBE = cpFahrzeug.Farbe,
                LACK = cpFahrzeug.Lack,
                TACHO12 = cpFahrzeug.Km_gelesen_wert,
                TACHO13 = cpFahrzeug.Km_gelesen_eh,
                TACHO15 = cpFahrzeug.Km_gelesen_bem,
                TACHO22 = cpFahrzeug.Km_geschaetzt_wert,
                TACHO23 = cpFahrzeug.Km_geschaetzt_eh,
                TACHO25 = cpFahrzeug.Km_geschaetzt_bem,
                TACHO32 = cpFahrzeug.Km_angegeben_wert,
                TACHO33 = cpFahrzeug.Km_angegeben_eh,
                TACHO35 = cpFahrzeug.Km_angegeben_bem,
                FZUSTAND = cpFahrzeug.Fzustand,
                AZUSTAND = cpFahrzeug.Azustand,
                KZUSTAND = cpFahrzeug.Kzustand,
                LZUSTAND = cpFahrzeug.Lzustand,
                ANSTOSS = cpFahrzeug.Anstoss,
                MOTOR = cpFahrzeug.Motor,
                SCHADSTOFF = cpFahrzeug.Schadstoff,
                FEINSTAUB = EnumsConverter.GetXmlBoolean(cpFahrzeug.Feinstaub),
                HUBRAUM = cpFahrzeug.Hubraum,
                LEISTUNG1 = cpFahrzeug.Leistung1,
                LEISTUNG2 = cpFahrzeug.Leistung2,
                LEISTUNG3 = cpFahrzeug.Leistung3,
                TUEREN = cpFahrzeug.Tueren,
                LGEWICHT = cpFahrzeug.Lgewicht,
                BAUJAHR1 = cpFahrzeug.Baujahr1,
                BAUJAHR2 = cpFahrzeug.Baujahr2,
                EZULASS1 = cpFahrzeug.Ezulass1,
                EZULASS2 = cpFahrzeug.Ezulass2,
                LZULASS1 = cpFahrzeug.Lzulass1,
                LZULASS2 = cpFahrzeug.Lzulass2,
                VORBESITZER = cpFahrzeug.Vorbesitzer,
                HU = cpFahrzeug.Hu,
                AU = cpFahrzeug.Au,
                AUFBAU = cpFahrzeug.Aufbau,
                RADSTAND = cpFahrzeug.Radstand,
                PLAETZE = cpFahrzeug.Plaetze,
                GGEWICHT = cpFahrzeug.Ggewicht,
                NUTZLAST = cpFahrzeug.Nutzlast,
                SP = cpFahrzeug.Sp,
                BSTUNDEN = cpFahrzeug.Bstunden,
                UVV = cpFahrzeug.Uvv,
                GETRIEBE = cpFahrzeug.Getriebe,
                GAENGE = cpFahrzeug.Gaenge,
                MOTORBAUFORM = cpFahrzeug.Bform,
                MOTORZYLINDER = cpFahrzeug.Zylinder,
            };

            // GUREIFEN stays null when there are no tires, rather than becoming an empty list.
            if (cpReifen != null && cpReifen.Count > 0)
            {
                xmlFahrzeug.GUREIFEN = SetReifen(cpReifen);
            }

            return xmlFahrzeug;
        }

        /// <summary>
        /// Produces one GUFAHRZEUGREIFEN per input entry, in input order. The caller passes only a
        /// non-null, non-empty list.
        /// </summary>
        private List<GUFAHRZEUGREIFEN> SetReifen(List<ReifenData> cpReifen)
        {
            var xmlReifen = new List<GUFAHRZEUGREIFEN>();
            foreach (var reifen in cpReifen)
            {
                xmlReifen.Add(new GUFAHRZEUGREIFEN()
                {
                    RART = reifen.Rart,
                    RDIM = reifen.Rdim,
                    RFABR = reifen.Rfabr,
                    RPOS = reifen.Rpos,
                    RPROF = reifen.Rprof,
                    RZUSTAND = reifen.Rzustand
                });
            }

            return xmlReifen;
        }

        /// <summary>
        /// Returns an address built from the first entry with the given role id, or null when the
        /// list is empty or the role is absent. Example: a list holding roles 6 and 11 fills
        /// BESICHTIGUNG (6), while HALTER (9) and AUFTRAGGEBER (10) stay null.
        /// </summary>
        private ADRESSE SetAdresse(List<GutachtenAdresseData> adressListe, int adressAdrId)
        {
            if (adressListe == null || adressListe.Count == 0)
            {
                return null;
            }

            // 6 = Besichtigung
            // 9 = Halter Abweichung
            // 10 = Auftraggeber Abweichung
            var cpAdresse = adressListe.Find(match => match.Adr_id == adressAdrId);
            // int.MinValue marks an unset id here. Unlike SetGutachten, a Gu_id of 0 is accepted.
            // Because Find already matched adressAdrId, Adr_id can only be int.MinValue if
            // adressAdrId was.
            if (cpAdresse == null || cpAdresse.Gu_id == int.MinValue || cpAdresse.Adr_id == int.MinValue)
            {
                return null;
            }

            // Kopie is the only field converted, through EnumsConverter.GetXmlBoolean, and all
            // other address fields are copied as they are.
            var xmlAdresse = new ADRESSE
            {
                ART = cpAdresse.Art,
                ANREDE = cpAdresse.Anrede,
                TITEL = cpAdresse.Titel,
                NAME1 = cpAdresse.Name1,
                NAME2 = cpAdresse.Name2,
                NAME3 = cpAdresse.Name3,

                STRASSE = cpAdresse.Strasse,
                PLZ = cpAdresse.Plz,
                AKZ = cpAdresse.Akz,
                ORT = cpAdresse.Ort,

                ANSPRECH = cpAdresse.Ansprech,
                TELEFON = cpAdresse.Telefon,
                TELEFAX = cpAdresse.Telefax,
                MOBIL1 = cpAdresse.Mobil1,
                EMAIL = cpAdresse.Email,

                FKZ = cpAdresse.Fkz,

                FTYP = cpAdresse.Ftyp,
                GUKOPIE = EnumsConverter.GetXmlBoolean(cpAdresse.Kopie)
            };

            return xmlAdresse;
        }
        #endregion
    }
}
