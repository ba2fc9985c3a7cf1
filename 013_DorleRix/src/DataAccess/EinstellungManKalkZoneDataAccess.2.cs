/*
 * Reads and writes rows of T_MK_ZONE, each belonging to one ART_ID. Load returns every zone of an
 * ART_ID sorted by NAME. The protected OnInsert, OnUpdate and OnDelete overrides each build one
 * statement, clear the engine's parameters, bind values, assign CommandText and then call
 * Engine.ExecuteNonQuery. Update and delete both identify a row by the pair ID and ART_ID.
 */
using System.Collections.Generic;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class EinstellungManKalkZoneDataAccess: DataAccessBase<EinstellungManKalkZoneData>
    {
        public EinstellungManKalkZoneDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        /// <summary>
        /// Returns the zones of the given ART_ID ordered by NAME; the list comes straight from
        /// Engine.ExecuteQuery, so an ART_ID without zones yields whatever that call returns for no
        /// rows.
        /// </summary>
        public List<EinstellungManKalkZoneData> Load(int artId)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select ");
            sql.AppendLine("	ID, ");
            sql.AppendLine("	ART_ID, ");
            sql.AppendLine("	NAME ");
            sql.AppendLine("from T_MK_ZONE  ");
            sql.AppendLine("where ART_ID = :pART_ID ");
            sql.AppendLine("order by NAME  ");

            // Clearing first keeps parameters bound by an earlier statement on the same engine
            // from being sent with this one.
            Engine.ClearParameters();
            Engine.AddParameter("pART_ID", artId);

            return Engine.ExecuteQuery<EinstellungManKalkZoneData>(sql.ToString());
        }

        protected override void OnDelete(EinstellungManKalkZoneData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("delete from T_MK_ZONE ");
            sql.AppendLine("where 	ID = :pID ");
            sql.AppendLine("and	    ART_ID = :pART_ID ");

            Engine.ClearParameters();
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pART_ID", value.Art_id);

            // ExecuteNonQuery gets no SQL argument; the statement is assigned to the inherited
            // CommandText just before it.
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(EinstellungManKalkZoneData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("insert into T_MK_ZONE ( ");
            sql.AppendLine("	ID, ");
            sql.AppendLine("	ART_ID, ");
            sql.AppendLine("	NAME ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("	:pID, ");
            sql.AppendLine("	:pART_ID, ");
            sql.AppendLine("	:pNAME ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(EinstellungManKalkZoneData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("update T_MK_ZONE ");
            sql.AppendLine("set ");
            // Only NAME changes; ID and ART_ID serve as the key and are bound only to find the
            // row.
            sql.AppendLine("	NAME = :pNAME ");
            sql.AppendLine("where 	ID = :pID ");
            sql.AppendLine("and	    ART_ID = :pART_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Shared by insert and update. It binds all three values, including pID and pART_ID, which
        /// the update uses only in its where clause.
        /// </summary>
        private void SetSqlParameters(EinstellungManKalkZoneData value)
        {
            // A name longer than 50 characters is cut to its first 50, so 62 characters become 50.
            // This also changes value.Name on the caller's object. Null or empty names pass
            // through unchanged.
            if (!string.IsNullOrEmpty(value.Name) && value.Name.Length > 50)
            {
                value.Name = value.Name.Substring(0, 50);
            }

            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pART_ID", value.Art_id);
            Engine.SetValue("pNAME", value.Name);
        }
    }
}
