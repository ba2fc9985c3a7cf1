/*
 * Finds the calculation file stored for a Gutachten and returns either its path or its contents as
 * Base64 text. Each lookup reads the calculation source record, the basis settings and the
 * Gutachten row through the shared DatabaseEngine. It then probes fixed file names under the
 * configured directories and takes the first file that exists. The source id from the record
 * decides which directories and file names are probed. The engine is connected only for the length
 * of a lookup when the caller has not connected it, and is otherwise left as found.
 */
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Settings;
using LormeMex.Gutachten;
using System.IO;
using CombiPlusBasis.Common;
using CombiPlusCore;

namespace LormeMex.DAT.Common
{
    public class DatFileLoader
    {
        /// <summary>
        /// Shared by every lookup; with the second constructor it belongs to the caller, who may
        /// already hold it connected.
        /// </summary>
        readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Builds a private engine from the database name, so lookups open and close connections on
        /// it as needed.
        /// </summary>
        public DatFileLoader(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        public DatFileLoader(DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
        }

        /// <summary>
        /// lädt den Inhalt der DAT-Daten
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="dateiInhalt">Datei-Inhalt</param>
        /// <param name="quelleId">Kalkulationsquelle</param>
        /// <returns>bei Erfolg true s.a. dateiInhalt</returns>
        public bool LoadtDatDateiInhalt(int gutachtenId, out string dateiInhalt, out int quelleId)
        {
            dateiInhalt = string.Empty;
            
            var datDatenDateiname = GetDatDateiname(gutachtenId, out quelleId);
           
            if (!string.IsNullOrEmpty(datDatenDateiname))
            {
                // An existing but empty file gives an empty Base64 string, so the method returns
                // false even though a file was found; quelleId is set in either case.
                dateiInhalt = System.Convert.ToBase64String(FileManipulation.LoadFromBinaryFile(datDatenDateiname));
            }

            return !string.IsNullOrEmpty(dateiInhalt);
        }

        /// <summary>
        /// liefert den vollen Pfad inklusive Dateiname
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="quelleId">Quelle der DAT-Kalkulation</param>
        /// <returns>Dateiname</returns>
        private string GetDatDateiname(int gutachtenId, out int quelleId)
        {
            quelleId = 0;

            var wasConnected = false;
            // The flag records that this call opened the connection, so the finally block closes
            // only a connection it opened and a caller's open connection survives.
            if (!_dbEngine.IsConnected)
            {
                _dbEngine.Connect();
                wasConnected = true;
            }
            
            try
            {
                var kalkulationsquelle = new GutachtenDatenquelleDataAccess(_dbEngine).GetQuelleKalkulation(gutachtenId);
                // Without a source record quelleId stays 0 and the result is empty; since source
                // id 0 also selects the second branch below, callers cannot tell the two cases
                // apart by quelleId alone.
                if (kalkulationsquelle != null)
                {
                    var basisSetting = new SettingsFactory(_dbEngine).GetBasisSettings();
                    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                    quelleId = kalkulationsquelle.QuelleId;
                    if (quelleId == 2) // Audatex Offline
                    {
                        // The two directory values are concatenated directly, so any separator
                        // between them must already be part of the stored values.
                        var path = basisSetting.VerzeichnisPdf + gutachten.VerzeichnisPdf;
                        var dateiListe = FileManipulation.GetDateiListe(path, "*.szf");
                        if (dateiListe != null && dateiListe.Count > 0)
                        {
                            // The first entry returned by the listing is taken and any further
                            // matching files are ignored.
                            var dateiname = Path.Combine(path, dateiListe[0]);
                            return dateiname;
                        }
                    }
                    else if (quelleId == 4 || quelleId == 0) // DAT
                    {
                        // Probe order is DATVin.xml, then the name derived from GuNummer, then
                        // DATKalk.xml, then DATBewertung.xml; the first that exists wins, so
                        // adding a file higher in this list changes which one is loaded.
                        var path = Path.Combine(basisSetting.VerzeichnisPdf, gutachten.VerzeichnisDat);
                        var dateiname = Path.Combine(path, "DATVin.xml");
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                        dateiname = Path.Combine(path, GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer));
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                        dateiname = Path.Combine(path, "DATKalk.xml");
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                        dateiname = Path.Combine(path, "DATBewertung.xml");
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                    }
                    else if (quelleId == 10) // DAT Altedex
                    {
                        var dateiname = Path.Combine(basisSetting.VerzeichnisPdf, gutachten.VerzeichnisAltedex, GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer));
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                    }
                }
                // Reached for unlisted source ids and whenever none of the probed files exists.
                return string.Empty;
            }
            finally
            {
                if (wasConnected) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Same lookup as GetDatDateiname but without the DATVin.xml probe and without a branch for
        /// source 2, so for that source the result is empty while quelleId still reports 2.
        /// </summary>
        public string GetDatDateinameCopart(int gutachtenId, out int quelleId)
        {
            quelleId = 0;

            var wasConnected = false;
            if (!_dbEngine.IsConnected)
            {
                _dbEngine.Connect();
                wasConnected = true;
            }

            try
            {
                var kalkulationsquelle = new GutachtenDatenquelleDataAccess(_dbEngine).GetQuelleKalkulation(gutachtenId);
                if (kalkulationsquelle != null)
                {
                    var basisSetting = new SettingsFactory(_dbEngine).GetBasisSettings();
                    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                    quelleId = kalkulationsquelle.QuelleId;
                    if (quelleId == 4 || quelleId == 0) // DAT
                    {
                        var path = Path.Combine(basisSetting.VerzeichnisPdf, gutachten.VerzeichnisDat);
                        var dateiname = Path.Combine(path, GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer));
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                        dateiname = Path.Combine(path, "DATKalk.xml");
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                        dateiname = Path.Combine(path, "DATBewertung.xml");
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                    }
                    else if (quelleId == 10) // DAT Altedex
                    {
                        var dateiname = Path.Combine(basisSetting.VerzeichnisPdf, gutachten.VerzeichnisAltedex, GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer));
                        if (FileManipulation.FileExists(dateiname)) return dateiname;
                    }
                }
                return string.Empty;
            }
            finally
            {
                if (wasConnected) _dbEngine.Disconnect();
            }
        }
    }
}
