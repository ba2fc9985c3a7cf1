/*
 * Reads one row of T_GUZERTIFIKAT1 by GU_ID into a GutachtenZertifikat1Data object. The three
 * write hooks and the validation hook of DataAccessBase all throw NotSupportedException, so this
 * class can only load.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenZertifikat1DataAccess : DataAccessBase<GutachtenZertifikat1Data>
    {
        #region Konstruktor

        public GutachtenZertifikat1DataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion
        #region Datenabfrage

        /// <summary>
        /// Clears parameters left on the engine, binds the id as pGU_ID, runs the select and takes
        /// the first row. When no row matches, a new GutachtenZertifikat1Data is returned instead
        /// of null.
        /// </summary>
        public GutachtenZertifikat1Data Load(int gutachtenId)
        {
            var sqlstring = new StringBuilder();

            // Append without a line break works here because the trailing space already separates
            // select from the first column.
            sqlstring.Append("select ");
            sqlstring.AppendLine("	GU_ID, ");
            sqlstring.AppendLine("	INTERNAKTIV, ");
            sqlstring.AppendLine("	SENDAKTIV, ");
            sqlstring.AppendLine("	SPERRE, ");
            sqlstring.AppendLine("	GDATUM, ");
            sqlstring.AppendLine("	VUNR_ID, ");
            sqlstring.AppendLine("	FKZ, ");
            sqlstring.AppendLine("	ZERTNR, ");
            sqlstring.AppendLine("	ZERTSTATUS, ");
            sqlstring.AppendLine("	ZERTSTATUSTXT, ");
            sqlstring.AppendLine("	QCOK, ");
            sqlstring.AppendLine("	RENR, ");
            sqlstring.AppendLine("	ZERTSTATUS_ID ");
            sqlstring.AppendLine("from    T_GUZERTIFIKAT1 ");
            sqlstring.AppendLine("where 	GU_ID = :pGU_ID");

            this.Engine.ClearParameters();
            this.Engine.AddParameter("pGU_ID", gutachtenId);

            return this.Engine.ExecuteQuery<GutachtenZertifikat1Data>(sqlstring.ToString()).FirstOrDefault() ??
                   new GutachtenZertifikat1Data();
        }

        #endregion

        /// <summary>
        /// Deleting is refused for every value, as are inserting, updating and validating below.
        /// </summary>
        protected override void OnDelete(GutachtenZertifikat1Data value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(GutachtenZertifikat1Data value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(GutachtenZertifikat1Data value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(GutachtenZertifikat1Data value)
        {
            throw new NotSupportedException();
        }
    }
}
