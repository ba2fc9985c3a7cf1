/*
 * Loads the GDV order rows stored in T_GU_AUFTRAG for one expert report. The list is identified by
 * GU_ID and ordered by AUFTRAG_ID. The single Load method builds the query, binds the report ID
 * and returns the mapped list straight from the engine. The columns are selected under their own
 * names, with no aliases.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class GutachtenGdvAuftragDataAccess : DataAccessBase<GutachtenGdvAuftragData>
    {
        public GutachtenGdvAuftragDataAccess(DatabaseEngine engine) : base(engine) { }

        public List<GutachtenGdvAuftragData> Load(int gutachtenId) 
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            // The column names are joined with Append, not AppendLine, so the whole select list
            // sits on one line after "SELECT ".
            sb.Append("GU_ID, ");
            sb.Append("AUFTRAG_ID, ");
            sb.Append("AUFTRAGSNR, ");
            sb.Append("VUNR, ");
            sb.Append("VUGSNR, ");
            sb.Append("SCHADNR, ");
            sb.Append("AUFTRAGSBESCHREIBUNG, ");
            sb.Append("SCHADENSPARTE, ");
            sb.Append("SCHADENART, ");
            sb.Append("EDATUM, ");
            sb.Append("ADATUM, ");
            sb.Append("JOBNR, ");
            sb.Append("ISTSCHADENKALKULATION, ");
            sb.Append("ISTNOTREPARATUR, ");
            sb.Append("ISTWERTERMITTLUNG, ");
            sb.Append("ISTSCHADENBERICHT, ");
            sb.Append("ISTRECHNUGSPRUEFUNG, ");
            sb.Append("ISTUNFALLREKONSTRUKTION, ");
            sb.Append("ISTSONSTIGEERMITTLUNG, ");
            sb.Append("ISTUNFALLSTELLEBESICHTIGEN, ");
            sb.Append("ISTNACHBESICHTIGUNG, ");
            sb.Append("ISTGEGENUEBERSTELLUNG, ");
            sb.Append("ISTWEITEREBEAUFTRAGUNG, ");
            sb.Append("ISTARZTBERICHT, ");
            sb.Append("ISTREGULIERUNGSAUFTRAG, ");
            sb.Append("ISTGUTACHTEN, ");
            sb.Append("ISTPOLIZEIBERICHT, ");
            sb.Append("ISTVERSICHERTERVERSTORBEN, ");
            sb.Append("ISTPERSONENSCHADEN, ");
            sb.Append("ISTKOSTENUEBERNAHME, ");
            sb.Append("ISTABTRETUNGVORHANDEN, ");
            sb.Append("ISTREPABSICHT, ");
            sb.Append("ISTTOTALSCHADEN ");
            // Ends the select-list line so that FROM starts on a line of its own.
            sb.AppendLine();
            sb.AppendLine("FROM \tT_GU_AUFTRAG ");
            sb.AppendLine("WHERE   GU_ID = :pGU_ID ");
            // All rows share the same GU_ID, so the result is effectively sorted by AUFTRAG_ID.
            sb.AppendLine("ORDER BY GU_ID, AUFTRAG_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            
            return Engine.ExecuteQuery<GutachtenGdvAuftragData>(sb.ToString());
        }
    }
}
