/*
 * Manages T_NUTZAUSFALL, a table of groups (GRUPPE), each with an optional amount (BETR). Load
 * reads all rows in GRUPPE order. SaveNutzungsausfallGruppe checks that list and inserts a new
 * group only if its name is not yet present in any letter case. The insert, update and delete
 * overrides clear the engine parameters, bind the values, set CommandText and run ExecuteNonQuery,
 * with GRUPPE identifying the row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Zugriffklasse für den Nutzungsausfall.
    /// </summary>
    public class NutzungsausfallDataAccess : DataAccessBase<NutzungsausfallData>
    {
        #region Constructor
        public NutzungsausfallDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        #endregion

        #region Interface
        /// <summary>
        /// Holt die Nutzungsausfälle.
        /// </summary>
        /// <returns></returns>
        public List<NutzungsausfallData> Load()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT GRUPPE, BETR ");
            sql.AppendLine("FROM T_NUTZAUSFALL ");
            sql.AppendLine("ORDER BY GRUPPE ");

            Engine.ClearParameters();

            // The query result is passed straight through, without turning a null or empty result
            // into a new list.
            return Engine.ExecuteQuery<NutzungsausfallData>(sql.ToString());
        }

        /// <summary>
        /// Füge einen Eintrag in der Tabelle T_NUTZAUSFALL wenn die Gruppe nicht enthalten ist.
        /// </summary>
        /// <param name="gruppe"></param>
        /// <param name="betrag"></param>
        public void SaveNutzungsausfallGruppe(string gruppe, decimal? betrag)
        {
            // Without a group name nothing is stored and no query runs.
            if (string.IsNullOrEmpty(gruppe)) return;

            // Exceptions from Load or SaveOnlyInsert are caught and dropped, so the method returns
            // normally whether or not a row was added.
            try
            {
                NutzungsausfallData temp = new NutzungsausfallData { Gruppe = gruppe, Betr = betrag };
                // The match ignores case under the invariant culture. If "a" is given and "A" is
                // stored, tempData is that row, so no insert follows and the given betrag is not
                // applied to it.
                NutzungsausfallData tempData = Load().Find(match => !string.IsNullOrEmpty(match.Gruppe) && match.Gruppe.Equals(temp.Gruppe, StringComparison.InvariantCultureIgnoreCase));
                if (tempData == null)
                {
                    SaveOnlyInsert(temp);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Implementation
        protected override void OnInsert(NutzungsausfallData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO T_NUTZAUSFALL ( ");
            sql.AppendLine("    GRUPPE, BETR  ");
            sql.AppendLine(") VALUES ( ");
            sql.AppendLine("    :pGRUPPE, :pBETR ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(NutzungsausfallData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE  T_NUTZAUSFALL ");
            // BETR is the only column written and a row is found by GRUPPE, so a group name itself
            // cannot be changed here.
            sql.AppendLine("SET     BETR = :pBETR ");
            sql.AppendLine("WHERE   GRUPPE = :pGRUPPE ");

            // Parameters left from an earlier command on this Engine are cleared before the new
            // ones are bound.
            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(NutzungsausfallData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE FROM  T_NUTZAUSFALL ");
            sql.AppendLine("WHERE   GRUPPE = :pGRUPPE ");

            Engine.ClearParameters();
            Engine.SetValue("pGRUPPE", value.Gruppe);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }
        
        private void SetSqlParameters(NutzungsausfallData value)
        {
            Engine.SetValue("pGRUPPE", value.Gruppe);
            if (value.Betr != null)
            {
                Engine.SetValue("pBETR", value.Betr);
            }
            else
            {
                // A null Betr is sent as DBNull.Value so the database stores NULL for the amount.
                Engine.SetValue("pBETR", DBNull.Value);
            }
        }
        #endregion
    }
}
