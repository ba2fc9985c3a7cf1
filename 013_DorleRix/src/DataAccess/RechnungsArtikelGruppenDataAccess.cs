/*
 * Loads every row of T_RG_ARTIKELGRUP ordered by ID, with no filter and no write operations.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class RechnungsArtikelGruppenDataAccess : DataAccessBase<RechnungsArtikelGruppenData>
    {
        public RechnungsArtikelGruppenDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }


        #region Public Methods
        public List<RechnungsArtikelGruppenData> Load()
        {
            List<RechnungsArtikelGruppenData> daten;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "select " );
            // The columns are appended without line breaks, so they form one line after SELECT.
            // The bare AppendLine then ends that line so that FROM starts on its own line.
            sb.Append( "ID, " );
            sb.Append( "NAME, " );
            sb.Append( "KONTO_NR, " );
            sb.Append( "PROZ, " );
            sb.Append( "FREMDK " );
            sb.AppendLine();
            sb.AppendLine( "from T_RG_ARTIKELGRUP " );
            sb.AppendLine( "order by ID " );

            Engine.ClearParameters();

            daten = Engine.ExecuteQuery<RechnungsArtikelGruppenData>(sb.ToString());
            // The engine's result is passed on unchanged, so an empty table yields whatever the
            // engine returns for no rows.
            return daten;
        }
        #endregion Public Methods
    }
}
