/*
 * Reads the order records of one Gutachten from T_GU_AUFTRAG. Load clears the shared engine's
 * parameters, binds the Gutachten id to :pGU_ID, and returns the rows mapped to
 * GutachtenGdvAuftragData in AUFTRAG_ID order.
 */
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugrifffunktionen für die Datenbanktabelle
    /// T_GU_AUFTRAG
    /// </summary>
    public class GutachtenGdvAuftragDataAccess : DataAccessBase<GutachtenGdvAuftragData>
    {
        #region Konstruktoren

        public GutachtenGdvAuftragDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        #region public Funktionen

        /// <summary>
        /// GdvAuftrag laden
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public List<GutachtenGdvAuftragData> Load(int gutachtenId)
        {
            // Unlike the other loaders, these columns carry no aliases, so
            // ExecuteQuery<GutachtenGdvAuftragData> receives the raw column names. Its result is
            // returned directly, with no fallback for a null or empty result.
            var commandText = new StringBuilder();

            commandText.AppendLine("SELECT ");
            // The column names are appended on one line; the trailing space after each keeps them
            // apart, and the AppendLine() after the last one ends the line before FROM.
            commandText.Append("GU_ID, ");
            commandText.Append("AUFTRAG_ID, ");
            commandText.Append("AUFTRAGSNR, ");
            commandText.Append("VUNR, ");
            commandText.Append("VUGSNR, ");
            commandText.Append("SCHADNR, ");
            commandText.Append("AUFTRAGSBESCHREIBUNG, ");
            commandText.Append("SCHADENSPARTE, ");
            commandText.Append("SCHADENART, ");
            commandText.Append("EDATUM, ");
            commandText.Append("ADATUM, ");
            commandText.Append("JOBNR, ");
            commandText.Append("ISTSCHADENKALKULATION, ");
            commandText.Append("ISTNOTREPARATUR, ");
            commandText.Append("ISTWERTERMITTLUNG, ");
            commandText.Append("ISTSCHADENBERICHT, ");
            commandText.Append("ISTRECHNUGSPRUEFUNG, ");
            commandText.Append("ISTUNFALLREKONSTRUKTION, ");
            commandText.Append("ISTSONSTIGEERMITTLUNG, ");
            commandText.Append("ISTUNFALLSTELLEBESICHTIGEN, ");
            commandText.Append("ISTNACHBESICHTIGUNG, ");
            commandText.Append("ISTGEGENUEBERSTELLUNG, ");
            commandText.Append("ISTWEITEREBEAUFTRAGUNG, ");
            commandText.Append("ISTARZTBERICHT, ");
            commandText.Append("ISTREGULIERUNGSAUFTRAG, ");
            commandText.Append("ISTGUTACHTEN, ");
            commandText.Append("ISTPOLIZEIBERICHT, ");
            commandText.Append("ISTVERSICHERTERVERSTORBEN, ");
            commandText.Append("ISTPERSONENSCHADEN, ");
            commandText.Append("ISTKOSTENUEBERNAHME, ");
            commandText.Append("ISTABTRETUNGVORHANDEN, ");
            commandText.Append("ISTREPABSICHT, ");
            commandText.Append("ISTTOTALSCHADEN ");
            commandText.AppendLine();
            commandText.AppendLine("FROM 	T_GU_AUFTRAG ");
            commandText.AppendLine("WHERE   GU_ID = :pGU_ID ");
            // GU_ID is fixed by the WHERE clause, so the rows are in effect sorted by AUFTRAG_ID
            // alone.
            commandText.AppendLine("ORDER BY GU_ID, AUFTRAG_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            return Engine.ExecuteQuery<GutachtenGdvAuftragData>(commandText.ToString());
        }
        #endregion
    }
}
