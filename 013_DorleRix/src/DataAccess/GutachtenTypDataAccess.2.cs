/*
 * Reads T_GTYP rows, either one by ID or all of them, both built from a shared SELECT ... FROM
 * text to which Load(int) appends its WHERE clause.
 */
namespace DorleRix.DataAccess
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DorleRix.Basis;
    using DorleRix.Data;

    /// <summary>
    /// Dataaccess-Klasse für die T_GTYP Tabelle
    /// </summary>
    public class GutachtenTypDataAccess : DataAccessBase<GutachtenTypData>
    {
        /// <summary>
        /// A new StringBuilder is built on each get, so appending a WHERE clause for one query
        /// never leaks into the next.
        /// </summary>
        private StringBuilder SelectStatementWithFrom
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("SELECT ");
                builder.AppendLine("    ID, NAME, TYP_ID, GUBER, BETREFF ");
                builder.AppendLine("FROM    T_GTYP ");

                return builder;
            }
        }

        public GutachtenTypDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }

        public GutachtenTypData Load(int gTypId)
        {
            var builder = new StringBuilder();
            builder.Append(this.SelectStatementWithFrom);
            builder.AppendLine("WHERE   ID = :nID ");

            Engine.ClearParameters();
            Engine.AddParameter("nID", gTypId);
            // FirstOrDefault gives null when no row has that ID, unlike the FilialeVuKoop lookup,
            // which returns an empty object.
            return Engine.ExecuteQuery<GutachtenTypData>(builder.ToString()).FirstOrDefault();
        }

        public List<GutachtenTypData> Load()
        {
            var builder = new StringBuilder();
            // No ORDER BY is added, so the rows come back in whatever order the database returns
            // them.
            builder.Append(this.SelectStatementWithFrom);

            Engine.ClearParameters();
            return Engine.ExecuteQuery<GutachtenTypData>(builder.ToString());
        }
    }
}
