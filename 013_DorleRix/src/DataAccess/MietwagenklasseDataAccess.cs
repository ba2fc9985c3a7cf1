/*
 * Reads and writes the rows of T_MIETWAGEN, each a GRUPPE with an optional amount BETR. Load
 * returns all rows sorted by GRUPPE. SaveMietwagenklassenGruppe uses that list to add a group only
 * when no row of the same name, ignoring case, exists yet. The protected On-methods build the SQL
 * for insert, update and delete. Each clears the engine parameters, binds the values and sets
 * CommandText before ExecuteNonQuery, with GRUPPE selecting the row for update and delete.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Zugriffklasse für die Mietwagenklassen.
    /// </summary>
    public class MietwagenklasseDataAccess : DataAccessBase<MietwagenklasseData>
    {
        #region Constructor
        public MietwagenklasseDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        #endregion

        #region Interface
        /// <summary>
        /// Holt die Mietwagenklassen.
        /// </summary>
        /// <returns></returns>
        public List<MietwagenklasseData> Load()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT GRUPPE, BETR ");
            sql.AppendLine("FROM T_MIETWAGEN ");
            sql.AppendLine("ORDER BY GRUPPE ");

            Engine.ClearParameters();

            // The result of ExecuteQuery is returned unchanged, with no replacement of a null or
            // empty result.
            return Engine.ExecuteQuery<MietwagenklasseData>(sql.ToString());
        }

        /// <summary>
        /// Füge einen Eintrag in der Tabelle T_MIETWAGEN wenn die Gruppe nicht enthalten ist.
        /// </summary>
        /// <param name="gruppe"></param>
        /// <param name="betrag"></param>
        public void SaveMietwagenklassenGruppe(string gruppe, decimal? betrag)
        {
            // A null or empty group is ignored, so no row without a name is written.
            if (string.IsNullOrEmpty(gruppe)) return;

            // Any exception while loading or inserting ends the method quietly, so the caller
            // cannot tell whether a row was added.
            try
            {
                MietwagenklasseData temp = new MietwagenklasseData { Gruppe = gruppe, Betr = betrag };
                // Existing rows are compared using the invariant culture and ignoring case, so a
                // call with "b" finds a stored "B" and nothing is inserted; rows with an empty
                // GRUPPE never match.
                MietwagenklasseData tempData = Load().Find(match => !string.IsNullOrEmpty(match.Gruppe) && match.Gruppe.Equals(temp.Gruppe, StringComparison.InvariantCultureIgnoreCase));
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
        protected override void OnInsert(MietwagenklasseData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO T_MIETWAGEN ( ");
            sql.AppendLine("    GRUPPE, BETR  ");
            sql.AppendLine(") VALUES ( ");
            sql.AppendLine("    :pGRUPPE, :pBETR ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(MietwagenklasseData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE  T_MIETWAGEN ");
            sql.AppendLine("SET     BETR = :pBETR ");
            // Only BETR changes and GRUPPE selects the row, so a group cannot be renamed through
            // an update.
            sql.AppendLine("WHERE   GRUPPE = :pGRUPPE ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(MietwagenklasseData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE FROM  T_MIETWAGEN ");
            sql.AppendLine("WHERE   GRUPPE = :pGRUPPE ");

            Engine.ClearParameters();
            Engine.SetValue("pGRUPPE", value.Gruppe);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }
        
        private void SetSqlParameters(MietwagenklasseData value)
        {
            Engine.SetValue("pGRUPPE", value.Gruppe);
            if (value.Betr != null)
            {
                Engine.SetValue("pBETR", value.Betr);
            }
            else
            {
                // A missing amount is bound as DBNull.Value so the column is written as SQL NULL.
                Engine.SetValue("pBETR", DBNull.Value);
            }
        }
        #endregion
    }
}
