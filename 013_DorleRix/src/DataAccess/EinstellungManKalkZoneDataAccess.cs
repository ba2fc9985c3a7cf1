/*
 * Reads and writes rows of T_MK_ZONE, each holding an ID, an ART_ID and a NAME. Load returns all
 * rows of one ART_ID sorted by NAME. OnInsert, OnUpdate and OnDelete override DataAccessBase
 * hooks. Each of them builds its SQL, clears the engine's parameters, binds values, places the
 * text in CommandText and then calls Engine.ExecuteNonQuery. Insert and update bind through the
 * shared SetSqlParameters, so both cut NAME to 50 characters before it reaches the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class EinstellungManKalkZoneDataAccess : DataAccessBase<EinstellungManKalkZoneData>
    {
        #region Lifecycle ***** (Constructor, Destructor, ...)
        public EinstellungManKalkZoneDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        #endregion  Lifecycle *****
        #region Öffentliche Methoden

        /// <summary>
        /// Lädt ein Object aus der Datenbank
        /// </summary>
        /// <param name="artId"></param>
        /// <returns></returns>
        public List<EinstellungManKalkZoneData> Load(int artId)
        {
            // The query keeps only the rows whose ART_ID equals the bound artId, and sorts them by
            // NAME so the list comes back alphabetically.
            var sbSql = new StringBuilder();
            sbSql.AppendLine("select ");
            sbSql.AppendLine("	ID, ");
            sbSql.AppendLine("	ART_ID, ");
            sbSql.AppendLine("	NAME ");
            sbSql.AppendLine("from T_MK_ZONE  ");
            sbSql.AppendLine("where ART_ID = :pART_ID ");
            sbSql.AppendLine("order by NAME  ");

            // The engine's parameter list is cleared before binding, so values bound by an earlier
            // statement on the same engine do not carry over into this one.
            Engine.ClearParameters();
            Engine.AddParameter("pART_ID", artId);
            return Engine.ExecuteQuery<EinstellungManKalkZoneData>(sbSql.ToString());
        }

        #endregion Öffentliche Methoden


        #region Protected overrides ***** (Methods)

        /// <summary>
        /// The row is matched on the pair ID and ART_ID. A value whose Art_id differs from the
        /// stored row therefore deletes nothing.
        /// </summary>
        protected override void OnDelete(EinstellungManKalkZoneData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("delete from T_MK_ZONE ");
            sbSql.AppendLine("where 	ID = :pID ");
            sbSql.AppendLine("and	    ART_ID = :pART_ID ");

            Engine.ClearParameters();
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pART_ID", value.Art_id);

            // ExecuteNonQuery takes no statement as an argument, so the SQL has to be in
            // CommandText before the call.
            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(EinstellungManKalkZoneData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("insert into T_MK_ZONE ( ");
            sbSql.AppendLine("	ID, ");
            sbSql.AppendLine("	ART_ID, ");
            sbSql.AppendLine("	NAME ");
            sbSql.AppendLine(") values ( ");
            sbSql.AppendLine("	:pID, ");
            sbSql.AppendLine("	:pART_ID, ");
            sbSql.AppendLine("	:pNAME ");
            sbSql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }
        /// <summary>
        /// Only NAME is changed. ID and ART_ID serve as the key, yet SetSqlParameters binds all
        /// three, so the where clause gets its values from the same call.
        /// </summary>
        protected override void OnUpdate(EinstellungManKalkZoneData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("update T_MK_ZONE ");
            sbSql.AppendLine("set ");
            sbSql.AppendLine("	NAME = :pNAME ");
            sbSql.AppendLine("where 	ID = :pID ");
            sbSql.AppendLine("and	    ART_ID = :pART_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override bool OnValidate(EinstellungManKalkZoneData value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The passed object itself is changed: a Name longer than 50 characters is cut in place,
        /// so the caller's object keeps the shortened name after saving. Example: a 60-character
        /// name is stored, and left on value, as its first 50 characters. Null, empty and shorter
        /// names are bound unchanged.
        /// </summary>
        private void SetSqlParameters(EinstellungManKalkZoneData value)
        {
            if (!string.IsNullOrEmpty(value.Name) &&
                value.Name.Length > 50)
            {
                value.Name = value.Name.Substring(0, 50);
            }

            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pART_ID", value.Art_id);
            Engine.SetValue("pNAME", value.Name);
        }
        #endregion Protected overrides *****
    }
}
