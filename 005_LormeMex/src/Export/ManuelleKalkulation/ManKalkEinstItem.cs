/*
 * Moves the manual-calculation settings between the database and an XML file. ManKalkEinstItems is
 * the XML root that holds a list of ManKalkEinstItem. ManKalkEinstWorking does the work: Export
 * reads the settings rows and the repair-type and paint-type lookup lists, turns ids into names
 * and serialises everything after a fixed example record. Import reads such a file back and
 * validates it, then SaveToDatabase rebuilds a three-level hierarchy of Art, Zone and Teil rows,
 * grouped by Titel and Untertitel, and turns the names back into ids. Only names travel through
 * the XML, because the id properties are XmlIgnore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Settings;

namespace LormeMex.Export.ManuelleKalkulation
{
    /// <summary>
    /// Xml-Datei für Manuelle Kalkulation
    /// </summary>
    [XmlRoot("EinstellungManuelleKalk")]
    public class ManKalkEinstItems
    {
        /// <summary>
        /// Beinhaltet die Teile
        /// </summary>
        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public List<ManKalkEinstItem> Items { get; set; }

        /// <summary>
        /// Creates the list at construction, so callers such as Export can Add to Items without a
        /// null check.
        /// </summary>
        public ManKalkEinstItems()
        {
            Items = new List<ManKalkEinstItem>();
        }
        
    }

    /// <summary>
    /// Beinhaltet die Infos zu manuelle Kalkulation
    /// </summary>
    public class ManKalkEinstItem
    {
        /// <summary>
        /// Titel
        /// </summary>
        [XmlElement("Titel")]
        public string Titel { get; set; }

        /// <summary>
        /// Untertitel
        /// </summary>
        [XmlElement("Untertitel")]
        public string Untertitel { get; set; }

        /// <summary>
        /// Name / Position / Teil
        /// </summary>
        [XmlElement("Bezeichnung")]
        public string Name { get; set; }

        /// <summary>
        /// Reparatur-Id
        /// </summary>
        [XmlIgnore]
        public int? Reparaturart_id { get; set; }

        /// <summary>
        /// Lack-Id
        /// </summary>
        [XmlIgnore]
        public int? Lackart_id { get; set; }

        ///<summary>
        /// Reparatur
        /// </summary>
        [XmlElement("Reparaturart")]
        public string Reparaturart { get; set; }

        /// <summary>
        /// Lack
        /// </summary>
        [XmlElement("Lackart")]
        public string Lackart { get; set; }

        /// <summary>
        /// Ersatzteilnummer
        /// </summary>
        [XmlElement("Ersatzteilnummer")]
        public string Ersatzteilnummer { get; set; }

        /// <summary>
        /// Arbeitspositionsnummer
        /// </summary>
        [XmlElement("Arbeitspositionsnummer")]
        public string Arbeitsposnummer { get; set; }

        /// <summary>
        /// Anzahl des Teiles
        /// </summary>
        [XmlElement("Anzahl")]
        public decimal? Anzahl { get; set; }

        /// <summary>
        /// Einzelpreis
        /// </summary>
        [XmlElement("Einzelpreis")]
        public decimal? Einzelpreis { get; set; }

        /// <summary>
        /// Preis / inkl. Anzahl
        /// </summary>
        [XmlElement("Summe")]
        public decimal? Preis { get; set; }

        /// <summary>
        /// Zeit / Mechanik
        /// </summary>
        [XmlElement("LohnMechanikProStunde")]
        public decimal? Zeit { get; set; }

        /// <summary>
        /// Pauschal / Mechanik
        /// </summary>
        [XmlElement("LohnMechanikPauschal")]
        public decimal? Pausch { get; set; }

        /// <summary>
        /// Zeit / Lackierung
        /// </summary>
        [XmlElement("LohnLackierungProStunde")]
        public decimal? Lackzeit { get; set; }

        /// <summary>
        /// Pauschal / Lackierung
        /// </summary>
        [XmlElement("LohnLackierungPauschal")]
        public decimal? Lackpauschal { get; set; }

        /// <summary>
        /// Text zu Ersatzteil
        /// </summary>
        [XmlElement("TextZuErzatzteil")]
        public string Te_er { get; set; }

        ///<summary>
        /// Text zu Lohn Mechanik
        /// </summary>
        [XmlElement("TextZuLohnMechanik")]
        public string Te_lo { get; set; }

        ///<summary>
        /// Text zu Lahn Lackierung
        /// </summary>
        [XmlElement("TextZuLohnLackierung")]
        public string Te_la { get; set; }

        /// <summary>
        /// Returns a new item copied from the database row and leaves the instance it is called on
        /// unchanged, which is why callers write new ManKalkEinstItem().ConvertFrom(...). Null
        /// input gives null. Only the ids of repair type and paint type are copied; the
        /// Reparaturart and Lackart names stay unset here, and Export fills them in from the lookup
        /// lists.
        /// </summary>
        public ManKalkEinstItem ConvertFrom(EinstellungManuelleKalkulationData ausDatenbank)
        {
            if (ausDatenbank == null)
            {
                return null;
            }

            return new ManKalkEinstItem
            {
                Titel = ausDatenbank.Titel,
                Untertitel = ausDatenbank.Untertitel,
                Name = ausDatenbank.Name,
                Lackzeit = ausDatenbank.Lackzeit,
                Pausch = ausDatenbank.Pausch,
                Preis = ausDatenbank.Preis,
                Te_er = ausDatenbank.Te_er,
                Te_la = ausDatenbank.Te_la,
                Te_lo = ausDatenbank.Te_lo,
                Zeit = ausDatenbank.Zeit,
                Anzahl = ausDatenbank.Anzahl,
                Arbeitsposnummer = ausDatenbank.Arbeitsposnummer,
                Einzelpreis = ausDatenbank.Einzelpreis,
                Ersatzteilnummer = ausDatenbank.Ersatzteilnummer,
                Lackart_id = ausDatenbank.Lackart_id,
                Reparaturart_id = ausDatenbank.Reparaturart_id,
                Lackpauschal = ausDatenbank.Lackpauschal
            };
        }
    }

    /// <summary>
    /// Export/Import Manuelle Kalkualation
    /// </summary>
    public class ManKalkEinstWorking : ErrorTextBasis
    {
        /// <summary>
        /// Shared by every method that touches the database; each one connects and disconnects it
        /// around its own reads or writes.
        /// </summary>
        private DatabaseEngine _dbEngine;

        private const string Filename = "EinstellungenManuelleKalkulation.xml";

        public ManKalkEinstWorking(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }
        /// <summary>
        /// All database reads happen in one connected block, and the connection is closed before
        /// any file work. The output always starts with the example record. Real rows follow only
        /// when at least one row with a non-zero Id remains; otherwise the file is written as
        /// Beispiel_EinstellungenManuelleKalkulation.xml in VerzeichnisTransfer instead of under
        /// the name from CreateFileName.
        /// </summary>
        public bool Export()
        {
            // Sample value that goes into Lackzeit of the example record.
            var lohnLackProStunde = 4;
            _dbEngine.Connect();

            var manKalkEinstItems = new EinstellungManuelleKalkulationDataAccess(_dbEngine).Load();
            var aktSettings = new SettingsFactory(_dbEngine).GetBasisSettings();

            var reparaturartList = new EinstellungManKalkReparaturartDataAccess(_dbEngine).Load();
            var lackartList = new EinstellungManKalkLackartDataAccess(_dbEngine).Load();

            _dbEngine.Disconnect();

            var filename = FileManipulation.CreateFileName(aktSettings.VerzeichnisTransfer, Filename, true, false);

            if (manKalkEinstItems != null && manKalkEinstItems.Count > 0)
            {
                manKalkEinstItems = manKalkEinstItems.FindAll(match => match.Id != 0);
            }


            var export = new ManKalkEinstItems();

            // Added first in every export. Import refuses a file whose only record has the title
            // Beispiel, and SaveToDatabase skips the Beispiel title group, so this record does not
            // reach the database.
            export.Items.Add(new ManKalkEinstItem
            {
                Titel = "Beispiel"
                ,
                Untertitel = "Beispiel"
                ,
                Name = "Beispiel",
                Arbeitsposnummer = "AP-111",
                Ersatzteilnummer = "ET-111",
                Te_er = "Beispiel Text zu Ersatzteil / Arbeitsposion",
                Te_lo = "Beispiel Text zum Mechanik",
                Te_la = "Beispiel Text zur Lackierung",
                Reparaturart = "E",
                Lackart = "LE",
                Anzahl = 0.5M,
                Einzelpreis = 1.5M,
                Preis = .75M,
                Lackpauschal = 329.99M,
                Lackzeit = lohnLackProStunde,
                Pausch = 277.88M,
                Zeit = 99.99M
            });

            // Tested again after the filter, because FindAll can leave an empty list, and that
            // case takes the example-only branch with the other file name.
            if (manKalkEinstItems != null && manKalkEinstItems.Count > 0)
            {
                foreach (var item in manKalkEinstItems)
                {
                    // Ids are turned into names through the lookup lists. When no entry matches or
                    // its name is empty, Reparaturart or Lackart stays null.
                    var repar = reparaturartList.Find(match => match.Id == item.Reparaturart_id);
                    var lack = lackartList.Find(match => match.Id == item.Lackart_id);

                    var manKalkEinstItem = new ManKalkEinstItem().ConvertFrom(item);
                    if (repar != null && !string.IsNullOrEmpty(repar.Name))
                    {
                        manKalkEinstItem.Reparaturart = repar.Name;
                    }

                    if (lack != null && !string.IsNullOrEmpty(lack.Name))
                    {
                        manKalkEinstItem.Lackart = lack.Name;
                    }

                    export.Items.Add(manKalkEinstItem);
                }
            }
            else
            {
                filename = Path.Combine(aktSettings.VerzeichnisTransfer, "Beispiel_EinstellungenManuelleKalkulation.xml");
            }
            XmlFileManipulation.SaveAsXmlFile(export, filename, true);

            // ErrorText also carries this success message, so callers read it after a true result
            // as well.
            ErrorText = "Datei \"" + Path.GetFileName(filename) + "\" wurde erstellt und liegt im Verzeichnis \"" + aktSettings.VerzeichnisTransfer +
                  "\" bereit.";

            // Success means the file exists after writing.
            var result = FileManipulation.FileExists(filename);
            return result;
        }

        /// <summary>
        /// Reads the transfer directory from the settings, lets the user pick XML files starting
        /// there and imports only the first chosen name. When GetFilenames returns false, nothing
        /// is imported and the method still returns true.
        /// </summary>
        public bool Import()
        {

            _dbEngine.Connect();
            var aktualSettings = new SettingsFactory(_dbEngine).GetBasisSettings();
            _dbEngine.Disconnect();

            var filenames = new List<string>();
            if (new OpenFileDialogStandard().GetFilenames("XML-Files|*.xml", aktualSettings.VerzeichnisTransfer, ref filenames, false))
            {
                return Import(filenames.First());
            }

            return true;
        }

        /// <summary>
        /// Checks go from cheap to costly: existence, non-empty content, a plain text search for
        /// the root element name, and only then deserialisation. Each failure returns false with a
        /// message in ErrorText. Exceptions from deserialising or saving are caught and turned into
        /// ErrorText as well.
        /// </summary>
        public bool Import(string filename)
        {
            if (!FileManipulation.FileExists(filename))
            {
                ErrorText = "Datei " + filename + " ist nicht vorhanden.";
                return false;
            }

            var xmlManKalkEinstString = XmlFileManipulation.LoadFromFile(filename);
            if (string.IsNullOrEmpty(xmlManKalkEinstString))
            {
                ErrorText = "Datei " + filename + " ist leer.";
                return false;
            }

            if (!xmlManKalkEinstString.Contains("<EinstellungManuelleKalk"))
            {
                ErrorText = "Datei " + filename + " hat ungültiges Format und konnte nicht importiert werden.";
                return false;
            }

            try
            {
                var importItems = XmlTransformation.TransformationToObject<ManKalkEinstItems>(xmlManKalkEinstString);
                if (importItems?.Items?.Count == 0)
                {
                    ErrorText = "Datei " + filename + " beinhaltet keine Daten.";
                    return false;
                }

                // Rejects a file with exactly one record titled Beispiel in any casing, which is
                // what an Export run without data produces. With two or more records, the example
                // stays in the list and SaveToDatabase skips it.
                if (importItems != null && importItems.Items.Count == 1)
                {
                    if (importItems.Items[0].Titel.ToLower() == "beispiel")
                    {
                        ErrorText = "Datei " + filename + " beinhaltet nur einen Beispielsatz und wird nicht importiert.";
                        return false;
                    }
                }

                return SaveToDatabase(importItems.Items);
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return false;
            }
        }

        /// <summary>
        /// Runs in one connection: it loads the lookup lists, deletes the existing Art rows, and
        /// then inserts the imported items as Art, Zone and Teil rows.
        /// </summary>
        private bool SaveToDatabase(List<ManKalkEinstItem> importItems)
        {
            if (importItems?.Count == 0)
            {
                ErrorText = "Die Liste importItems beinhaltet keine Daten." + Environment.NewLine + "Import wird nicht durchgeführt.";
                return false;
            }

            _dbEngine.Connect();

            var manKalkArtDataAccess = new EinstellungManKalkArtDataAccess(_dbEngine);
            var manKalkZoneDataAccess = new EinstellungManKalkZoneDataAccess(_dbEngine);
            var manKalkTeileDataAccess = new EinstellungManKalkTeilDataAccess(_dbEngine);

            var reparaturartList = new EinstellungManKalkReparaturartDataAccess(_dbEngine).Load();
            var lackartList = new EinstellungManKalkLackartDataAccess(_dbEngine).Load();

            var manKalkArtList = manKalkArtDataAccess.Load();
            // Deleted before new keys are requested, so the import replaces the loaded Art rows
            // rather than adding to them.
            manKalkArtDataAccess.Delete(manKalkArtList);

            var settingsDataAccess = new EinstellungenDataAccess(_dbEngine);

            // Each key is fetched once and then counted up locally. It advances only when the
            // engine reports an affected row, so a save that changes nothing leaves the same key
            // for the next Art or Zone.
            var newArtPrimaryKey = settingsDataAccess.GetNewPrimaryKey("T_MK_ART", "ID");
            var newZonePrimaryKey = settingsDataAccess.GetNewPrimaryKey("T_MK_ZONE", "ID");


            // 3 Durchläufe bis zu den Items
            // 1. --> Titel
            // 2. --> Untertitel
            // 3. --> Item
            var titelItems = importItems.OrderBy(export => export.Titel).GroupBy(export => export.Titel).ToList();
            // Each title group becomes one Art row. For example, items titled A, A and B give two
            // Art rows, with keys k and k+1 when both saves affect a row.
            for (var titelIndex = 0; titelIndex < titelItems.Count; titelIndex++)
            {
                // A title group named Beispiel in any casing is skipped together with its
                // subtitles and positions. A null title gives null here, so it is not equal and
                // gets imported.
                if (titelItems[titelIndex].Key?.ToLower() == "beispiel")
                {
                    continue;
                }

                var manKalkArtData = new EinstellungManKalkArtData
                {
                    Id = newArtPrimaryKey,
                    Name = titelItems[titelIndex].Key
                };
                manKalkArtDataAccess.Save(manKalkArtData);
                if (_dbEngine.RecordsAffectedNonQuery > 0)
                {
                    newArtPrimaryKey++;
                }

                // Within one title group the items are grouped again by Untertitel, and each
                // subgroup becomes a Zone row that points to its Art row through Art_id.
                var untertitelItems = titelItems[titelIndex].Where(export => export.Titel == titelItems[titelIndex].Key)
                    .OrderBy(export => export.Untertitel).GroupBy(export => export.Untertitel).ToList();
                for (var untertitelIndex = 0; untertitelIndex < untertitelItems.Count; untertitelIndex++)
                {
                    var manKalkZoneData = new EinstellungManKalkZoneData
                    {
                        Id = newZonePrimaryKey,
                        Art_id = manKalkArtData.Id,
                        Name = untertitelItems[untertitelIndex].Key
                    };
                    manKalkZoneDataAccess.Save(manKalkZoneData);
                    if (_dbEngine.RecordsAffectedNonQuery > 0)
                    {
                        newZonePrimaryKey++;
                    }
                    // Sorted by Name before numbering, so the Teil ids follow name order within
                    // the zone.
                    var positionItems = untertitelItems[untertitelIndex].Where(export => export.Untertitel == untertitelItems[untertitelIndex].Key)
                        .OrderBy(export => export.Name).ToList();
                    for (var posIndex = 0; posIndex < positionItems.Count; posIndex++)
                    {
                        // erste Eintrag ist immer gleich, die anderen werden eingetragenen
                        if (posIndex == 0)
                        {
                            // Each zone first gets a placeholder Teil with Id 0 and Name " _NEU",
                            // and real positions take Id posIndex + 1. A zone with three positions
                            // therefore gets Teil Ids 0, 1, 2 and 3, and numbering starts again in
                            // the next zone.
                            manKalkTeileDataAccess.Save(new EinstellungManKalkTeilData
                            {
                                Id = posIndex,
                                Zone_id = manKalkZoneData.Id,
                                Name = " _NEU"
                            });
                        }

                        // XML names are matched exactly against the lookup lists; an unmatched or
                        // missing name is saved as id 0.
                        var repar = reparaturartList.Find(match => match.Name == positionItems[posIndex].Reparaturart);
                        var lack = lackartList.Find(match => match.Name == positionItems[posIndex].Lackart);

                        var einstellungManKalkTeilData = new EinstellungManKalkTeilData
                        {
                            Id = posIndex + 1,
                            Zone_id = manKalkZoneData.Id,
                            Name = positionItems[posIndex].Name,
                            Lackzeit = positionItems[posIndex].Lackzeit,
                            Pausch = positionItems[posIndex].Pausch,
                            Preis = positionItems[posIndex].Preis,
                            Te_er = positionItems[posIndex].Te_er,
                            Te_la = positionItems[posIndex].Te_la,
                            Te_lo = positionItems[posIndex].Te_lo,
                            Zeit = positionItems[posIndex].Zeit,
                            Anzahl = positionItems[posIndex].Anzahl,
                            Arbeitsposnummer = positionItems[posIndex].Arbeitsposnummer,
                            Reparaturart_id = repar?.Id ?? 0,
                            Lackart_id = lack?.Id ?? 0,
                            Ersatzteilnummer = positionItems[posIndex].Ersatzteilnummer,
                            Einzelpreis = positionItems[posIndex].Einzelpreis,
                            Lackpauschal = positionItems[posIndex].Lackpauschal
                        };
                        manKalkTeileDataAccess.Save(einstellungManKalkTeilData);
                    }
                }
            }

            // The result does not depend on how many rows were saved; only an exception ends the
            // import early, and Import(string) catches it.
            _dbEngine.Disconnect();

            return true;
        }


    }
}
