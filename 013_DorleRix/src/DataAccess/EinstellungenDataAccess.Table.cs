/*
 * Reads and writes program settings kept as ID/value rows in two tables: T_EINST_INT for integers
 * and T_EINST_STR for strings. It also offers helpers for the log folder, the currency label, the
 * current T_MWST value, new primary keys and column existence. LoadAllSettings fills both cached
 * lists, which GetIntWert, GetStringWert and the CheckAndSaveValue overloads then search by ID.
 * Saving compares against that cache and issues an update only when a value differs, or an insert
 * when the ID is missing. The public getters fall back to GetEinstellungData while _isLoaded is
 * false, and every query clears the shared Engine's parameters before adding its own.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using Gupta.SQLBase.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DorleRix.DataAccess
{
    public partial class EinstellungenDataAccess : DataAccessBase<EinstellungData>
    {

        /// <summary>
        /// Marks the settings as loaded and starts from a new EinstellungData before reading both
        /// tables, so the public getters stop falling back to GetEinstellungData.
        /// </summary>
        private void LoadAllSettings()
        {
            _isLoaded = true;
            _einstellungData = new EinstellungData();

            _listIntEinstellungen = LoadIntSettings();
            _listStrEinstellungen = LoadStringSettings();
        }

        #region Loader für Einzelne Tabelle

        /// <summary>
        /// The rows come back ordered by ID and become _listIntEinstellungen, the cache that every
        /// later lookup and change check is compared against.
        /// </summary>
        private List<EinstellungIntData> LoadIntSettings()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    ID, BEZEICHNUNG, WERT ");
            sb.AppendLine("FROM T_EINST_INT ");
            sb.AppendLine("ORDER BY ID ");

            // Clears parameters left on the shared Engine by an earlier call, since this query
            // takes none.
            Engine.ClearParameters();

            return Engine.ExecuteQuery<EinstellungIntData>(sb.ToString());
        }

        /// <summary>
        /// Searches the cached list one entry at a time; an unknown ID, or a cache that is null or
        /// empty, yields 0, so a missing setting reads the same as a stored 0.
        /// </summary>
        private int GetIntWert(int id)
        {
            if (_listIntEinstellungen != null && _listIntEinstellungen.Count > 0)
            {
                var einstellung = _listIntEinstellungen.Find(match => match.Id == id);
                if (einstellung != null)
                {
                    return einstellung.Wert;
                }
            }

            return 0;
        }


        private List<EinstellungStrData> LoadStringSettings()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    ID, BEZEICHNUNG, WERT ");
            sb.AppendLine("FROM T_EINST_STR ");
            sb.AppendLine("ORDER BY ID ");

            Engine.ClearParameters();

            return Engine.ExecuteQuery<EinstellungStrData>(sb.ToString());
        }

        /// <summary>
        /// Same lookup for text; a missing row and a null WERT both come back as an empty string,
        /// so callers never receive null.
        /// </summary>
        private string GetStringWert(int id)
        {
            if (_listStrEinstellungen != null && _listStrEinstellungen.Count > 0)
            {
                var einstellung = _listStrEinstellungen.Find(match => match.Id == id);
                if (einstellung != null)
                {
                    return einstellung.Wert ?? string.Empty;
                }
            }

            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Uses ProgOrdner_Ordner, or the process's current directory when that is empty, passes it
        /// through CheckBackslash and then appends zusatzOrdner unchanged; EmailTextDataAccess, for
        /// example, passes @"XML-LOGFILES\".
        /// </summary>
        public string GetLogOrdner(string zusatzOrdner)
        {
            if (!_isLoaded)
            {
                _einstellungData = GetEinstellungData();
            }

            var path = _einstellungData.ProgOrdner_Ordner;

            if (string.IsNullOrEmpty(path))
            {
                path = Directory.GetCurrentDirectory();
            }
            path = path.CheckBackslash();
            if (!string.IsNullOrEmpty(zusatzOrdner))
            {
                path += zusatzOrdner;
            }
            return path;
        }

        /// <summary>
        /// Maps ErgebnisVariablen_Waehrung: 1 gives " €", 2 gives no label, and any other value, 0
        /// included, gives " EUR"; both labels start with a space.
        /// </summary>
        public string GetWaehrungskennzeichen()
        {
            if (!_isLoaded)
            {
                _einstellungData = GetEinstellungData();
            }

            switch (_einstellungData.ErgebnisVariablen_Waehrung)
            {
                case 1:
                    return " €";
                case 2:
                    return string.Empty;
                default:
                    return " EUR";
            }
        }

        /// <summary>
        /// Selects the T_MWST rows whose SEIT is on or before today, newest first, so the first row
        /// returned holds the latest rate already in effect and rows dated in the future are
        /// ignored.
        /// </summary>
        public decimal GetMwstCurrent()
        {
            Engine.ClearParameters();
            Engine.AddParameter("pDATE", DateTime.Now.Date);
            return Engine.ExecuteSingleQuery<decimal>("select WERT from T_MWST where SEIT <= :pDATE order by SEIT desc ");

        }

        /// <summary>
        /// Returns -99 when either name is empty. Otherwise it reads the table's counter from
        /// T_PKEY, adds one and writes it back, so a stored 41 yields 42 and T_PKEY then holds 42.
        /// Without a counter row it falls back to one more than the largest positive key in the
        /// column itself, and no T_PKEY row is created; -1 comes back if neither path produces a
        /// key.
        /// </summary>
        public int GetNewPrimaryKey(string tableName, string columnName)
        {
            if (string.IsNullOrEmpty(tableName) || string.IsNullOrEmpty(columnName))
                return -99;

            var newKey = -1;

            Engine.Command.CommandText = "select PKEY from T_PKEY where TAB_NAME = :pTABNAME ";
            Engine.ClearParameters();
            Engine.AddParameter("pTABNAME", tableName);
            var reader = Engine.ExecuteReader();
            var found = reader != null && reader.Read();
            if (found)
                newKey = reader.GetInt32(0);
            // The reader is closed before the same Engine command is reused for the update.
            reader?.Close();
            if (found)
            {
                newKey++;
                Engine.Command.CommandText = "update T_PKEY set PKEY = :pPKEY where TAB_NAME = :pTABNAME ";
                Engine.ClearParameters();
                Engine.AddParameter("pTABNAME", tableName);
                Engine.AddParameter("pPKEY", newKey);
                Engine.ExecuteNonQuery();
            }

            // Runs only when no counter row was found; both names are checked with IsSqlIdentifier
            // because they go into the SQL text itself instead of being passed as parameters.
            if (newKey < 0 && IsSqlIdentifier(tableName) && IsSqlIdentifier(columnName))
            {
                // @ISNA turns a NULL MAX, meaning no positive key exists yet, into 0, so the first
                // key is 1; existing keys 3 and 8 would give 9.
                Engine.Command.CommandText = $"select @IF( @ISNA( MAX( {columnName} ) ), 0, MAX( {columnName} ) ) + 1 from {tableName} where {columnName} > 0 ";
                Engine.ClearParameters();
                reader = Engine.ExecuteReader();
                if (reader != null && reader.Read())
                {
                    newKey = reader.GetInt32(0);
                }
                reader?.Close();
            }

            return newKey;
        }

        /// <summary>
        /// Accepts letters, digits and _ # @ $, not starting with a digit, with at most one
        /// dot-separated qualifier, so "OWNER.T_TAB" passes while a name with spaces, quotes or a
        /// second dot does not.
        /// </summary>
        private static bool IsSqlIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name)
                && Regex.IsMatch(name, @"^[A-Za-z_#@$][A-Za-z0-9_#@$]*(\.[A-Za-z_#@$][A-Za-z0-9_#@$]*)?$");
        }

        public string GetBrowserPfad()
        {
            if (!_isLoaded)
            {
                _einstellungData = GetEinstellungData();
            }

            // Returned as stored, without the empty-value fallback that GetLogOrdner applies.
            return _einstellungData.Pfad_Internetbrowser;
        }


        /// <summary>
        /// Counts matching rows in the SYSCOLUMNS catalog for the given table and column names; any
        /// count above zero means the column exists.
        /// </summary>
        public bool CheckExistColumnName(string columnName, string tableName)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT COUNT(*) ");
            sb.AppendLine("FROM SYSCOLUMNS ");
            sb.AppendLine("WHERE TBNAME = :pTBNAME ");
            sb.AppendLine("AND NAME = :pNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pTBNAME", tableName);
            Engine.AddParameter("pNAME", columnName);

            var count = Engine.ExecuteSingleQuery<int>(sb.ToString());

            return (count.CompareTo(0) > 0);
        }

        #region Basis Functions

        protected override bool OnValidate(EinstellungData value)
        {
            // Any non-null settings object is accepted; its individual values are not checked.
            return value != null;
        }

        protected override void OnInsert(EinstellungData value)
        {
            // Inserting is a no-op for settings; rows are created only by the per-value saves
            // reached through OnUpdate.
            return;
        }

        protected override void OnUpdate(EinstellungData value)
        {
            SaveAllValues();
        }

        #endregion

        #region Settings

        /// <summary>
        /// Updates only when the cached value differs and inserts when the ID is missing; when the
        /// cache is null or empty nothing is written at all, so LoadAllSettings must have found
        /// rows first.
        /// </summary>
        private void CheckAndSaveValue(int id, int wert)
        {
            if (_listIntEinstellungen != null && _listIntEinstellungen.Count > 0)
            {
                var einstellung = _listIntEinstellungen.Find(match => match.Id == id);
                if (einstellung != null)
                {
                    if (einstellung.Wert != wert)
                    {
                        Update_T_EINST_INT(id, wert);
                    }
                }
                else
                {
                    Insert_T_EINST_INT(id, wert);
                }
            }
        }

        /// <summary>
        /// Booleans are stored as 1 or 0, and a stored value counts as true only when it is exactly
        /// 1; a stored 2 with wert false therefore compares equal and is left untouched.
        /// </summary>
        private void CheckAndSaveValue(int id, bool wert)
        {
            if (_listIntEinstellungen != null && _listIntEinstellungen.Count > 0)
            {
                var einstellung = _listIntEinstellungen.Find(match => match.Id == id);
                if (einstellung != null)
                {
                    if (einstellung.Wert.Equals(1) != wert)
                    {
                        Update_T_EINST_INT(id, wert ? 1 : 0);
                    }
                }
                else
                {
                    Insert_T_EINST_INT(id, wert ? 1 : 0);
                }
            }
        }

        private void CheckAndSaveValue(int id, string wert)
        {
            if (_listStrEinstellungen != null && _listStrEinstellungen.Count > 0)
            {
                var einstellung = _listStrEinstellungen.Find(match => match.Id == id);
                if (einstellung != null)
                {
                    // The comparison is ordinal, so a stored null and an empty wert count as
                    // different and trigger an update.
                    if (!string.Equals(einstellung.Wert, wert))
                    {
                        Update_T_EINST_STR(id, wert);
                    }
                }
                else
                {
                    Insert_T_EINST_STR(id, wert);
                }
            }
        }

        private int Update_T_EINST_INT(int id, int wert)
        {
            Engine.ClearParameters();
            Engine.SetValue("pID", id);
            Engine.SetValue("pWERT", wert);
            CommandText = "update T_EINST_INT set WERT = :pWERT where  ID = :pID ";
            // Passes back whatever ExecuteNonQuery reports for the update.
            return Engine.ExecuteNonQuery();
        }

        private int Update_T_EINST_STR(int id, string wert)
        {
            Engine.ClearParameters();
            Engine.SetValue("pID", id);
            Engine.SetValue("pWERT", wert);
            CommandText = "update T_EINST_STR set WERT = :pWERT where  ID = :pID ";
            return Engine.ExecuteNonQuery();
        }

        private int Insert_T_EINST_INT(int id, int wert)
        {
            Engine.ClearParameters();
            Engine.SetValue("pID", id);
            Engine.SetValue("pWERT", wert);
            // New rows get the fixed description 'auto-insert' because callers supply only the ID
            // and the value.
            CommandText = "insert into T_EINST_INT ( ID, WERT, BEZEICHNUNG ) values ( :pID, :pWERT, 'auto-insert' ) ";
            return Engine.ExecuteNonQuery();
        }

        private int Insert_T_EINST_STR(int id, string wert)
        {
            Engine.ClearParameters();
            Engine.SetValue("pID", id);
            Engine.SetValue("pWERT", wert);
            CommandText = "insert into T_EINST_STR ( ID, WERT, BEZEICHNUNG ) values ( :pID, :pWERT, 'auto-insert' ) ";
            return Engine.ExecuteNonQuery();
        }
        #endregion
    }
}
