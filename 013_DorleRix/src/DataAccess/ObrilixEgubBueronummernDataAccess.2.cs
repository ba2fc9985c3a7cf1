/*
 * Reads the T_EGUB_BUERONUMMERN rows for one BUERONR and returns all matches as a list rather than
 * a single object.
 */
namespace DorleRix.DataAccess
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DorleRix.Basis;
    using DorleRix.Data;

    /// <summary>
    /// Dataaccess-Klasse für die T_EGUB_BUERONUMMERN Tabelle
    /// </summary>
    public class ObrilixEgubBueronummernDataAccess : DataAccessBase<ObrilixEgubBueronummernData>
    {
        public ObrilixEgubBueronummernDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }

        public List<ObrilixEgubBueronummernData> Load(string bueroNummer)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("select  BUERONR, UNTERBUERONR, FIRMA_ID, FILIALE_ID ");
            builder.AppendLine("from    T_EGUB_BUERONUMMERN ");
            builder.AppendLine("where \tBUERONR = :pBUERONR ");

            // Parameters are cleared first so that none left on the shared engine by an earlier
            // call reach this query; the number is then bound to :pBUERONR.
            this.Engine.ClearParameters();
            this.Engine.SetValue("pBUERONR", bueroNummer);
            return this.Engine.ExecuteQuery<ObrilixEgubBueronummernData>(builder.ToString());
        }
    }
}
