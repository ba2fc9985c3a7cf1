/*
 * Reads the access data stored for one company and branch from T_EGUB_ZUGANGSDATEN, matching
 * FIRMA_ID and FILIALE_ID together.
 */
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugrifffunktionen für die Datenbanktabelle
    /// ObrilixEgubZugangsdaten
    /// </summary>
    public class ObrilixEgubZugangsdatenDataAccess : DataAccessBase<ObrilixEgubZugangsdatenData>
    {
        #region Konstruktoren

        public ObrilixEgubZugangsdatenDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        #region public Funktionen

        /// <summary>
        /// Zugangsdaten für eine Firma/Filiale lesen
        /// </summary>
        /// <param name="firmaId"></param>
        /// <param name="filialeId"></param>
        /// <returns>ObrilixEgubZugangsdatenData</returns>
        public ObrilixEgubZugangsdatenData Load(int firmaId, int filialeId)
        {
            // Returns the first matching row, or a new empty ObrilixEgubZugangsdatenData when the
            // query gives null or no rows, so callers never get null. The query has no ORDER BY,
            // so if several rows share the pair, the database decides which comes first.
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("SELECT ");
            // These columns are not aliased, so the result carries the raw column names into
            // ExecuteQuery.
            commandText1.AppendLine("    FIRMA_ID, FILIALE_ID, BUERONR, PI_BUERONR, PI_NR, PI_PW, MAHNCODE_ID, ARTIKEL_ID, VORGANGSART_ID, KONTO_ID ");
            commandText1.AppendLine("FROM    T_EGUB_ZUGANGSDATEN ");
            commandText1.AppendLine("WHERE   FIRMA_ID = :pFIRMA_ID ");
            commandText1.AppendLine("AND     FILIALE_ID = :pFILIALE_ID ");
            ////
            Engine.ClearParameters();
            Engine.AddParameter("pFIRMA_ID", firmaId);
            Engine.AddParameter("pFILIALE_ID", filialeId);
            ////
            var lst = Engine.ExecuteQuery<ObrilixEgubZugangsdatenData>(commandText1.ToString());
            if (lst != null && lst.Count > 0)
            {
                return lst.First();
            }
            return new ObrilixEgubZugangsdatenData();
        }
        #endregion

    }
}
