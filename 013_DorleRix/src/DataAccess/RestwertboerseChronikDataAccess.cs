/*
 * Writes rows of the table T_GU_RESTWERT_CHRONIK from a RestwertboerseChronikData object, with one
 * statement for inserting and one for updating, both using colon-prefixed named bind variables.
 * OnInsert and OnUpdate each build their SQL text, clear the shared Engine's parameters, bind
 * every property through SetSqlParameters, assign the inherited CommandText and run
 * Engine.ExecuteNonQuery. Both statements share that one binding helper, so every placeholder name
 * in either statement must match a name bound there. OnValidate rejects a null object and
 * otherwise passes on the data object's own Validate result and message through the inherited
 * ErrorText.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Maps RestwertboerseChronikData onto T_GU_RESTWERT_CHRONIK through the engine held by the
    /// base class. A row is identified by the four columns GU_ID, RW_ID, BOERSEID and LOCALID, as
    /// the update's where clause shows; every other column is plain data.
    /// </summary>
    public class RestwertboerseChronikDataAccess : DataAccessBase<RestwertboerseChronikData>
    {
        /// <summary>
        /// Keeps no state of its own and passes the engine to the base class, which exposes it as
        /// Engine.
        /// </summary>
        public RestwertboerseChronikDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        /// <summary>
        /// Inserts one row carrying all 62 columns, the four key columns included. Column names and
        /// placeholders are paired by position, so the n-th column receives the n-th placeholder.
        /// Adding a column therefore needs a column line, a placeholder line at the same position
        /// and a SetValue call in SetSqlParameters.
        /// </summary>
        protected override void OnInsert(RestwertboerseChronikData value)
        {
            // AppendLine puts a line break after each fragment, and SQL treats it as whitespace,
            // so the finished text is a single statement.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_RESTWERT_CHRONIK ( ");
            sb.AppendLine("	GU_ID, ");
            sb.AppendLine("	RW_ID, ");
            sb.AppendLine("	BOERSEID, ");
            sb.AppendLine("	LOCALID, ");
            sb.AppendLine("	TRANSFERDATUM, ");
            sb.AppendLine("	EINSTELLFRIST, ");
            sb.AppendLine("	AIRBAG, ");
            sb.AppendLine("	BRANDSCHADEN, ");
            sb.AppendLine("	WASSERSCHADEN, ");
            sb.AppendLine("	GETRIEBESCHADEN, ");
            sb.AppendLine("	GETRIEBERISIKO, ");
            sb.AppendLine("	HAGELSCHADEN, ");
            sb.AppendLine("	MOTORSCHADEN, ");
            sb.AppendLine("	MOTORRISIKO, ");
            sb.AppendLine("	WIEDERBESCHAFFUNGUEBERTRAGEN, ");
            sb.AppendLine("	ELEKTRONIKSCHADEN, ");
            sb.AppendLine("	REGIONALRADIUS, ");
            sb.AppendLine("	REIMPORT, ");
            sb.AppendLine("	LKZ, ");
            sb.AppendLine("	PLZ, ");
            sb.AppendLine("	RWFZBRIEF, ");
            sb.AppendLine("	ERSATZ, ");
            sb.AppendLine("	LOHN, ");
            sb.AppendLine("	LACK, ");
            sb.AppendLine("	NEBEN, ");
            sb.AppendLine("	REPKON, ");
            sb.AppendLine("	WWERTB, ");
            sb.AppendLine("	WIEDERBESCHAFFUNGSWERTREGELBESTEUERT, ");
            sb.AppendLine("	FKBA, ");
            sb.AppendLine("	FNR, ");
            sb.AppendLine("	FART, ");
            sb.AppendLine("	FAUFBAU, ");
            sb.AppendLine("	FFABRIKAT, ");
            sb.AppendLine("	FTYP, ");
            sb.AppendLine("	FUNTERTYP, ");
            sb.AppendLine("	FARBE, ");
            sb.AppendLine("	TACHO1, ");
            sb.AppendLine("	TACHO2, ");
            sb.AppendLine("	TACHO3, ");
            sb.AppendLine("	MOTOR, ");
            sb.AppendLine("	HUBRAUM, ");
            sb.AppendLine("	LEISTUNG1, ");
            sb.AppendLine("	LEISTUNG3, ");
            sb.AppendLine("	TUEREN, ");
            sb.AppendLine("	BAUJAHR, ");
            sb.AppendLine("	EZULASS, ");
            sb.AppendLine("	VORBESITZER, ");
            sb.AppendLine("	HU, ");
            sb.AppendLine("	AU, ");
            sb.AppendLine("	BILDER, ");
            sb.AppendLine("	FLKZ, ");
            sb.AppendLine("	VUNR, ");
            sb.AppendLine("	SCHADNR, ");
            sb.AppendLine("	MWSTPROZ, ");
            sb.AppendLine("	MWSTAUSWEISBAR, ");
            sb.AppendLine("	FAHRZEUGTEILE, ");
            sb.AppendLine("	FAHRBEREIT, ");
            sb.AppendLine("	ROLLFAEHIG, ");
            sb.AppendLine("	FAHRZEUGBRIEFENTWERTET, ");
            sb.AppendLine("	RECHTSLENKER, ");
            sb.AppendLine("	DIEBSTAHLRUECKLAEUFER, ");
            // The last column has no trailing comma before the closing parenthesis, so a column
            // added after it must also move the comma.
            sb.AppendLine("	NURFAHRERHAUS ");
            sb.AppendLine(") values ( ");
            sb.AppendLine("	:pGU_ID, ");
            sb.AppendLine("	:pRW_ID, ");
            sb.AppendLine("	:pBOERSEID, ");
            sb.AppendLine("	:pLOCALID, ");
            sb.AppendLine("	:pTRANSFERDATUM, ");
            sb.AppendLine("	:pEINSTELLFRIST, ");
            sb.AppendLine("	:pAIRBAG, ");
            sb.AppendLine("	:pBRANDSCHADEN, ");
            sb.AppendLine("	:pWASSERSCHADEN, ");
            sb.AppendLine("	:pGETRIEBESCHADEN, ");
            sb.AppendLine("	:pGETRIEBERISIKO, ");
            sb.AppendLine("	:pHAGELSCHADEN, ");
            sb.AppendLine("	:pMOTORSCHADEN, ");
            sb.AppendLine("	:pMOTORRISIKO, ");
            sb.AppendLine("	:pWIEDERBESCHAFFUNGUEBERTRAGEN, ");
            sb.AppendLine("	:pELEKTRONIKSCHADEN, ");
            sb.AppendLine("	:pREGIONALRADIUS, ");
            sb.AppendLine("	:pREIMPORT, ");
            sb.AppendLine("	:pLKZ, ");
            sb.AppendLine("	:pPLZ, ");
            sb.AppendLine("	:pRWFZBRIEF, ");
            sb.AppendLine("	:pERSATZ, ");
            sb.AppendLine("	:pLOHN, ");
            sb.AppendLine("	:pLACK, ");
            sb.AppendLine("	:pNEBEN, ");
            sb.AppendLine("	:pREPKON, ");
            sb.AppendLine("	:pWWERTB, ");
            // This placeholder is shorter than its column name
            // WIEDERBESCHAFFUNGSWERTREGELBESTEUERT. Binding is by placeholder name, so it must
            // stay identical to the name used in SetSqlParameters and in OnUpdate.
            sb.AppendLine("	:pWIEDERBESCHAFFUNGSWERTREGELBEST, ");
            sb.AppendLine("	:pFKBA, ");
            sb.AppendLine("	:pFNR, ");
            sb.AppendLine("	:pFART, ");
            sb.AppendLine("	:pFAUFBAU, ");
            sb.AppendLine("	:pFFABRIKAT, ");
            sb.AppendLine("	:pFTYP, ");
            sb.AppendLine("	:pFUNTERTYP, ");
            sb.AppendLine("	:pFARBE, ");
            sb.AppendLine("	:pTACHO1, ");
            sb.AppendLine("	:pTACHO2, ");
            sb.AppendLine("	:pTACHO3, ");
            sb.AppendLine("	:pMOTOR, ");
            sb.AppendLine("	:pHUBRAUM, ");
            sb.AppendLine("	:pLEISTUNG1, ");
            sb.AppendLine("	:pLEISTUNG3, ");
            sb.AppendLine("	:pTUEREN, ");
            sb.AppendLine("	:pBAUJAHR, ");
            sb.AppendLine("	:pEZULASS, ");
            sb.AppendLine("	:pVORBESITZER, ");
            sb.AppendLine("	:pHU, ");
            sb.AppendLine("	:pAU, ");
            sb.AppendLine("	:pBILDER, ");
            sb.AppendLine("	:pFLKZ, ");
            sb.AppendLine("	:pVUNR, ");
            sb.AppendLine("	:pSCHADNR, ");
            sb.AppendLine("	:pMWSTPROZ, ");
            sb.AppendLine("	:pMWSTAUSWEISBAR, ");
            sb.AppendLine("	:pFAHRZEUGTEILE, ");
            sb.AppendLine("	:pFAHRBEREIT, ");
            sb.AppendLine("	:pROLLFAEHIG, ");
            sb.AppendLine("	:pFAHRZEUGBRIEFENTWERTET, ");
            sb.AppendLine("	:pRECHTSLENKER, ");
            sb.AppendLine("	:pDIEBSTAHLRUECKLAEUFER, ");
            // As with the column list, the last placeholder has no trailing comma.
            sb.AppendLine("	:pNURFAHRERHAUS ");
            sb.AppendLine(") ");

            // Clearing comes first so that the command holds only the parameters bound just below,
            // not any left on the shared engine by an earlier call.
            Engine.ClearParameters();
            SetSqlParameters(value);

            // The statement text goes into the inherited CommandText property, and it has to be
            // set before ExecuteNonQuery runs it.
            CommandText = sb.ToString();
            // Any return value of ExecuteNonQuery is not used here, so this method does not check
            // how many rows were written.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose four key columns match the object.
        /// Because all data columns are assigned unconditionally, a property that is null on the
        /// object becomes NULL in the row. For example, if Airbag is null, AIRBAG is set to NULL
        /// even when it held a value before. The key columns appear only in the where clause, so
        /// this statement cannot change a key; an object whose key matches no row updates nothing.
        /// </summary>
        protected override void OnUpdate(RestwertboerseChronikData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update T_GU_RESTWERT_CHRONIK ");
            sb.AppendLine("set ");
            // The set list begins after the four key columns and follows the same order as the
            // insert's column list. That order is not required here, but it makes the two lists
            // easy to compare.
            sb.AppendLine("	TRANSFERDATUM = :pTRANSFERDATUM, ");
            sb.AppendLine("	EINSTELLFRIST = :pEINSTELLFRIST, ");
            sb.AppendLine("	AIRBAG = :pAIRBAG, ");
            sb.AppendLine("	BRANDSCHADEN = :pBRANDSCHADEN, ");
            sb.AppendLine("	WASSERSCHADEN = :pWASSERSCHADEN, ");
            sb.AppendLine("	GETRIEBESCHADEN = :pGETRIEBESCHADEN, ");
            sb.AppendLine("	GETRIEBERISIKO = :pGETRIEBERISIKO, ");
            sb.AppendLine("	HAGELSCHADEN = :pHAGELSCHADEN, ");
            sb.AppendLine("	MOTORSCHADEN = :pMOTORSCHADEN, ");
            sb.AppendLine("	MOTORRISIKO = :pMOTORRISIKO, ");
            sb.AppendLine("	WIEDERBESCHAFFUNGUEBERTRAGEN = :pWIEDERBESCHAFFUNGUEBERTRAGEN, ");
            sb.AppendLine("	ELEKTRONIKSCHADEN = :pELEKTRONIKSCHADEN, ");
            sb.AppendLine("	REGIONALRADIUS = :pREGIONALRADIUS, ");
            sb.AppendLine("	REIMPORT = :pREIMPORT, ");
            sb.AppendLine("	LKZ = :pLKZ, ");
            sb.AppendLine("	PLZ = :pPLZ, ");
            sb.AppendLine("	RWFZBRIEF = :pRWFZBRIEF, ");
            sb.AppendLine("	ERSATZ = :pERSATZ, ");
            sb.AppendLine("	LOHN = :pLOHN, ");
            sb.AppendLine("	LACK = :pLACK, ");
            sb.AppendLine("	NEBEN = :pNEBEN, ");
            sb.AppendLine("	REPKON = :pREPKON, ");
            sb.AppendLine("	WWERTB = :pWWERTB, ");
            // Column and placeholder names differ here. The placeholder is the shortened name that
            // SetSqlParameters binds.
            sb.AppendLine("	WIEDERBESCHAFFUNGSWERTREGELBESTEUERT = :pWIEDERBESCHAFFUNGSWERTREGELBEST, ");
            sb.AppendLine("	FKBA = :pFKBA, ");
            sb.AppendLine("	FNR = :pFNR, ");
            sb.AppendLine("	FART = :pFART, ");
            sb.AppendLine("	FAUFBAU = :pFAUFBAU, ");
            sb.AppendLine("	FFABRIKAT = :pFFABRIKAT, ");
            sb.AppendLine("	FTYP = :pFTYP, ");
            sb.AppendLine("	FUNTERTYP = :pFUNTERTYP, ");
            sb.AppendLine("	FARBE = :pFARBE, ");
            sb.AppendLine("	TACHO1 = :pTACHO1, ");
            sb.AppendLine("	TACHO2 = :pTACHO2, ");
            sb.AppendLine("	TACHO3 = :pTACHO3, ");
            sb.AppendLine("	MOTOR = :pMOTOR, ");
            sb.AppendLine("	HUBRAUM = :pHUBRAUM, ");
            sb.AppendLine("	LEISTUNG1 = :pLEISTUNG1, ");
            sb.AppendLine("	LEISTUNG3 = :pLEISTUNG3, ");
            sb.AppendLine("	TUEREN = :pTUEREN, ");
            sb.AppendLine("	BAUJAHR = :pBAUJAHR, ");
            sb.AppendLine("	EZULASS = :pEZULASS, ");
            sb.AppendLine("	VORBESITZER = :pVORBESITZER, ");
            sb.AppendLine("	HU = :pHU, ");
            sb.AppendLine("	AU = :pAU, ");
            sb.AppendLine("	BILDER = :pBILDER, ");
            sb.AppendLine("	FLKZ = :pFLKZ, ");
            sb.AppendLine("	VUNR = :pVUNR, ");
            sb.AppendLine("	SCHADNR = :pSCHADNR, ");
            sb.AppendLine("	MWSTPROZ = :pMWSTPROZ, ");
            sb.AppendLine("	MWSTAUSWEISBAR = :pMWSTAUSWEISBAR, ");
            sb.AppendLine("	FAHRZEUGTEILE = :pFAHRZEUGTEILE, ");
            sb.AppendLine("	FAHRBEREIT = :pFAHRBEREIT, ");
            sb.AppendLine("	ROLLFAEHIG = :pROLLFAEHIG, ");
            sb.AppendLine("	FAHRZEUGBRIEFENTWERTET = :pFAHRZEUGBRIEFENTWERTET, ");
            sb.AppendLine("	RECHTSLENKER = :pRECHTSLENKER, ");
            sb.AppendLine("	DIEBSTAHLRUECKLAEUFER = :pDIEBSTAHLRUECKLAEUFER, ");
            // The last assignment has no trailing comma because the where clause follows directly.
            sb.AppendLine("	NURFAHRERHAUS = :pNURFAHRERHAUS ");
            // The where clause needs all four key parameters to match at once. They are bound by
            // the same helper as the data values, and the update reuses the placeholders the
            // insert uses for its key columns.
            sb.AppendLine("where GU_ID = :pGU_ID ");
            sb.AppendLine("and	  RW_ID = :pRW_ID ");
            sb.AppendLine("and	  BOERSEID = :pBOERSEID ");
            sb.AppendLine("and   LOCALID = :pLOCALID ");

            // This uses the same clear-then-bind sequence as OnInsert. SetSqlParameters binds the
            // key parameters as well as the data values, so one helper serves both statements.
            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true only when the object exists and its own Validate accepts it. On either
        /// failure it stores a message in the inherited ErrorText and returns false.
        /// </summary>
        protected override bool OnValidate(RestwertboerseChronikData value)
        {
            // A null object is caught here before value.Validate would be called on it.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            string errorText;
            // The data object decides what counts as valid. Its message goes unchanged into
            // ErrorText so the caller sees that text.
            if (!value.Validate(out errorText))
            {
                ErrorText = errorText;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds one parameter per placeholder, by name, from the properties of the data object.
        /// For properties tested against null, a null value is bound as DBNull.Value so the
        /// database receives NULL; properties without that test are passed to Engine.SetValue as
        /// they are. For example, a null Hubraum binds pHUBRAUM to DBNull.Value, while Lkz is
        /// handed over unchanged whatever its value.
        /// </summary>
        private void SetSqlParameters(RestwertboerseChronikData value)
        {
            // The four key values are bound first and without any null check. The insert writes
            // them into their columns, and the update uses them only to find the row.
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pRW_ID", value.Rw_Id);
            Engine.SetValue("pBOERSEID", value.BoerseId);
            Engine.SetValue("pLOCALID", value.LocalId);
            // Each if/else pair follows the same pattern: the property is bound if it is set, and
            // DBNull.Value is bound otherwise.
            if (value.Transferdatum != null)
                Engine.SetValue("pTRANSFERDATUM", value.Transferdatum);
            else
                Engine.SetValue("pTRANSFERDATUM", DBNull.Value);
            if (value.Einstellfrist != null)
                Engine.SetValue("pEINSTELLFRIST", value.Einstellfrist);
            else
                Engine.SetValue("pEINSTELLFRIST", DBNull.Value);
            if (value.Transferdatum != null)
                Engine.SetValue("pTRANSFERDATUM", value.Transferdatum);
            else
                Engine.SetValue("pTRANSFERDATUM", DBNull.Value);
            if (value.Einstellfrist != null)
                Engine.SetValue("pEINSTELLFRIST", value.Einstellfrist);
            else
                Engine.SetValue("pEINSTELLFRIST", DBNull.Value);
            if (value.Airbag != null)
                Engine.SetValue("pAIRBAG", value.Airbag);
            else
                Engine.SetValue("pAIRBAG", DBNull.Value);
            if (value.Brandschaden != null)
                Engine.SetValue("pBRANDSCHADEN", value.Brandschaden);
            else
                Engine.SetValue("pBRANDSCHADEN", DBNull.Value);
            if (value.Wasserschaden != null)
                Engine.SetValue("pWASSERSCHADEN", value.Wasserschaden);
            else
                Engine.SetValue("pWASSERSCHADEN", DBNull.Value);
            if (value.Getriebeschaden != null)
                Engine.SetValue("pGETRIEBESCHADEN", value.Getriebeschaden);
            else
                Engine.SetValue("pGETRIEBESCHADEN", DBNull.Value);
            if (value.Getrieberisiko != null)
                Engine.SetValue("pGETRIEBERISIKO", value.Getrieberisiko);
            else
                Engine.SetValue("pGETRIEBERISIKO", DBNull.Value);
            if (value.Hagelschaden != null)
                Engine.SetValue("pHAGELSCHADEN", value.Hagelschaden);
            else
                Engine.SetValue("pHAGELSCHADEN", DBNull.Value);
            if (value.Motorschaden != null)
                Engine.SetValue("pMOTORSCHADEN", value.Motorschaden);
            else
                Engine.SetValue("pMOTORSCHADEN", DBNull.Value);
            if (value.Motorrisiko != null)
                Engine.SetValue("pMOTORRISIKO", value.Motorrisiko);
            else
                Engine.SetValue("pMOTORRISIKO", DBNull.Value);
            // This value is bound without a null test, unlike the flags around it.
            Engine.SetValue("pWIEDERBESCHAFFUNGUEBERTRAGEN", value.Wiederbeschaffunguebertragen);
            if (value.Elektronikschaden != null)
                Engine.SetValue("pELEKTRONIKSCHADEN", value.Elektronikschaden);
            else
                Engine.SetValue("pELEKTRONIKSCHADEN", DBNull.Value);
            // Regionalradius, Lkz and Plz are bound directly, with no DBNull substitution.
            Engine.SetValue("pREGIONALRADIUS", value.Regionalradius);
            if (value.Reimport != null)
                Engine.SetValue("pREIMPORT", value.Reimport);
            else
                Engine.SetValue("pREIMPORT", DBNull.Value);
            Engine.SetValue("pLKZ", value.Lkz);
            Engine.SetValue("pPLZ", value.Plz);
            if (value.RwFzBrief != null)
                Engine.SetValue("pRWFZBRIEF", value.RwFzBrief);
            else
                Engine.SetValue("pRWFZBRIEF", DBNull.Value);
            if (value.Ersatz != null)
                Engine.SetValue("pERSATZ", value.Ersatz);
            else
                Engine.SetValue("pERSATZ", DBNull.Value);
            if (value.Lohn != null)
                Engine.SetValue("pLOHN", value.Lohn);
            else
                Engine.SetValue("pLOHN", DBNull.Value);
            if (value.Lack != null)
                Engine.SetValue("pLACK", value.Lack);
            else
                Engine.SetValue("pLACK", DBNull.Value);
            if (value.Neben != null)
                Engine.SetValue("pNEBEN", value.Neben);
            else
                Engine.SetValue("pNEBEN", DBNull.Value);
            if (value.Repkon != null)
                Engine.SetValue("pREPKON", value.Repkon);
            else
                Engine.SetValue("pREPKON", DBNull.Value);
            if (value.Wwertb != null)
                Engine.SetValue("pWWERTB", value.Wwertb);
            else
                Engine.SetValue("pWWERTB", DBNull.Value);
            // The name bound here is the shortened placeholder used in both statements, not the
            // column name.
            Engine.SetValue("pWIEDERBESCHAFFUNGSWERTREGELBEST", value.Wiederbeschaffungswertregelbesteuert);
            // The block of F-prefixed values and Farbe is bound as is, without null checks.
            Engine.SetValue("pFKBA", value.Fkba);
            Engine.SetValue("pFNR", value.Fnr);
            Engine.SetValue("pFART", value.Fart);
            Engine.SetValue("pFAUFBAU", value.Faufbau);
            Engine.SetValue("pFFABRIKAT", value.Ffabrikat);
            Engine.SetValue("pFTYP", value.Ftyp);
            Engine.SetValue("pFUNTERTYP", value.Funtertyp);
            Engine.SetValue("pFARBE", value.Farbe);
            // Among the three Tacho values, only Tacho2 receives the DBNull substitution; Tacho1
            // and Tacho3 are passed directly.
            Engine.SetValue("pTACHO1", value.Tacho1);
            if (value.Tacho2 != null)
                Engine.SetValue("pTACHO2", value.Tacho2);
            else
                Engine.SetValue("pTACHO2", DBNull.Value);
            Engine.SetValue("pTACHO3", value.Tacho3);
            // Motor is bound directly, while Hubraum below gets the null test.
            Engine.SetValue("pMOTOR", value.Motor);
            if (value.Hubraum != null)
                Engine.SetValue("pHUBRAUM", value.Hubraum);
            else
                Engine.SetValue("pHUBRAUM", DBNull.Value);
            // Leistung1 and Leistung3 are bound as they are.
            Engine.SetValue("pLEISTUNG1", value.Leistung1);
            Engine.SetValue("pLEISTUNG3", value.Leistung3);
            if (value.Tueren != null)
                Engine.SetValue("pTUEREN", value.Tueren);
            else
                Engine.SetValue("pTUEREN", DBNull.Value);
            if (value.Baujahr != null)
                Engine.SetValue("pBAUJAHR", value.Baujahr);
            else
                Engine.SetValue("pBAUJAHR", DBNull.Value);
            if (value.Ezulass != null)
                Engine.SetValue("pEZULASS", value.Ezulass);
            else
                Engine.SetValue("pEZULASS", DBNull.Value);
            if (value.Vorbesitzer != null)
                Engine.SetValue("pVORBESITZER", value.Vorbesitzer);
            else
                Engine.SetValue("pVORBESITZER", DBNull.Value);
            if (value.Hu != null)
                Engine.SetValue("pHU", value.Hu);
            else
                Engine.SetValue("pHU", DBNull.Value);
            if (value.Au != null)
                Engine.SetValue("pAU", value.Au);
            else
                Engine.SetValue("pAU", DBNull.Value);
            // Bilder, Flkz, Vunr and Schadnr are passed directly without the DBNull fallback.
            Engine.SetValue("pBILDER", value.Bilder);
            Engine.SetValue("pFLKZ", value.Flkz);
            Engine.SetValue("pVUNR", value.Vunr);
            Engine.SetValue("pSCHADNR", value.Schadnr);
            // From here to the end, every value goes through the null-to-DBNull pattern.
            if (value.Mwstproz != null)
                Engine.SetValue("pMWSTPROZ", value.Mwstproz);
            else
                Engine.SetValue("pMWSTPROZ", DBNull.Value);
            if (value.MwstAusweisbar != null)
                Engine.SetValue("pMWSTAUSWEISBAR", value.MwstAusweisbar);
            else
                Engine.SetValue("pMWSTAUSWEISBAR", DBNull.Value);
            if (value.Fahrzeugteile != null)
                Engine.SetValue("pFAHRZEUGTEILE", value.Fahrzeugteile);
            else
                Engine.SetValue("pFAHRZEUGTEILE", DBNull.Value);
            if (value.Fahrbereit != null)
                Engine.SetValue("pFAHRBEREIT", value.Fahrbereit);
            else
                Engine.SetValue("pFAHRBEREIT", DBNull.Value);
            if (value.Rollfaehig != null)
                Engine.SetValue("pROLLFAEHIG", value.Rollfaehig);
            else
                Engine.SetValue("pROLLFAEHIG", DBNull.Value);
            if (value.Fahrzeugbriefentwertet != null)
                Engine.SetValue("pFAHRZEUGBRIEFENTWERTET", value.Fahrzeugbriefentwertet);
            else
                Engine.SetValue("pFAHRZEUGBRIEFENTWERTET", DBNull.Value);
            if (value.Rechtslenker != null)
                Engine.SetValue("pRECHTSLENKER", value.Rechtslenker);
            else
                Engine.SetValue("pRECHTSLENKER", DBNull.Value);
            if (value.Diebstahlruecklaeufer != null)
                Engine.SetValue("pDIEBSTAHLRUECKLAEUFER", value.Diebstahlruecklaeufer);
            else
                Engine.SetValue("pDIEBSTAHLRUECKLAEUFER", DBNull.Value);
            // This is the last parameter. Its name must match the final placeholder in both the
            // insert and the update.
            if (value.Nurfahrerhaus != null)
                Engine.SetValue("pNURFAHRERHAUS", value.Nurfahrerhaus);
            else
                Engine.SetValue("pNURFAHRERHAUS", DBNull.Value);
        }
    }
}
