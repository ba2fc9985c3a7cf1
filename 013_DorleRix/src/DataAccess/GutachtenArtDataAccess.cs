/*
 * Reads report types from T_ART_GU, either one by its ID or the whole table. Both loaders start
 * from the full column list in SelectStatementWithFrom and let Engine.ExecuteQuery turn the result
 * rows into GutachtenArtData objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugriff auf die Vorgangsarten 
    /// </summary>
    public class GutachtenArtDataAccess : DataAccessBase<GutachtenArtData>
    {
        #region Öffentliche Methoden

        /// <summary>
        /// Gibt eine Vorgangsart anhand des Key-Feldes zurück
        /// </summary>
        /// <param name="vorgangsArtId"></param>
        /// <returns></returns>
        public GutachtenArtData Load(int vorgangsArtId)
        {
            // FirstOrDefault is applied without a fallback, so an ID with no row gives null.
            // Callers must check for null before using the result.
            var sbSql = new StringBuilder();
            sbSql.Append(SelectStatementWithFrom);
            sbSql.AppendLine("WHERE   ID = :nID ");

            Engine.ClearParameters();
            Engine.AddParameter("nID", vorgangsArtId);
            return Engine.ExecuteQuery<GutachtenArtData>(sbSql.ToString()).FirstOrDefault();
        }

        /// <summary>
        /// Gibt eine Liste mit Vorgangsarten zurück
        /// </summary>
        /// <returns></returns>
        public List<GutachtenArtData> Load()
        {
            // There is no where clause and no ordering. Every row comes back, including those
            // whose INAKTIV column is set, in whatever order the database returns them.
            var sbSql = new StringBuilder();
            sbSql.Append(SelectStatementWithFrom);

            Engine.ClearParameters();
            return Engine.ExecuteQuery<GutachtenArtData>(sbSql.ToString());
        }

        #endregion Öffentliche Methoden

        #region Private Methoden

        /// <summary>
        /// Select-Methode mit allen Tabellenspalten und from
        /// </summary>
        private StringBuilder SelectStatementWithFrom
        {
            // Each access builds a new StringBuilder, and the loaders copy its text with Append.
            // Adding a where clause for one query therefore does not change the statement of the
            // next. The column list ends without a trailing comma, directly before FROM.
            get
            {
                var sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT ");
                sbSql.AppendLine("    ID, NAME, ");
                sbSql.AppendLine("    SCART_ID, GTYP_ID, UEBER, BETREFF, DRUCK_ID, DECKBL_ID, TT1_ID, TT2_ID, FOTO_ID, RG_ID, TT3_ID, ");
                sbSql.AppendLine("    FAHRZEUG_ID, KURZ, DATEV, FZBW_ID, ERTEILER, FZ2, DYERGEBNIS_ID, REPR, REPR_ERG, ADR_ID, ");
                sbSql.AppendLine("    TT1KAT_ID, TT2KAT_ID, TT3KAT_ID, INHALTSV, IDK1, IDK2, HAGEL, SCART_DEVK_ID, GRUNDDEDIT, BVSK, USFR, ");
                sbSql.AppendLine("    FREMDKOSTEN, CMSPERRE, OBRILIX, AKTENLAGE, SCHADENAPP, GKATEGORIE, ABRECHNUNG, ERGEBNIS_OHNE_PFLICHTFELD, ");
                sbSql.AppendLine("    ANDRUCK_BEWERTUNG, INAKTIV ");
                sbSql.AppendLine("FROM    T_ART_GU ");
                return sbSql;
            }
        }
        public GutachtenArtDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        protected override void OnDelete(GutachtenArtData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(GutachtenArtData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnUpdate(GutachtenArtData value)
        {
            throw new NotImplementedException();
        }

        protected override bool OnValidate(GutachtenArtData value)
        {
            throw new NotImplementedException();
        }

        #endregion Private Methoden
    }
}
