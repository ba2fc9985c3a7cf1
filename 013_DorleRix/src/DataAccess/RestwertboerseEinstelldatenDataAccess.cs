/*
 * Reads and writes the row of T_GU_RW_OPTIONEN that belongs to a given GU_ID, moving its columns
 * between the database and a RestwertboerseEinstelldatenData object. Load builds a select, binds
 * the id as a named parameter and returns the first row, or a fresh object when none comes back.
 * OnUpdate builds an update over the same columns and has SetSqlParameters bind one value per
 * placeholder before running it. Both paths work on the shared Engine and clear its parameter list
 * first, so values bound by an earlier call do not end up in the next statement.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Engine, CommandText and the OnUpdate hook come from DataAccessBase; the class declares no
    /// fields of its own, so nothing is kept between calls here.
    /// </summary>
    public class RestwertboerseEinstelldatenDataAccess : DataAccessBase<RestwertboerseEinstelldatenData>
    {
        /// <summary>
        /// Hands the engine to DataAccessBase, and every method below reaches the database through
        /// that Engine.
        /// </summary>
        public RestwertboerseEinstelldatenDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Returns the options row for gutachtenId. When no row matches, the result is a new
        /// RestwertboerseEinstelldatenData rather than null, so a missing row shows up as a default
        /// object.
        /// </summary>
        public RestwertboerseEinstelldatenData Load(int gutachtenId)
        {
            var sqlS = new StringBuilder();
            // The column names are appended without line breaks, so the select list ends up on one
            // line. It reads the 37 columns that OnUpdate writes, plus GU_ID.
            sqlS.AppendLine("select ");
            sqlS.Append("GU_ID, ");
            sqlS.Append("LKZ, ");
            sqlS.Append("PLZ, ");
            sqlS.Append("LAUFLEISTUNG, ");
            sqlS.Append("RWMWST, ");
            sqlS.Append("RWFZBRIEF, ");
            sqlS.Append("FAHRZEUGBRIEFENTWERTET, ");
            sqlS.Append("FAHRBEREIT, ");
            sqlS.Append("ROLLFAEHIG, ");
            sqlS.Append("RECHTSLENKER, ");
            sqlS.Append("REIMPORT, ");
            sqlS.Append("DIEBSTAHLRUECKLAEUFER, ");
            sqlS.Append("FAHRZEUGTEILE, ");
            sqlS.Append("NURFAHRERHAUS, ");
            sqlS.Append("AIRBAG, ");
            sqlS.Append("BRANDSCHADEN, ");
            sqlS.Append("HAGELSCHADEN, ");
            sqlS.Append("ELEKTRONIKSCHADEN, ");
            sqlS.Append("GETRIEBESCHADEN, ");
            sqlS.Append("GETRIEBERISIKO, ");
            sqlS.Append("MOTORSCHADEN, ");
            sqlS.Append("MOTORRISIKO, ");
            sqlS.Append("WASSERSCHADEN, ");
            sqlS.Append("EINSTELLFRIST, ");
            sqlS.Append("KALKSTATUS, ");
            sqlS.Append("REGIONALMARKT, ");
            sqlS.Append("REGIONALRADIUS, ");
            sqlS.Append("SAMMEL_ZENTRAL_ID, ");
            sqlS.Append("SAMMEL_AUTOONLINE, ");
            sqlS.Append("SAMMEL_CARTV, ");
            sqlS.Append("SAMMEL_CARCASION, ");
            sqlS.Append("SAMMEL_WOM, ");
            sqlS.Append("SAMMEL_WINVALUE, ");
            sqlS.Append("SAMMEL_CRASHCAR24, ");
            sqlS.Append("SAMMEL_RESTWERT24, ");
            sqlS.Append("SAMMEL_ECX, ");
            sqlS.Append("OPTIONAL_RW40, ");
            sqlS.Append("HAENDLERFAHRZEUG");
            // Ends the select list; without this line break the FROM keyword would be glued onto
            // HAENDLERFAHRZEUG.
            sqlS.AppendLine();
            sqlS.AppendLine("from    T_GU_RW_OPTIONEN ");
            // The id is bound through the :pGU_ID placeholder instead of being written into the
            // text, so the statement string is the same for every id.
            sqlS.AppendLine("where   GU_ID = :pGU_ID ");

            // Engine is shared by every method of this class, so parameters left over from a
            // previous call are removed before pGU_ID is added.
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            // FirstOrDefault keeps only the first row if more than one comes back, and the ??
            // turns an empty result into a new default object.
            return Engine.ExecuteQuery<RestwertboerseEinstelldatenData>(sqlS.ToString()).FirstOrDefault() ??
                   new RestwertboerseEinstelldatenData();
        }

        /// <summary>
        /// Writes every option column of value back to the row whose GU_ID equals value.Gu_id.
        /// GU_ID appears only in the WHERE clause, so the key itself is never changed, and if no
        /// row has that id the statement changes nothing.
        /// </summary>
        protected override void OnUpdate(RestwertboerseEinstelldatenData value)
        {
            var sqlS = new StringBuilder();
            sqlS.AppendLine("update T_GU_RW_OPTIONEN ");
            sqlS.AppendLine("set ");
            sqlS.AppendLine("	LKZ = :pLKZ, ");
            sqlS.AppendLine("	PLZ = :pPLZ, ");
            sqlS.AppendLine("	LAUFLEISTUNG = :pLAUFLEISTUNG, ");
            sqlS.AppendLine("	RWMWST = :pRWMWST, ");
            sqlS.AppendLine("	RWFZBRIEF = :pRWFZBRIEF, ");
            sqlS.AppendLine("	FAHRZEUGBRIEFENTWERTET = :pFAHRZEUGBRIEFENTWERTET, ");
            sqlS.AppendLine("	FAHRBEREIT = :pFAHRBEREIT, ");
            sqlS.AppendLine("	ROLLFAEHIG = :pROLLFAEHIG, ");
            sqlS.AppendLine("	RECHTSLENKER = :pRECHTSLENKER, ");
            sqlS.AppendLine("	REIMPORT = :pREIMPORT, ");
            sqlS.AppendLine("	DIEBSTAHLRUECKLAEUFER = :pDIEBSTAHLRUECKLAEUFER, ");
            sqlS.AppendLine("	FAHRZEUGTEILE = :pFAHRZEUGTEILE, ");
            sqlS.AppendLine("	NURFAHRERHAUS = :pNURFAHRERHAUS, ");
            sqlS.AppendLine("	AIRBAG = :pAIRBAG, ");
            sqlS.AppendLine("	BRANDSCHADEN = :pBRANDSCHADEN, ");
            sqlS.AppendLine("	HAGELSCHADEN = :pHAGELSCHADEN, ");
            sqlS.AppendLine("	ELEKTRONIKSCHADEN = :pELEKTRONIKSCHADEN, ");
            sqlS.AppendLine("	GETRIEBESCHADEN = :pGETRIEBESCHADEN, ");
            sqlS.AppendLine("	GETRIEBERISIKO = :pGETRIEBERISIKO, ");
            sqlS.AppendLine("	MOTORSCHADEN = :pMOTORSCHADEN, ");
            sqlS.AppendLine("	MOTORRISIKO = :pMOTORRISIKO, ");
            sqlS.AppendLine("	WASSERSCHADEN = :pWASSERSCHADEN, ");
            sqlS.AppendLine("	EINSTELLFRIST = :pEINSTELLFRIST, ");
            sqlS.AppendLine("	KALKSTATUS = :pKALKSTATUS, ");
            sqlS.AppendLine("	REGIONALMARKT = :pREGIONALMARKT, ");
            sqlS.AppendLine("	REGIONALRADIUS = :pREGIONALRADIUS, ");
            sqlS.AppendLine("	SAMMEL_ZENTRAL_ID = :pSAMMEL_ZENTRAL_ID, ");
            sqlS.AppendLine("	SAMMEL_AUTOONLINE = :pSAMMEL_AUTOONLINE, ");
            sqlS.AppendLine("	SAMMEL_CARTV = :pSAMMEL_CARTV, ");
            sqlS.AppendLine("	SAMMEL_CARCASION = :pSAMMEL_CARCASION, ");
            sqlS.AppendLine("	SAMMEL_WOM = :pSAMMEL_WOM, ");
            sqlS.AppendLine("	SAMMEL_WINVALUE = :pSAMMEL_WINVALUE, ");
            sqlS.AppendLine("	SAMMEL_CRASHCAR24 = :pSAMMEL_CRASHCAR24, ");
            sqlS.AppendLine("	SAMMEL_RESTWERT24 = :pSAMMEL_RESTWERT24, ");
            sqlS.AppendLine("	SAMMEL_ECX = :pSAMMEL_ECX, ");
            sqlS.AppendLine("	OPTIONAL_RW40 = :pOPTIONAL_RW40, ");
            // HAENDLERFAHRZEUG is the last assignment and carries no trailing comma, because the
            // WHERE clause follows directly.
            sqlS.AppendLine("    HAENDLERFAHRZEUG = :pHAENDLERFAHRZEUG "); 
            sqlS.AppendLine("where	GU_ID = :pGU_ID ");

            // Clearing comes first, so SetSqlParameters starts from an empty parameter list rather
            // than one still holding values from an earlier call such as Load.
            Engine.ClearParameters();
            SetSqlParameters(value);
            // The statement text is handed over through the CommandText property instead of being
            // passed to ExecuteNonQuery. It is set after the parameters are bound.
            CommandText = sqlS.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds one value for each of the 38 placeholders in OnUpdate, under the same :p-prefixed
        /// names used in the SQL text. A column added to the update text needs its own SetValue
        /// line here under the same name.
        /// </summary>
        private void SetSqlParameters(RestwertboerseEinstelldatenData value)
        {
            // Binds the key used by the WHERE clause. This and the other non-nullable int, string
            // and DateTime properties are bound as they are, with no check on their values.
            Engine.SetValue<int>("pGU_ID", value.Gu_id);
            Engine.SetValue<string>("pLKZ", value.Lkz);
            Engine.SetValue<string>("pPLZ", value.Plz);
            Engine.SetValue<int>("pLAUFLEISTUNG", value.Laufleistung);
            // For nullable properties, an empty value is bound as DBNull.Value so the column is
            // set to SQL NULL. For example, Rwmwst == null writes NULL into RWMWST, while Rwmwst
            // == 1 writes 1.
            if (value.Rwmwst.HasValue) Engine.SetValue<int?>("pRWMWST", value.Rwmwst); else Engine.SetValue<DBNull>("pRWMWST", System.DBNull.Value);
            if (value.Rwfzbrief.HasValue) Engine.SetValue<int?>("pRWFZBRIEF", value.Rwfzbrief); else Engine.SetValue<DBNull>("pRWFZBRIEF", System.DBNull.Value);
            if (value.Fahrzeugbriefentwertet.HasValue) Engine.SetValue<int?>("pFAHRZEUGBRIEFENTWERTET", value.Fahrzeugbriefentwertet); else Engine.SetValue<DBNull>("pFAHRZEUGBRIEFENTWERTET", System.DBNull.Value);
            if (value.Fahrbereit.HasValue) Engine.SetValue<int?>("pFAHRBEREIT", value.Fahrbereit); else Engine.SetValue<DBNull>("pFAHRBEREIT", System.DBNull.Value);
            if (value.Rollfaehig.HasValue) Engine.SetValue<int?>("pROLLFAEHIG", value.Rollfaehig); else Engine.SetValue<DBNull>("pROLLFAEHIG", System.DBNull.Value);
            if (value.Rechtslenker.HasValue) Engine.SetValue<int?>("pRECHTSLENKER", value.Rechtslenker); else Engine.SetValue<DBNull>("pRECHTSLENKER", System.DBNull.Value);
            if (value.Reimport.HasValue) Engine.SetValue<int?>("pREIMPORT", value.Reimport); else Engine.SetValue<DBNull>("pREIMPORT", System.DBNull.Value);
            if (value.Diebstahlruecklaeufer.HasValue) Engine.SetValue<int?>("pDIEBSTAHLRUECKLAEUFER", value.Diebstahlruecklaeufer); else Engine.SetValue<DBNull>("pDIEBSTAHLRUECKLAEUFER", System.DBNull.Value);
            if (value.Fahrzeugteile.HasValue) Engine.SetValue<int?>("pFAHRZEUGTEILE", value.Fahrzeugteile); else Engine.SetValue<DBNull>("pFAHRZEUGTEILE", System.DBNull.Value);
            if (value.Nurfahrerhaus.HasValue) Engine.SetValue<int?>("pNURFAHRERHAUS", value.Nurfahrerhaus); else Engine.SetValue<DBNull>("pNURFAHRERHAUS", System.DBNull.Value);
            if (value.Airbag.HasValue) Engine.SetValue<int?>("pAIRBAG", value.Airbag); else Engine.SetValue<DBNull>("pAIRBAG", System.DBNull.Value);
            if (value.Brandschaden.HasValue) Engine.SetValue<int?>("pBRANDSCHADEN", value.Brandschaden); else Engine.SetValue<DBNull>("pBRANDSCHADEN", System.DBNull.Value);
            if (value.Hagelschaden.HasValue) Engine.SetValue<int?>("pHAGELSCHADEN", value.Hagelschaden); else Engine.SetValue<DBNull>("pHAGELSCHADEN", System.DBNull.Value);
            if (value.Elektronikschaden.HasValue) Engine.SetValue<int?>("pELEKTRONIKSCHADEN", value.Elektronikschaden); else Engine.SetValue<DBNull>("pELEKTRONIKSCHADEN", System.DBNull.Value);
            if (value.Getriebeschaden.HasValue) Engine.SetValue<int?>("pGETRIEBESCHADEN", value.Getriebeschaden); else Engine.SetValue<DBNull>("pGETRIEBESCHADEN", System.DBNull.Value);
            if (value.Getrieberisiko.HasValue) Engine.SetValue<int?>("pGETRIEBERISIKO", value.Getrieberisiko); else Engine.SetValue<DBNull>("pGETRIEBERISIKO", System.DBNull.Value);
            if (value.Motorschaden.HasValue) Engine.SetValue<int?>("pMOTORSCHADEN", value.Motorschaden); else Engine.SetValue<DBNull>("pMOTORSCHADEN", System.DBNull.Value);
            if (value.Motorrisiko.HasValue) Engine.SetValue<int?>("pMOTORRISIKO", value.Motorrisiko); else Engine.SetValue<DBNull>("pMOTORRISIKO", System.DBNull.Value);
            if (value.Wasserschaden.HasValue) Engine.SetValue<int?>("pWASSERSCHADEN", value.Wasserschaden); else Engine.SetValue<DBNull>("pWASSERSCHADEN", System.DBNull.Value);
            // Einstellfrist, Kalkstatus and Regionalmarkt are bound without a null branch, so they
            // are written on every update.
            Engine.SetValue<DateTime>("pEINSTELLFRIST", value.Einstellfrist);
            Engine.SetValue<int>("pKALKSTATUS", value.Kalkstatus);
            Engine.SetValue<int>("pREGIONALMARKT", value.Regionalmarkt);
            if (value.Regionalradius.HasValue) Engine.SetValue<int?>("pREGIONALRADIUS", value.Regionalradius); else Engine.SetValue<DBNull>("pREGIONALRADIUS", System.DBNull.Value);
            if (value.Sammel_zentral_id.HasValue) Engine.SetValue<int?>("pSAMMEL_ZENTRAL_ID", value.Sammel_zentral_id); else Engine.SetValue<DBNull>("pSAMMEL_ZENTRAL_ID", System.DBNull.Value);
            // Each SAMMEL_ flag except SAMMEL_ZENTRAL_ID is bound as a plain int, so these columns
            // never receive NULL from this method.
            Engine.SetValue<int>("pSAMMEL_AUTOONLINE", value.Sammel_autoonline);
            Engine.SetValue<int>("pSAMMEL_CARTV", value.Sammel_cartv);
            Engine.SetValue<int>("pSAMMEL_CARCASION", value.Sammel_carcasion);
            Engine.SetValue<int>("pSAMMEL_WOM", value.Sammel_wom);
            Engine.SetValue<int>("pSAMMEL_WINVALUE", value.Sammel_winvalue);
            Engine.SetValue<int>("pSAMMEL_CRASHCAR24", value.Sammel_crashcar24);
            Engine.SetValue<int>("pSAMMEL_RESTWERT24", value.Sammel_restwert24);
            Engine.SetValue<int>("pSAMMEL_ECX", value.Sammel_ecx);
            Engine.SetValue<int>("pOPTIONAL_RW40", value.Optional_rw40);
            // Haendlerfahrzeug follows the same nullable pattern as the damage flags above and
            // fills the last placeholder of the update text.
            if (value.Haendlerfahrzeug.HasValue) Engine.SetValue<int?>("pHAENDLERFAHRZEUG", value.Haendlerfahrzeug); else Engine.SetValue<DBNull>("pHAENDLERFAHRZEUG", System.DBNull.Value);
        }
    }
}
