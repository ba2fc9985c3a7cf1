/*
 * Imports an XML document in the CombiPlus import format into the database records of one
 * Gutachten, and also writes a copy of the document to disk. Each public LoadXmlToDatabase call
 * resets ErrorText, checks the XML against the import schema, deserializes it into XML_IMPORT_DATA
 * and hands it to the matching SaveXmlToDatabase. That method writes the report header first,
 * because SaveGutachten may allocate the ID that the vehicle, equipment, tyre, address and
 * attachment steps then use. All steps share one DatabaseEngine: each step connects only if no
 * connection is open yet and disconnects only what it opened itself, so an outer step keeps the
 * connection open for the steps it calls. Failures are collected in ErrorText and reported as a
 * false result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using LorbeTor.CpXml;
using LorbeTor.CpXmlSchema;
using Environment = System.Environment;

namespace LormeMex.XmlExportImport
{
    /// <summary>
    /// Shares one database engine and one user ID across all imports made through the same
    /// instance. Error messages build up in the inherited ErrorText until the next
    /// LoadXmlToDatabase call clears it.
    /// </summary>
    public class XmlImport : ErrorTextBasis
    {
        /// <summary>
        /// Base file name for the archived copy of the import. The Gutachten ID is inserted before
        /// the extension, so ID 42 gives "CombiPlus_42.xml".
        /// </summary>
        private const string XmlFilenameToSave = "CombiPlus.xml";
        /// <summary>
        /// Created once in the constructor but not connected there. The connect and disconnect
        /// calls in each Save method keep track of who opened the connection by first checking
        /// IsConnected.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Read only when SaveGutachten creates a new record; it becomes that record's User_id.
        /// </summary>
        private readonly int _userId;

        public XmlImport(string dbName, int userId)
        {
            // A null or empty name fails fast with ArgumentNullException, so no engine is ever
            // built without a database name.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            _userId = userId;
        }

        /// <summary>
        /// Lädt die XML-Daten im CombiPlus-XML-Format in das CombiPlus-Gutachten mit der übergebenen Gutachten-ID (gutachtenId = 0: neues Gutachten).
        /// </summary>
        /// <param name="gutachtenId">Gutachten-ID: 0 = neues Gutachten</param>
        /// <param name="inputXml">Import-XML im CombiPlus-XML-Format</param>
        /// <returns>Gibt true zurück, wenn die Daten gespeichert werden konnten.</returns>
        public bool LoadXmlToDatabase(int gutachtenId, string inputXml)
        {
            // Cleared first so that ErrorText afterwards only holds messages from this import.
            ErrorText = string.Empty;
            if (string.IsNullOrEmpty(inputXml))
            {
                ErrorText = "inputXml ist leer.";
                return false;
            }

            // Schema validation runs on the raw string before deserialization, so a document that
            // breaks the XSD never reaches the mapping code; ValidateImportXml has already filled
            // ErrorText.
            if (!ValidateImportXml(inputXml))
            {
                return false;
            }

            XML_IMPORT_DATA importXmlData;
            try
            {
                // Deserialization errors are caught and their full text, including the stack trace
                // from ToString, is added to ErrorText, so the caller gets false instead of an
                // exception.
                importXmlData = XmlTransformation.TransformationToObject<XML_IMPORT_DATA>(inputXml);
            }
            catch (Exception ex)
            {
                AddToErrorText(ex.ToString());
                return false;
            }

            // A null result from deserialization makes this expression true without anything being
            // saved. Otherwise the result of SaveXmlToDatabase is returned.
            return importXmlData == null || SaveXmlToDatabase(gutachtenId, importXmlData);
        }

        /// <summary>
        /// Prüft das XML-Dokument gegen das XML-Schema (XSD) für das CombiPlus-Import-XML-Format.
		/// </summary>
        /// <param name="inputXml">Zu prüfendes Dokument</param>
        /// <returns>True, wenn das Dokument dem Schema entspricht, sonst false.</returns>
        public bool ValidateImportXml(string inputXml)
        {
            // The string is encoded to UTF-8 bytes because the validator takes a byte array. If it
            // fails, the validator's own ErrorText is appended after a header line.
            var result = XmlSchemaValidation.ValidateImportXml(new UTF8Encoding().GetBytes(inputXml));
            if (!result)
            {
                AddToErrorText("XML-Prüfung fehlgeschlagen." + Environment.NewLine);
                AddToErrorText(XmlSchemaValidation.ErrorText);
            }

            return result;
        }

        /// <summary>
        /// Speichert die gegebenen XML-Daten in der Datenbank.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachtens oder 0, wenn ein neues Gutachten erstellt werden soll</param>
        /// <param name="importData">Einzulesende Daten als bereits deserialisiertes Objekt</param>
        /// <returns>True, wenn keinerlei Fehler aufgetreten sind, sonst false.</returns>
        private bool SaveXmlToDatabase(int gutachtenId, XML_IMPORT_DATA importData)
        {
            // If this returns false early, nothing is connected and nothing is written.
            if (importData == null)
            {
                return false;
            }

            var result = true;
            // Remembered so that the final Disconnect only closes a connection that this method
            // opened itself.
            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            // Only this step can change gutachtenId. With gutachtenId 0 and a GUGUTACHTEN section,
            // the new key from SaveGutachten replaces 0 for every later step. Without the section,
            // the caller's ID is used unchanged.
            if (importData.GUGUTACHTEN != null)
            {
                int newGutachtenID;
                // The result is assigned here, not combined with &&, because this is the first
                // step. If it is false, every later step is skipped, since they are all chained
                // with &&.
                result = SaveGutachten(gutachtenId, importData.GUGUTACHTEN, out newGutachtenID);
                gutachtenId = newGutachtenID;
            }
            if (importData.GUFAHRZEUG != null)
            {
                // The three vehicle steps run in this order and stop at the first false. For
                // example, a failed SaveFahrzeug means the equipment texts and tyres are not
                // written.
                result = result && SaveFahrzeug(gutachtenId, importData.GUFAHRZEUG);
                result = result && SaveAusstattungen(gutachtenId, importData.GUFAHRZEUG);
                result = result && SaveReifen(gutachtenId, importData.GUFAHRZEUG.GUREIFEN);
            }
            if (importData.GUADRESSE != null)
            {
                result = result && SaveAdressen(gutachtenId, importData.GUADRESSE);
            }
            // ShouldSerializeANHANGLISTE is used as the "attachments present" test, so an empty or
            // missing list never reaches SaveAnhang, which returns false for an empty list.
            if (importData.ShouldSerializeANHANGLISTE())
            {
                result = result && SaveAnhang(gutachtenId, importData.ANHANGLISTE);
            }

            // The XML copy is archived only when every step succeeded. An error while archiving
            // goes into ErrorText but does not change the result returned here.
            if (result)
            {
                var basisSettings = new SettingsFactory(_dbEngine).GetBasisSettings();
                // The record is reloaded to read VerzeichnisAustausch. The target folder is the
                // PDF base directory and that value joined by plain string concatenation, so any
                // separator must already be part of the stored values.
                var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                SaveXmlFileInVorgangsverzeichnis(basisSettings.VerzeichnisPdf + gutachten.VerzeichnisAustausch, importData, gutachtenId);
            }

            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Disconnect();
            }

            return result;
        }


        /// <summary>
        /// Speichert die gegebenen der Gutachtendaten an das Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachtens oder 0, wenn die Daten in einem neuen Gutachten gespeichert werden sollen.</param>
        /// <param name="xmlGutachten">Gutachtendaten.</param>
        /// <param name="gutachtenIdNew">Ausgabewert: Die ID des Gutachtens (kann auch bei neuem Gutachten bekannt sein)</param>
        /// <returns>True, wenn die Gutachtendaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveGutachten(int gutachtenId, GUGUTACHTEN xmlGutachten, out int gutachtenIdNew)
        {
            // The out value defaults to the incoming ID, so every early return and the update path
            // report the ID that was passed in.
            gutachtenIdNew = gutachtenId;
            if (xmlGutachten == null)
            {
                return false;
            }

            // Same connection rule as in SaveXmlToDatabase. When called from there, the connection
            // is already open and is left open by the finally block.
            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                // A null result or an ID of int.MinValue is treated as "not found", including
                // gutachtenId 0. The fields below are then filled into a fresh GutachtenData.
                if (gutachtenData == null || gutachtenData.GutachtenId == int.MinValue)
                {
                    gutachtenData = new GutachtenData();
                }

                gutachtenData.GuNummer = xmlGutachten.GNR;
				if (!string.IsNullOrEmpty(gutachtenData.GuNummer)) {
                    // The report number is cut to its first 20 characters; a 25-character GNR
                    // keeps characters 1 to 20. A null or empty GNR is stored as it is.
                    if (gutachtenData.GuNummer.Length > 20) gutachtenData.GuNummer = gutachtenData.GuNummer.Substring(0, 20);
                }
                // Nullable dates such as GDATUM and ADATUM overwrite the stored value only when
                // present. Fields assigned directly, such as BDATUM or SCHADNR, always overwrite
                // it, with null too.
                if (xmlGutachten.GDATUM.HasValue) gutachtenData.GuDatum = xmlGutachten.GDATUM.Value;
                if (xmlGutachten.ShouldSerializeGERSTELLER())
                {
                    // GERSTELLER is used as a key to load a record through
                    // SachverstaendigeDataAccess. Its ID is stored in Sb_id only if the record
                    // exists and passes Validate; otherwise the existing Sb_id is kept.
                    var sachverstaendigeDaten = new SachverstaendigeDataAccess(_dbEngine).Load(xmlGutachten.GERSTELLER);
                    string unused = null;
                    if (sachverstaendigeDaten != null && sachverstaendigeDaten.Validate(out unused))
                    {
                        gutachtenData.Sb_id = sachverstaendigeDaten.Id;
                    }
                }
                if (xmlGutachten.ShouldSerializeSB())
                {
                    // Same pattern for SB, which is loaded through SachbearbeiterDataAccess. Its
                    // ID goes into Sv_id only if the record exists and Validate succeeds.
                    var sachbearbeiterDaten = new SachbearbeiterDataAccess(_dbEngine).Load(xmlGutachten.SB);
                    string unused = null;
                    if (sachbearbeiterDaten != null && sachbearbeiterDaten.Validate(out unused))
                    {
                        gutachtenData.Sv_id = sachbearbeiterDaten.Id;
                    }
                }
                // ItemUnknown means no damage type was sent, so the stored type
                // is kept. Any other value is stored as its numeric enum value.
                if (xmlGutachten.SCART != CpXmlSchadenartT.ItemUnknown)
                {
                    gutachtenData.Scart_id = (int)xmlGutachten.SCART;
                }
                gutachtenData.Bdatum = xmlGutachten.BDATUM;
                gutachtenData.Buhrzeit = xmlGutachten.BUHRZEIT;
                if (xmlGutachten.ShouldSerializeBPERSON())
                {
                    // BPERSON is resolved the same way as GERSTELLER, through
                    // SachverstaendigeDataAccess, and stored in Bperson_id.
                    var sachverstaendigeDaten = new SachverstaendigeDataAccess(_dbEngine).Load(xmlGutachten.BPERSON);
                    string unused = null;
                    if (sachverstaendigeDaten != null && sachverstaendigeDaten.Validate(out unused))
                    {
                        gutachtenData.Bperson_id = sachverstaendigeDaten.Id;
                    }
                }
                gutachtenData.B2datum = xmlGutachten.B2DATUM;
                gutachtenData.B2uhrzeit = xmlGutachten.B2UHRZEIT;
                // SCDATUM is copied only when its ShouldSerialize check says it is present, so an
                // absent value leaves the stored Scdatum as it was.
                if (xmlGutachten.ShouldSerializeSCDATUM()) gutachtenData.Scdatum = xmlGutachten.SCDATUM;
                if (xmlGutachten.ADATUM.HasValue) gutachtenData.Adatum = xmlGutachten.ADATUM.Value;
                gutachtenData.Auhrzeit = xmlGutachten.AUHRZEIT;
                gutachtenData.SchadenNr = xmlGutachten.SCHADNR;
                gutachtenData.VersicherungsNr = xmlGutachten.VERSNR;
                gutachtenData.Aerteiler = xmlGutachten.AERTEILER;

                // Only a record whose GutachtenId is still int.MinValue gets a new primary key
                // from the T_GU_GD table and the importing user's ID. An existing record keeps its
                // ID and User_id.
                if (gutachtenData.GutachtenId == int.MinValue)
                {
                    gutachtenIdNew = new EinstellungenDataAccess(_dbEngine).GetNewPrimaryKey("T_GU_GD", "ID");
                    gutachtenData.GutachtenId = gutachtenIdNew;
                    gutachtenData.User_id = _userId;
                }

                // The directory name is built from Adatum and the final ID only when none is
                // stored yet, so re-importing into an existing Gutachten never renames its folder.
                if (string.IsNullOrEmpty(gutachtenData.VerzeichnisGutachten))
                {
                    gutachtenData.VerzeichnisGutachten = GutachtenFunktionen.CreateVerzeichnisName(gutachtenData.Adatum, gutachtenIdNew);
                }
                new GutachtenDataAccess(_dbEngine).Save(gutachtenData);
                // Read directly after Save, before any other statement runs on the engine. If zero
                // rows were affected, the step counts as failed, which stops every later step in
                // SaveXmlToDatabase.
                var rowsAffected = _dbEngine.RecordsAffectedNonQuery;
                if (rowsAffected == 0)
                {
                    AddToErrorText("SaveGutachten:" + Environment.NewLine + "Gutachten konnte nicht aktualisiert/neue angelet werden.");
                    return false;
                }
                // The second inspection place and the damage place, B2ORT and SCORT, are saved as
                // separate GutachtenAdresseData rows with only Art_id, Gu_id and Ort set. They are
                // written only after the main record was saved, using its final ID.
                if (xmlGutachten.ShouldSerializeB2ORT())
                {
                    new GutachtenAdresseDataAccess(_dbEngine).Save(new GutachtenAdresseData { Art_id = 12, Gu_id = gutachtenIdNew, Ort = xmlGutachten.B2ORT });
                }
                if (xmlGutachten.ShouldSerializeSCORT())
                {
                    new GutachtenAdresseDataAccess(_dbEngine).Save(new GutachtenAdresseData { Art_id = 11, Gu_id = gutachtenIdNew, Ort = xmlGutachten.SCORT });
                }

                return true;
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("SaveGutachten:{0}{1}", Environment.NewLine, ex));
                return false;
            }
            finally
            {
                if (!dbWasAlreadyConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Speichert die gegebenen XML-Daten im angegebenen Ordner.
        /// </summary>
        /// <param name="zielOrdner">Ziel-Zielordner</param>
        /// <param name="xmlImportData">XML-Importdaten</param>
        /// <param name="gutachtenId">Gutachten-ID</param>
        private void SaveXmlFileInVorgangsverzeichnis(string zielOrdner, XML_IMPORT_DATA xmlImportData, int gutachtenId)
        {
            try
            {
                // CheckExistAndCreatePath creates the folder if needed, and its return value is
                // used as the folder prefix for the file path.
                zielOrdner = FileManipulation.CheckExistAndCreatePath(zielOrdner);
                string xmlExportPfad = zielOrdner + XmlFilenameToSave.Replace(".xml", string.Format("_{0}.xml", gutachtenId));
                // If "CombiPlus_<id>.xml" already exists, CreateFileName supplies another name, so
                // an earlier archived copy is not simply reused as the target.
                if (FileManipulation.FileExists(xmlExportPfad))
                {
                    xmlExportPfad = FileManipulation.CreateFileName(zielOrdner, xmlExportPfad, true, false);
                }

                XmlFileManipulation.SaveAsXmlFile(xmlImportData, xmlExportPfad, true);
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("SaveXmlFileInVorgangsverzeichnis:{0}{1}", Environment.NewLine, ex));
            }
        }

        /// <summary>
        /// Speichert die gegebenen der Fahrzeugdaten an das Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="xmlFahrzeug">Fahrzeugdaten.</param>
        /// <returns>True, wenn die Fahrzeugdaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveFahrzeug(int gutachtenId, GUFAHRZEUG xmlFahrzeug)
        {
            // No vehicle section means nothing to do, which counts as success.
            if (xmlFahrzeug == null)
            {
                return true;
            }

            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // The first vehicle of the Gutachten is loaded. If none exists, a new FahrzeugData
                // gets Id set to the Gutachten ID, so a new row is keyed by that ID.
                var fahrzeugData = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                if (fahrzeugData == null || fahrzeugData.Id == int.MinValue)
                {
					fahrzeugData = new FahrzeugData { Id = gutachtenId };
                }
                // From here on, each listed vehicle field is overwritten from the XML, null values
                // included. Existing data is not merged field by field.
                fahrzeugData.Fkz = xmlFahrzeug.FKZ;
                fahrzeugData.Fkba = xmlFahrzeug.FKBA;
                fahrzeugData.Fnr = xmlFahrzeug.FNR;
                fahrzeugData.Fart = xmlFahrzeug.FART;
                fahrzeugData.Faufbau = xmlFahrzeug.FAUFBAU;
                fahrzeugData.Ffabrikat = xmlFahrzeug.FFABRIKAT;
                fahrzeugData.Ftyp = xmlFahrzeug.FTYP;
                fahrzeugData.Funtertyp = xmlFahrzeug.FUNTERTYP;
                fahrzeugData.Farbe = xmlFahrzeug.FARBE;
                fahrzeugData.Lack = xmlFahrzeug.LACK;
                // The paint type enum is stored by its name ("G" format), not by its number.
                fahrzeugData.Lackart = xmlFahrzeug.LACKART.ToString("G");
                fahrzeugData.Km_gelesen_wert = xmlFahrzeug.TACHO12;
                // Each odometer reading is kept twice: as the nullable value and as text. For
                // example, TACHO12 = 85000 gives Tacho14 "85000", and a missing TACHO12 gives an
                // empty string. The same applies to TACHO22/Tacho24 and TACHO32/Tacho34.
                fahrzeugData.Tacho14 = xmlFahrzeug.TACHO12.HasValue ? xmlFahrzeug.TACHO12.ToString() : string.Empty;
                fahrzeugData.Km_gelesen_eh = xmlFahrzeug.TACHO13;
                fahrzeugData.Km_gelesen_bem = xmlFahrzeug.TACHO15;
                fahrzeugData.Km_geschaetzt_wert = xmlFahrzeug.TACHO22;
                fahrzeugData.Tacho24 = xmlFahrzeug.TACHO22.HasValue ? xmlFahrzeug.TACHO22.ToString() : string.Empty;
                fahrzeugData.Km_geschaetzt_eh = xmlFahrzeug.TACHO23;
                fahrzeugData.Km_geschaetzt_bem = xmlFahrzeug.TACHO25;
                fahrzeugData.Km_angegeben_wert = xmlFahrzeug.TACHO32;
                fahrzeugData.Tacho34 = xmlFahrzeug.TACHO32.HasValue ? xmlFahrzeug.TACHO32.ToString() : string.Empty;
                fahrzeugData.Km_angegeben_eh = xmlFahrzeug.TACHO33;
                fahrzeugData.Km_angegeben_bem = xmlFahrzeug.TACHO35;
                fahrzeugData.Fzustand = xmlFahrzeug.FZUSTAND;
                fahrzeugData.Azustand = xmlFahrzeug.AZUSTAND;
                fahrzeugData.Kzustand = xmlFahrzeug.KZUSTAND;
                fahrzeugData.Lzustand = xmlFahrzeug.LZUSTAND;
                fahrzeugData.Anstoss = xmlFahrzeug.ANSTOSS;
                fahrzeugData.Motor = xmlFahrzeug.MOTOR;
                fahrzeugData.Schadstoff = xmlFahrzeug.SCHADSTOFF;
                // The XML yes/no type is turned into 1 for JA and 0 for every other value.
                fahrzeugData.Feinstaub = xmlFahrzeug.FEINSTAUB == CpXmlBooleanT.JA ? 1 : 0;
                fahrzeugData.Hubraum = xmlFahrzeug.HUBRAUM;
                fahrzeugData.Leistung1 = xmlFahrzeug.LEISTUNG1;
                fahrzeugData.Leistung2 = xmlFahrzeug.LEISTUNG2;
                fahrzeugData.Leistung3 = xmlFahrzeug.LEISTUNG3;
                fahrzeugData.Tueren = xmlFahrzeug.TUEREN;
                fahrzeugData.Lgewicht = xmlFahrzeug.LGEWICHT;
                fahrzeugData.Baujahr1 = xmlFahrzeug.BAUJAHR1;
                fahrzeugData.Baujahr2 = xmlFahrzeug.BAUJAHR2;
                fahrzeugData.Ezulass1 = xmlFahrzeug.EZULASS1;
                fahrzeugData.Ezulass2 = xmlFahrzeug.EZULASS2;
                fahrzeugData.Lzulass1 = xmlFahrzeug.LZULASS1;
                fahrzeugData.Lzulass2 = xmlFahrzeug.LZULASS2;
                fahrzeugData.Vorbesitzer = xmlFahrzeug.VORBESITZER;
                fahrzeugData.Hu = xmlFahrzeug.HU;
                fahrzeugData.Au = xmlFahrzeug.AU;
                fahrzeugData.Aufbau = xmlFahrzeug.AUFBAU;
                fahrzeugData.Radstand = xmlFahrzeug.RADSTAND;
                fahrzeugData.Plaetze = xmlFahrzeug.PLAETZE;
                fahrzeugData.Ggewicht = xmlFahrzeug.GGEWICHT;
                fahrzeugData.Nutzlast = xmlFahrzeug.NUTZLAST;
                fahrzeugData.Sp = xmlFahrzeug.SP;
                fahrzeugData.Bstunden = xmlFahrzeug.BSTUNDEN;
                fahrzeugData.Uvv = xmlFahrzeug.UVV;
                fahrzeugData.Getriebe = xmlFahrzeug.GETRIEBE;
                fahrzeugData.Gaenge = xmlFahrzeug.GAENGE;
                fahrzeugData.Bform = xmlFahrzeug.MOTORBAUFORM;
                fahrzeugData.Zylinder = xmlFahrzeug.MOTORZYLINDER;

                new FahrzeugDataAccess(_dbEngine).Save(fahrzeugData);
                var rowsAffected = _dbEngine.RecordsAffectedNonQuery;
                // Success depends only on the affected-row count of the Save, read right after it.
                // A Save that touches no row returns false without adding any text to ErrorText.
                return rowsAffected > 0;
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("SaveFahrzeug:{0}{1}", Environment.NewLine, ex));
                return false;
            }
            finally
            {
                if (!dbWasAlreadyConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Speichert die importierten Ausstattungsdaten (Ausstattung, Zusatzausstattung, Vorschäden, Altschäden, Bemerkungen) als LongTexts an das Gutachten 
        /// mit der gegebenen Id. Migriert aus altem Programm: macht keinen Sinn die vorhandenen LongTexts zu löschen und neu anzulegen.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="xmlFahrzeug">Fahrzeugdaten.</param>
        /// <returns>True, wenn die Ausstattungsdaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveAusstattungen(int gutachtenId, GUFAHRZEUG xmlFahrzeug)
        {
            // Returns false on null, unlike SaveFahrzeug. SaveXmlToDatabase only calls this with a
            // non-null vehicle section.
            if (xmlFahrzeug == null)
            {
                return false;
            }

            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // One data access object is used for all five texts. Each text is a LongTextData
                // row with Gkz FZ and a fixed line number: equipment 1, extra equipment 2,
                // previous damage 3, old damage 4, remarks 5.
                var longTextDataAccess = new LongTextDataAccess(_dbEngine);
                if (xmlFahrzeug.ShouldSerializeAUSSTATTUNG())
                {
                    // Each text field arrives as a byte array and is decoded as UTF-8. A present
                    // but empty text is skipped, so the stored row for that line number stays as
                    // it was.
                    var ausstattung = new UTF8Encoding(true).GetString(xmlFahrzeug.AUSSTATTUNG);
                    if (!string.IsNullOrEmpty(ausstattung))
                    {
                        longTextDataAccess.Save(new LongTextData
                                                    {
                                                        Gu_Id = gutachtenId,
                                                        Gkz = LongTextKennzeichen.FZ.ToString("G"),
                                                        Zeile = 1,
                                                        Ltext = ausstattung
                                                    });
                    }
                }
                if (xmlFahrzeug.ShouldSerializeZUSATZAUSSTATTUNG())
                {
                    var zusatzausstattung = new UTF8Encoding(true).GetString(xmlFahrzeug.ZUSATZAUSSTATTUNG);
                    if (!string.IsNullOrEmpty(zusatzausstattung))
                    {
                        longTextDataAccess.Save(new LongTextData
                                                    {
                                                        Gu_Id = gutachtenId,
                                                        Gkz = LongTextKennzeichen.FZ.ToString("G"),
                                                        Zeile = 2,
                                                        Ltext = zusatzausstattung
                                                    });
                    }
                }
                if (xmlFahrzeug.ShouldSerializeVORSCHAEDEN())
                {
                    var vorschaeden = new UTF8Encoding(true).GetString(xmlFahrzeug.VORSCHAEDEN);
                    if (!string.IsNullOrEmpty(vorschaeden))
                    {
                        longTextDataAccess.Save(new LongTextData
                                                    {
                                                        Gu_Id = gutachtenId,
                                                        Gkz = LongTextKennzeichen.FZ.ToString("G"),
                                                        Zeile = 3,
                                                        Ltext = vorschaeden
                                                    });
                    }
                }
                if (xmlFahrzeug.ShouldSerializeALTSCHAEDEN())
                {
                    var altschaeden = new UTF8Encoding(true).GetString(xmlFahrzeug.ALTSCHAEDEN);
                    if (!string.IsNullOrEmpty(altschaeden))
                    {
                        longTextDataAccess.Save(new LongTextData
                                                    {
                                                        Gu_Id = gutachtenId,
                                                        Gkz = LongTextKennzeichen.FZ.ToString("G"),
                                                        Zeile = 4,
                                                        Ltext = altschaeden
                                                    });
                    }
                }
                if (xmlFahrzeug.ShouldSerializeBEMERKUNG())
                {
                    var bemerkungen = new UTF8Encoding(true).GetString(xmlFahrzeug.BEMERKUNG);
                    if (!string.IsNullOrEmpty(bemerkungen))
                    {
                        longTextDataAccess.Save(new LongTextData
                                                    {
                                                        Gu_Id = gutachtenId,
                                                        Gkz = LongTextKennzeichen.FZ.ToString("G"),
                                                        Zeile = 5,
                                                        Ltext = bemerkungen
                                                    });
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("SaveAusstattungen:{0}{1}", Environment.NewLine, ex));
                return false;
            }
            finally
            {
                if (!dbWasAlreadyConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Speichert die gegebenen der Reifendaten an das Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="xmlReifen">Liste der einzulesenden Reifendaten.</param>
        /// <returns>True, wenn die Reifendaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveReifen(int gutachtenId, List<GUFAHRZEUGREIFEN> xmlReifen)
        {
            // A missing or empty tyre list counts as success and leaves the stored tyres
            // unchanged.
            if (xmlReifen == null || xmlReifen.Count == 0)
            {
                return true;
            }

            // Each XML tyre set is turned into one ReifenData with position, dimension, make,
            // type, condition and tread. The whole list is then passed to ReifenFunktionen in a
            // single call.
            var reifenListe = new List<ReifenData>();
            foreach (var xmlReifensatz in xmlReifen)
            {
                reifenListe.Add(new ReifenData
                                    {
                                        Rpos = xmlReifensatz.RPOS,
                                        Rdim = xmlReifensatz.RDIM,
                                        Rfabr = xmlReifensatz.RFABR,
                                        Rart = xmlReifensatz.RART,
                                        Rzustand = xmlReifensatz.RZUSTAND,
                                        Rprof = xmlReifensatz.RPROF
                                    });
            }
            if (reifenListe.Count > 0)
            {
                var reifenFunktionen = new ReifenFunktionen(_dbEngine);
                // A return code of 0 means success; any other code is a failure.
                int saveReifenErrorCode = reifenFunktionen.SaveReifen(gutachtenId, reifenListe);
                if (saveReifenErrorCode != 0)
                {
                    // This assigns ErrorText instead of adding to it, so any earlier messages from
                    // this import are replaced. The tyre module's own message is used if it has
                    // one, otherwise a generic one.
                    ErrorText = !string.IsNullOrEmpty(reifenFunktionen.ErrorText)
                                    ? reifenFunktionen.ErrorText
                                    : "Reifen wurden eingelesen, konnten aber nicht gespeichert werden.";
                }
                return saveReifenErrorCode == 0;
            }
            else
            {
                ErrorText = "Reifen konnten nicht ausgelesen werden.";
                return false;
            }
        }

        /// <summary>
        /// Speichert die gegebenen der Adressdaten an das Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="xmlAdressen">Adressdaten.</param>
        /// <returns>True, wenn die Adressdaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveAdressen(int gutachtenId, GUADRESSE xmlAdressen)
        {
            if (xmlAdressen == null)
            {
                return true;
            }

            // The existing addresses are loaded once, and the connection is closed again before
            // any SaveAdresse call. Each SaveAdresse opens its own connection if none is open.
            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            var gutachtenAdressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Disconnect();
            }

            if (gutachtenAdressen == null)
            {
                gutachtenAdressen = new List<GutachtenAdresseData>();
            }
            var returnValue = true;
            // Each XML section is matched to an address type ID: holder 9, inspection 6,
            // policyholder 1, claimant 2, insurer 3, workshop 4, lawyer 5, client 10, other
            // addresses 100 to 102. A stored row with that ID is passed in so it gets updated;
            // otherwise null leads to a new row.
            var adresse = gutachtenAdressen.Find(match => match.Adr_id == 9);
            if (xmlAdressen.HALTER != null)
            {
                // The first save is assigned directly. Every later save is chained with &&, so
                // after the first failure the remaining sections are skipped but are still looked
                // up.
                returnValue = SaveAdresse(gutachtenId, adresse, xmlAdressen.HALTER, 9);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 6);
            if (xmlAdressen.BESICHTIGUNG != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.BESICHTIGUNG, 6);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 1);
            if (xmlAdressen.VERSICHERUNGSNEHMER != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.VERSICHERUNGSNEHMER, 1);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 2);
            if (xmlAdressen.ANSPRUCHSTELLER != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.ANSPRUCHSTELLER, 2);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 3);
            if (xmlAdressen.VERSICHERUNG != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.VERSICHERUNG, 3);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 4);
            if (xmlAdressen.WERKSTATT != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.WERKSTATT, 4);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 5);
            if (xmlAdressen.RECHTSANWALT != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.RECHTSANWALT, 5);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 10);
            if (xmlAdressen.AUFTRAGGEBER != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.AUFTRAGGEBER, 10);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 100);
            if (xmlAdressen.SONSTGE_ADR1 != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.SONSTGE_ADR1, 100);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 101);
            if (xmlAdressen.SONSTGE_ADR2 != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.SONSTGE_ADR2, 101);
            }
            adresse = gutachtenAdressen.Find(match => match.Adr_id == 102);
            if (xmlAdressen.SONSTGE_ADR3 != null)
            {
                returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.SONSTGE_ADR3, 102);
            }

            // True also when none of the sections were present.
            return returnValue;
        }

        /// <summary>
        /// Speichert die gegebenen der Adressdaten an das gegebene Gutachten mit der gegebenen Id, vorhandene Adressdaten werden überschrieben.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="cpAdresse">bereits vorhandene Gutachten-Adressdaten oder null wenn vorhandene Gutachten-Adressdaten überschrieben werden sollen.</param>
        /// <param name="xmlAdresse">Importdaten der Adressen aus der XML-Datei.</param>
        /// <param name="adressAdrId">ID des Adresstyps.</param>
        /// <returns>True, wenn die Adressdaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveAdresse(int gutachtenId, GutachtenAdresseData cpAdresse, ADRESSE xmlAdresse, int adressAdrId)
        {
            if (xmlAdresse == null)
            {
                return false;
            }

            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // A passed row counts as missing when it is null or its Gu_id or Adr_id is
                // int.MinValue. A new row then gets the Gutachten ID and the requested address
                // type.
                if (cpAdresse == null || cpAdresse.Gu_id == int.MinValue || cpAdresse.Adr_id == int.MinValue)
                {
                    cpAdresse = new GutachtenAdresseData
                                    {
                                        Gu_id = gutachtenId,
                                        Adr_id = adressAdrId
                                    };
                }
                
                // An empty ART falls back to "Person". All other address fields are overwritten
                // from the XML, null values included.
                cpAdresse.Art = !string.IsNullOrEmpty(xmlAdresse.ART) ? xmlAdresse.ART : "Person";
                cpAdresse.Anrede = xmlAdresse.ANREDE;
                cpAdresse.Titel = xmlAdresse.TITEL;
                cpAdresse.Name1 = xmlAdresse.NAME1;
                cpAdresse.Name2 = xmlAdresse.NAME2;
                cpAdresse.Name3 = xmlAdresse.NAME3;
                cpAdresse.Strasse = xmlAdresse.STRASSE;
                cpAdresse.Plz = xmlAdresse.PLZ;
                cpAdresse.Akz = xmlAdresse.AKZ;
                cpAdresse.Ort = xmlAdresse.ORT;
                cpAdresse.Ansprech = xmlAdresse.ANSPRECH;
                cpAdresse.Telefon = xmlAdresse.TELEFON;
                cpAdresse.Telefax = xmlAdresse.TELEFAX;
                cpAdresse.Mobil1 = xmlAdresse.MOBIL1;
                cpAdresse.Email = xmlAdresse.EMAIL;
                cpAdresse.Fkz = xmlAdresse.FKZ;
                cpAdresse.Ftyp = xmlAdresse.FTYP;
                // Copy flag: JA becomes 1, any other value 0.
                cpAdresse.Kopie = xmlAdresse.GUKOPIE == CpXmlBooleanT.JA ? 1 : 0;

                // The affected-row count is not checked, so the method reports true whenever Save
                // does not throw.
                new GutachtenAdresseDataAccess(_dbEngine).Save(cpAdresse);

                return true;
            }
            catch (Exception ex)
            {
                // The error text includes the Gutachten ID and address type, so a failing address
                // can be identified among the up to eleven calls per import.
                AddToErrorText(string.Format("SaveAdresse:{0}GutachtenID={1}; AdressArtID={2}{3}{4}", Environment.NewLine, gutachtenId, adressAdrId, Environment.NewLine, ex));
                return false;
            }
            finally
            {
                if (!dbWasAlreadyConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Speichert die Anhänge in das gegebene Gutachten.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachtens.</param>
        /// <param name="anhangDocListe">Liste von ANHANG_DOC-Objekten (Anhangsobjekten) für das gegebene Gutachten.</param>
        /// <returns>True, wenn die Anhänge gesspeichert wurden, sonst false.</returns>
        private bool SaveAnhang(int gutachtenId, List<ANHANG_DOC> anhangDocListe)
        {
            // A null or empty list returns false. SaveXmlToDatabase only calls this when
            // ShouldSerializeANHANGLISTE reports attachments.
            if (anhangDocListe == null || !(anhangDocListe.Count > 0))
            {
                return false;
            }

            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            // Settings and the Gutachten record are loaded before the loop and the connection is
            // closed again, because writing the files needs no database.
            var basisSettings = new SettingsFactory(_dbEngine).GetBasisSettings();
            var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Disconnect();
            }

            try
            {
                foreach (var anhangDoc in anhangDocListe)
                {
                    // Entries without a name or without an extension are skipped silently and do
                    // not affect the result.
                    if (string.IsNullOrEmpty(anhangDoc.NAME) || string.IsNullOrEmpty(anhangDoc.ERWEITERUNG))
                    {
                        continue;
                    }

                    // The extension is appended only if the name does not already end with it,
                    // ignoring case. NAME "foto" with ERWEITERUNG "jpg" gives "foto.jpg", while
                    // "Bericht.PDF" with "pdf" stays "Bericht.PDF". GetFileName then drops any
                    // directory part of the name.
                    var anhangName = System.IO.Path.GetFileName(anhangDoc.NAME.ToUpper().EndsWith(anhangDoc.ERWEITERUNG.ToUpper())
                                         ? anhangDoc.NAME
                                         : anhangDoc.NAME + "." + anhangDoc.ERWEITERUNG);
                    // Names that reduce to nothing, "." or ".." after GetFileName are skipped, so
                    // every file lands directly in one of the two target folders.
                    if (string.IsNullOrEmpty(anhangName) || anhangName == "." || anhangName == "..")
                    {
                        continue;
                    }

                    // JPG files, in any case, go to the picture base directory and all other types
                    // to the PDF base directory. Both paths add the Gutachten's VerzeichnisPdf
                    // folder by string concatenation.
                    var savePath = anhangDoc.ERWEITERUNG.Equals("JPG", StringComparison.InvariantCultureIgnoreCase)
                                       ? basisSettings.VerzeichnisBild + gutachtenData.VerzeichnisPdf + anhangName
                                       : basisSettings.VerzeichnisPdf + gutachtenData.VerzeichnisPdf + anhangName;

                    // If one write throws, the attachments already written stay on disk, the rest
                    // are not written, and the method returns false.
                    FileManipulation.SaveToBinaryFile(anhangDoc.INHALT, savePath);
                }

                return true;
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("SaveAnhang:{0}{1}", Environment.NewLine, ex));
                return false;
            }
        }



        /// <summary>
        /// Lädt die gegebenen der XML-Daten (CombiPlus-XML-Format) in das CombiPlus-Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten oder 0 bei einem neuen Gutachten.</param>
        /// <param name="inputXml">XML-Importdaten nach CombiPlus-XML</param>
        /// <param name="adresseFahrzeughalter">XML: true um die Adresse des Fahrzeughalters in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseAuftraggeber">XML: true um die Adresse des Auftraggebers in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseBesichtigungsort">XML: true um die Adresse der Besichtigungsort in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="fahrzeugdaten">true um die Fahrzeugdaten in das Gutachten zu Übernehmen, sonst false.</param>
        /// <returns>True, wenn alle ausgewählten Daten an das Gutachten zugeordnet wurden, sonst false.</returns>
        public bool LoadXmlToDatabase(int gutachtenId, string inputXml, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten)
        {
            // Same entry steps as the two-argument overload: reset ErrorText, reject empty input,
            // validate against the schema, deserialize. Only the final save call differs, because
            // it passes on the selection flags.
            ErrorText = string.Empty;
            if (string.IsNullOrEmpty(inputXml))
            {
                ErrorText = "inputXml ist leer.";
                return false;
            }

            if (!ValidateImportXml(inputXml))
            {
                return false;
            }

            XML_IMPORT_DATA importXmlData;
            try
            {
                importXmlData = XmlTransformation.TransformationToObject<XML_IMPORT_DATA>(inputXml);
            }
            catch (Exception ex)
            {
                AddToErrorText(ex.ToString());
                return false;
            }

            // As in the other overload, a null deserialization result gives true without saving
            // anything.
            return importXmlData == null || SaveXmlToDatabase(
                gutachtenId, importXmlData, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort, fahrzeugdaten);
        }

        /// <summary>
        /// Lädt die gegebenen der XML-Daten (CombiPlus-XML-Format) in das CombiPlus-Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten oder 0 bei einem neuen Gutachten.</param>
        /// <param name="importData">XML-Importdaten als deserialisiertes Objekt</param>
        /// <param name="adresseFahrzeughalter">XML: true um die Adresse des Fahrzeughalters in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseAuftraggeber">XML: true um die Adresse des Auftraggebers in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseBesichtigungsort">XML: true um die Adresse der Besichtigungsort in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="fahrzeugdaten">true um die Fahrzeugdaten in das Gutachten zu Übernehmen, sonst false.</param>
        /// <returns>True, wenn alle ausgewählten Daten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveXmlToDatabase(int gutachtenId, XML_IMPORT_DATA importData, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten)
        {
            // Differs from the unfiltered SaveXmlToDatabase in two ways: vehicle data and
            // equipment texts are written only when fahrzeugdaten is true, and tyres are not
            // written here at all. Report header and attachments are handled the same way.
            if (importData == null)
            {
                return false;
            }

            var result = true;
            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            if (importData.GUGUTACHTEN != null)
            {
                int newGutachtenID;
                // The report header is always saved when present, whatever the flags, so a new
                // Gutachten still gets its ID before any selected part is written.
                result = SaveGutachten(gutachtenId, importData.GUGUTACHTEN, out newGutachtenID);
                gutachtenId = newGutachtenID;
            }
            // The non-short-circuit & evaluates both operands. Since neither operand has side
            // effects, the result is the same as with &&: both a vehicle section and the
            // fahrzeugdaten flag are required.
            if (importData.GUFAHRZEUG != null & fahrzeugdaten)
            {
                result = result && SaveFahrzeug(gutachtenId, importData.GUFAHRZEUG);
                result = result && SaveAusstattungen(gutachtenId, importData.GUFAHRZEUG);
            }
            if (importData.GUADRESSE != null)
            {
                // Only the holder, inspection-place and client addresses can be written by this
                // path, each controlled by its own flag.
                result = result && SaveAdressen(gutachtenId, importData.GUADRESSE, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort);
            }
            if (importData.ShouldSerializeANHANGLISTE())
            {
                result = result && SaveAnhang(gutachtenId, importData.ANHANGLISTE);
            }

            // Archiving follows the same rule as in the unfiltered path: the XML copy is written
            // only when every selected step succeeded, and the folder comes from the reloaded
            // record.
            if (result)
            {
                var basisSettings = new SettingsFactory(_dbEngine).GetBasisSettings();
                var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                SaveXmlFileInVorgangsverzeichnis(basisSettings.VerzeichnisPdf + gutachten.VerzeichnisAustausch, importData, gutachtenId);
            }

            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Disconnect();
            }

            return result;
        }

        /// <summary>
        /// Speichert die gegebenen der Adressdaten an das Gutachten mit der gegebenen Id.
        /// </summary>
        /// <param name="gutachtenId">ID des Gutachten.</param>
        /// <param name="xmlAdressen">Importdaten der Adressen</param>
        /// <param name="adresseFahrzeughalter">XML: true um die Adresse des Fahrzeughalters in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseAuftraggeber">XML: true um die Adresse des Auftraggebers in das Gutachten zu Übernehmen, sonst false.</param>
        /// <param name="adresseBesichtigungsort">XML: true um die Adresse der Besichtigungsort in das Gutachten zu Übernehmen, sonst false.</param>
        /// <returns>True, wenn die Adressdaten an das Gutachten zugeordnet wurden, sonst false.</returns>
        private bool SaveAdressen(int gutachtenId, GUADRESSE xmlAdressen, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort)
        {
            if (xmlAdressen == null)
            {
                return true;
            }

            // Existing addresses are loaded once under a connection that is closed again before
            // the individual SaveAdresse calls, as in the unfiltered overload.
            var dbWasAlreadyConnected = _dbEngine.IsConnected;
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Connect();
            }

            var gutachtenAdressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
            if (!dbWasAlreadyConnected)
            {
                _dbEngine.Disconnect();
            }

            if (gutachtenAdressen == null)
            {
                gutachtenAdressen = new List<GutachtenAdresseData>();
            }

            var returnValue = true;
            // A false flag skips both the lookup and the save for that address type, and the
            // stored row stays as it was. With all three flags false, the method returns true
            // without writing anything.
            if (adresseFahrzeughalter)
            {
                var adresse = gutachtenAdressen.Find(match => match.Adr_id == 9);
                if (xmlAdressen.HALTER != null)
                {
                    // The first selected save that runs sets returnValue directly, since
                    // returnValue is still true before it. Later ones use &&, so they are skipped
                    // after a failure.
                    returnValue = SaveAdresse(gutachtenId, adresse, xmlAdressen.HALTER, 9);
                }
            }
            if (adresseBesichtigungsort)
            {
                var adresse = gutachtenAdressen.Find(match => match.Adr_id == 6);
                if (xmlAdressen.BESICHTIGUNG != null)
                {
                    returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.BESICHTIGUNG, 6);
                }
            }
            if (adresseAuftraggeber)
            {
                var adresse = gutachtenAdressen.Find(match => match.Adr_id == 10);
                if (xmlAdressen.AUFTRAGGEBER != null)
                {
                    returnValue = returnValue && SaveAdresse(gutachtenId, adresse, xmlAdressen.AUFTRAGGEBER, 10);
                }
            }

            // Only the selected addresses that are present in the XML decide the result. Addresses
            // that were not selected never make it false.
            return returnValue;
        }
    }
}
