/*
 * Reads report types from T_ART_GU, either one by ID or the whole table, using a shared column
 * list and FROM clause.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenArtDataAccess : DataAccessBase<GutachtenArtData>
    {
        /// <summary>
        /// Builds a fresh StringBuilder on each read, so the WHERE that Load appends never carries
        /// over into the next query.
        /// </summary>
        private StringBuilder SelectStatementWithFrom
        {
            get
            {

                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendLine("SELECT ");
                sqlSelect.AppendLine("    ID, NAME, ");
                sqlSelect.AppendLine("    SCART_ID, GTYP_ID, UEBER, BETREFF, DRUCK_ID, DECKBL_ID, TT1_ID, TT2_ID, FOTO_ID, RG_ID, TT3_ID, ");
                sqlSelect.AppendLine("    FAHRZEUG_ID, KURZ, DATEV, FZBW_ID, ERTEILER, FZ2, DYERGEBNIS_ID, REPR, REPR_ERG, ADR_ID, ");
                sqlSelect.AppendLine("    TT1KAT_ID, TT2KAT_ID, TT3KAT_ID, INHALTSV, IDK1, IDK2, HAGEL, SCART_DEVK_ID, GRUNDDEDIT, BVSK, USFR, ");
                sqlSelect.AppendLine("    FREMDKOSTEN, CMSPERRE, OBRILIX, AKTENLAGE, SCHADENAPP, GKATEGORIE, ABRECHNUNG, ERGEBNIS_OHNE_PFLICHTFELD, ");
                sqlSelect.AppendLine("    ANDRUCK_BEWERTUNG, INAKTIV ");

                sqlSelect.AppendLine("FROM    T_ART_GU ");

                return sqlSelect;
            }
        }

        public GutachtenArtDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        /// <summary>
        /// Returns null when no row has this ID, unlike the loaders in the other classes, which
        /// fall back to an empty object.
        /// </summary>
        public GutachtenArtData Load(int vorgangsArtId)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Append(SelectStatementWithFrom);
            sqlSelect.AppendLine("WHERE   ID = :nID ");

            Engine.ClearParameters();
            Engine.AddParameter("nID", vorgangsArtId);

            return Engine.ExecuteQuery<GutachtenArtData>(sqlSelect.ToString()).FirstOrDefault();
        }

        /// <summary>
        /// Returns every row with no where clause or ordering, so the list comes in whatever order
        /// the database delivers. Parameters are still cleared so that none left from an earlier
        /// call is bound to this statement.
        /// </summary>
        public List<GutachtenArtData> Load()
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Append(SelectStatementWithFrom);

            Engine.ClearParameters();

            return Engine.ExecuteQuery<GutachtenArtData>(sqlSelect.ToString());
        }
    }
}
