/*
 * Looks up a branch's factoring settings for one factoring provider and falls back to that
 * provider's default row.
 */
using System.Linq;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class FilialeFactoringDataAccess : DataAccessBase<FilialeFactoringData>
    {
        public FilialeFactoringDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        public FilialeFactoringData Load(int filialeId, int factoringDienstleisterId)
        {
            StringBuilder sql = new StringBuilder();
            // The union combines the branch's own row with every STANDARD = 1 row of the provider.
            // "order by 3" sorts on STANDARD ascending, so a branch row with STANDARD 0 comes
            // before a default row and is the one returned. If only default rows exist, the first
            // of them is taken. With no rows at all, an empty FilialeFactoringData is returned.
            sql.AppendLine("select  FILIALE_ID, FACTORING_ID, STANDARD, KUNDENNR, PASSWORT, EMAILADRESSE ");
            sql.AppendLine("from    T_FILIALE_FACTORING ");
            sql.AppendLine("where   FILIALE_ID = :pFILIALE_ID ");
            sql.AppendLine("and     FACTORING_ID = :pFACTORING_ID ");
            sql.AppendLine("union ");
            sql.AppendLine("select  FILIALE_ID, FACTORING_ID, STANDARD, KUNDENNR, PASSWORT, EMAILADRESSE ");
            sql.AppendLine("from    T_FILIALE_FACTORING ");
            sql.AppendLine("where   FACTORING_ID = :pFACTORING_ID ");
            sql.AppendLine("and     STANDARD = 1 ");
            sql.AppendLine("order by  3");

            Engine.ClearParameters();
            Engine.SetValue("pFILIALE_ID", filialeId);
            Engine.SetValue("pFACTORING_ID", factoringDienstleisterId);

            var data = Engine.ExecuteQuery<FilialeFactoringData>(sql.ToString());
            if (data != null && data.Count > 0)
            {
                return data.FirstOrDefault() ?? new FilialeFactoringData();
            }

            return new FilialeFactoringData();
        }
    }
}
