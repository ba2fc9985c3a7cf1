/*
 * Writes VermarktungChronikData objects into T_GU_RW_VERMARKTUNG_CHRONIK, and the update
 * identifies rows by GU_ID and RW_ID. Insert and update each build one long statement with named
 * :p placeholders. Each then clears the engine's parameters, binds every field through the shared
 * SetSqlParameters, assigns CommandText and runs ExecuteNonQuery. Because both statements draw on
 * that one binding method, a column added to either statement needs a placeholder there and a
 * matching SetValue call in SetSqlParameters. OnValidate rejects a null object and otherwise
 * relies on the object's own Validate.
 */
using System;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class VermarktungChronikDataAccess : DataAccessBase<VermarktungChronikData>
    {
        public VermarktungChronikDataAccess( DatabaseEngine engine )
            : base( engine )
        {
        }

        /// <summary>
        /// Returns false with ErrorText set for a null object, or with the error text that the
        /// object's Validate hands back. Otherwise it returns true.
        /// </summary>
        protected override bool OnValidate(VermarktungChronikData value)
        {
            if( value == null )
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            string error;
            if( !value.Validate(out error) )
            {
                ErrorText = error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts one row holding every field of the object, GU_ID and RW_ID included, using the
        /// same bindings as OnUpdate.
        /// </summary>
        protected override void OnInsert( VermarktungChronikData value )
        {
            var sqlStatement = new StringBuilder();
            // Columns and placeholders appear in the same order, 57 of each, and SQL pairs them by
            // position. A column moved or added in one list needs the same change in the other, or
            // values land in the wrong columns.
            sqlStatement.AppendLine(
                "insert into T_GU_RW_VERMARKTUNG_CHRONIK ( " +
                "\tGU_ID, " +
                "\tRW_ID, " +
                "\tTRANSFERDATUM, " +
                "\tFAHRBEREIT, " +
                "\tROLLFAEHIG, " +
                "\tAIRBAG, " +
                "\tBRANDSCHADEN, " +
                "\tWASSERSCHADEN, " +
                "\tDACHSCHADEN, " +
                "\tGETRIEBESCHADEN, " +
                "\tDIEBSTAHL, " +
                "\tHAGELSCHADEN, " +
                "\tMOTORSCHADEN, " +
                "\tWIEDERBESCHAFFUNGUEBERTRAGEN, " +
                "\tLKZ, " +
                "\tPLZ, " +
                "\tRWFZBRIEF, " +
                "\tERSATZ, " +
                "\tLOHN, " +
                "\tLACK, " +
                "\tNEBEN, " +
                "\tREPKOB, " +
                "\tWWERTB, " +
                "\tWIEDERBESCHAFFUNGSWERTREGELBESTEUERT, " +
                "\tFKBA, " +
                "\tFNR, " +
                "\tFART, " +
                "\tFAUFBAU, " +
                "\tFFABRIKAT, " +
                "\tFTYP, " +
                "\tFUNTERTYP, " +
                "\tFARBE, " +
                "\tTACHO1, " +
                "\tTACHO2, " +
                "\tTACHO3, " +
                "\tMOTOR, " +
                "\tHUBRAUM, " +
                "\tLEISTUNG1, " +
                "\tLEISTUNG3, " +
                "\tTUEREN, " +
                "\tBAUJAHR, " +
                "\tEZULASS, " +
                "\tVORBESITZER, " +
                "\tHU, " +
                "\tAU, " +
                "\tBILDER, " +
                "\tFLKZ, " +
                "\tVUNR, " +
                "\tSCHADNR, " +
                "\tMWSTAUSWEISBAR, " +
                "\tMWSTPROZ, DIFFSTPROZ, WIEDERBESCHAFFUNGTEXT, " +
                "\tGETRIEBERISIKO, " +
                "\tMOTORRISIKO, " +
                "\tELEKTRONIKSCHADEN, " +
                "\tREIMPORT " +
        ") values ( " +
                "\t:pGU_ID, " +
                "\t:pRW_ID, " +
                "\t:pTRANSFERDATUM, " +
                "\t:pFAHRBEREIT, " +
                "\t:pROLLFAEHIG, " +
                "\t:pAIRBAG, " +
                "\t:pBRANDSCHADEN, " +
                "\t:pWASSERSCHADEN, " +
                "\t:pDACHSCHADEN, " +
                "\t:pGETRIEBESCHADEN, " +
                "\t:pDIEBSTAHL, " +
                "\t:pHAGELSCHADEN, " +
                "\t:pMOTORSCHADEN, " +
                "\t:pWIEDERBESCHAFFUNGUEBERTRAGEN, " +
                "\t:pLKZ, " +
                "\t:pPLZ, " +
                "\t:pRWFZBRIEF, " +
                "\t:pERSATZ, " +
                "\t:pLOHN, " +
                "\t:pLACK, " +
                "\t:pNEBEN, " +
                "\t:pREPKOB, " +
                "\t:pWWERTB, " +
                "\t:pWIEDERBESCHAFFUNGSWERTREGEL, " +
                "\t:pFKBA, " +
                "\t:pFNR, " +
                "\t:pFART, " +
                "\t:pFAUFBAU, " +
                "\t:pFFABRIKAT, " +
                "\t:pFTYP, " +
                "\t:pFUNTERTYP, " +
                "\t:pFARBE, " +
                "\t:pTACHO1, " +
                "\t:pTACHO2, " +
                "\t:pTACHO3, " +
                "\t:pMOTOR, " +
                "\t:pHUBRAUM, " +
                "\t:pLEISTUNG1, " +
                "\t:pLEISTUNG3, " +
                "\t:pTUEREN, " +
                "\t:pBAUJAHR, " +
                "\t:pEZULASS, " +
                "\t:pVORBESITZER, " +
                "\t:pHU, " +
                "\t:pAU, " +
                "\t:pBILDER, " +
                "\t:pFLKZ, " +
                "\t:pVUNR, " +
                "\t:pSCHADNR, " +
                "\t:pMWSTAUSWEISBAR, " +
                "\t:pMWSTPROZ, :pDIFFSTPROZ, :pWIEDERBESCHAFFUNGTEXT, " +
                "\t:pGETRIEBERISIKO, " +
                "\t:pMOTORRISIKO, " +
                "\t:pELEKTRONIKSCHADEN, " +
                "\t:pREIMPORT " +
        ") ");

            // Clearing first keeps parameters from an earlier command on the shared engine out of
            // this insert. SetSqlParameters then binds all 57 values.
            Engine.ClearParameters();
            SetSqlParameters(value);
            // ExecuteNonQuery takes no statement argument; the text is assigned to CommandText
            // just before the call.
            CommandText = sqlStatement.ToString();

            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites every non-key column of the rows matching GU_ID and RW_ID. The two key columns
        /// appear only in the where clause, so an object's keys cannot be changed through this
        /// method, and if no row matches, the statement changes nothing.
        /// </summary>
        protected override void OnUpdate( VermarktungChronikData value )
        {
            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine(
                "update T_GU_RW_VERMARKTUNG_CHRONIK " +
                "set " +
                "TRANSFERDATUM = :pTRANSFERDATUM, " +
                "FAHRBEREIT = :pFAHRBEREIT, " +
                "ROLLFAEHIG = :pROLLFAEHIG, " +
                "AIRBAG = :pAIRBAG, " +
                "BRANDSCHADEN = :pBRANDSCHADEN, " +
                "WASSERSCHADEN = :pWASSERSCHADEN, " +
                "DACHSCHADEN = :pDACHSCHADEN, " +
                "GETRIEBESCHADEN = :pGETRIEBESCHADEN, " +
                "DIEBSTAHL = :pDIEBSTAHL, " +
                "HAGELSCHADEN = :pHAGELSCHADEN, " +
                "MOTORSCHADEN = :pMOTORSCHADEN, " +
                "WIEDERBESCHAFFUNGUEBERTRAGEN = :pWIEDERBESCHAFFUNGUEBERTRAGEN, " +
                "LKZ = :pLKZ, " +
                "PLZ = :pPLZ, " +
                "RWFZBRIEF = :pRWFZBRIEF, " +
                "ERSATZ = :pERSATZ, " +
                "LOHN = :pLOHN, " +
                "LACK = :pLACK, " +
                "NEBEN = :pNEBEN, " +
                "REPKOB = :pREPKOB, " +
                "WWERTB = :pWWERTB, " +
                "WIEDERBESCHAFFUNGSWERTREGELBESTEUERT = :pWIEDERBESCHAFFUNGSWERTREGEL, " +
                "FKBA = :pFKBA, " +
                "FNR = :pFNR, " +
                "FART = :pFART, " +
                "FAUFBAU = :pFAUFBAU, " +
                "FFABRIKAT = :pFFABRIKAT, " +
                "FTYP = :pFTYP, " +
                "FUNTERTYP = :pFUNTERTYP, " +
                "FARBE = :pFARBE, " +
                "TACHO1 = :pTACHO1, " +
                "TACHO2 = :pTACHO2, " +
                "TACHO3 = :pTACHO3, " +
                "MOTOR = :pMOTOR, " +
                "HUBRAUM = :pHUBRAUM, " +
                "LEISTUNG1 = :pLEISTUNG1, " +
                "LEISTUNG3 = :pLEISTUNG3, " +
                "TUEREN = :pTUEREN, " +
                "BAUJAHR = :pBAUJAHR, " +
                "EZULASS = :pEZULASS, " +
                "VORBESITZER = :pVORBESITZER, " +
                "HU = :pHU, " +
                "AU = :pAU, " +
                "BILDER = :pBILDER, " +
                "FLKZ = :pFLKZ, " +
                "VUNR = :pVUNR, " +
                "SCHADNR = :pSCHADNR, " +
                "    MWSTAUSWEISBAR = :pMWSTAUSWEISBAR, " +
                "MWSTPROZ = :pMWSTPROZ, " +
                "DIFFSTPROZ = :pDIFFSTPROZ, " +
                "WIEDERBESCHAFFUNGTEXT = :pWIEDERBESCHAFFUNGTEXT, " +
                "\tGETRIEBERISIKO = :pGETRIEBERISIKO, " +
                "\tMOTORRISIKO = :pMOTORRISIKO, " +
                "\tELEKTRONIKSCHADEN = :pELEKTRONIKSCHADEN, " +
                "\tREIMPORT = :pREIMPORT " +
                "where GU_ID = :pGU_ID " +
                "and RW_ID = :pRW_ID ");

            // Binding uses the same SetSqlParameters as the insert, so this statement must keep
            // the same placeholder names. GU_ID and RW_ID are bound here only for the where
            // clause.
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sqlStatement.ToString();

            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds one value per placeholder name shared by the insert and update statements. Values
        /// pass exactly as the object holds them, with no shortening; only Rwfzbrief gets special
        /// null handling.
        /// </summary>
        private void SetSqlParameters(VermarktungChronikData value)
        {
            // The two key values serve both statements: they are inserted as column values, or
            // matched in the update's where clause.
            Engine.SetValue( "pGU_ID", value.Gu_Id );
            Engine.SetValue( "pRW_ID", value.Rw_Id );
            Engine.SetValue( "pTRANSFERDATUM", value.Transferdatum );
            Engine.SetValue( "pFAHRBEREIT", value.Fahrbereit );
            Engine.SetValue( "pROLLFAEHIG", value.Rollfaehig );
            Engine.SetValue( "pAIRBAG", value.Airbag );
            Engine.SetValue( "pBRANDSCHADEN", value.Brandschaden );
            Engine.SetValue( "pWASSERSCHADEN", value.Wasserschaden );
            Engine.SetValue( "pDACHSCHADEN", value.Dachschaden );
            Engine.SetValue( "pGETRIEBESCHADEN", value.Getriebeschaden );
            Engine.SetValue( "pDIEBSTAHL", value.Diebstahl );
            Engine.SetValue( "pHAGELSCHADEN", value.Hagelschaden );
            Engine.SetValue( "pMOTORSCHADEN", value.Motorschaden );
            Engine.SetValue( "pWIEDERBESCHAFFUNGUEBERTRAGEN", value.Wiederbeschaffunguebertragen );
            Engine.SetValue( "pLKZ", value.Lkz );
            Engine.SetValue( "pPLZ", value.Plz );
            // Rwfzbrief is nullable, and without a value it is bound as DBNull.Value, ADO.NET's
            // marker for a database NULL.
            if( value.Rwfzbrief.HasValue )
                Engine.SetValue( "pRWFZBRIEF", value.Rwfzbrief );
            else
                Engine.SetValue( "pRWFZBRIEF", DBNull.Value );
            Engine.SetValue( "pERSATZ", value.Ersatz );
            Engine.SetValue( "pLOHN", value.Lohn );
            Engine.SetValue( "pLACK", value.Lack );
            Engine.SetValue( "pNEBEN", value.Neben );
            Engine.SetValue( "pREPKOB", value.Repkob );
            Engine.SetValue( "pWWERTB", value.Wwertb );
            // This placeholder name is shorter than the column
            // WIEDERBESCHAFFUNGSWERTREGELBESTEUERT it fills in both statements. A rename must
            // change the placeholder in both statements and this call together.
            Engine.SetValue( "pWIEDERBESCHAFFUNGSWERTREGEL", value.Wiederbeschaffungswertregelbesteuert );
            Engine.SetValue( "pFKBA", value.Fkba );
            Engine.SetValue( "pFNR", value.Fnr );
            Engine.SetValue( "pFART", value.Fart );
            Engine.SetValue( "pFAUFBAU", value.Faufbau );
            Engine.SetValue( "pFFABRIKAT", value.Ffabrikat );
            Engine.SetValue( "pFTYP", value.Ftyp );
            Engine.SetValue( "pFUNTERTYP", value.Funtertyp );
            Engine.SetValue( "pFARBE", value.Farbe );
            Engine.SetValue( "pTACHO1", value.Tacho1 );
            Engine.SetValue( "pTACHO2", value.Tacho2 );
            Engine.SetValue( "pTACHO3", value.Tacho3 );
            Engine.SetValue( "pMOTOR", value.Motor );
            Engine.SetValue( "pHUBRAUM", value.Hubraum );
            Engine.SetValue( "pLEISTUNG1", value.Leistung1 );
            Engine.SetValue( "pLEISTUNG3", value.Leistung3 );
            Engine.SetValue( "pTUEREN", value.Tueren );
            Engine.SetValue( "pBAUJAHR", value.Baujahr );
            Engine.SetValue( "pEZULASS", value.Ezulass );
            Engine.SetValue( "pVORBESITZER", value.Vorbesitzer );
            Engine.SetValue( "pHU", value.Hu );
            Engine.SetValue( "pAU", value.Au );
            Engine.SetValue( "pBILDER", value.Bilder );
            Engine.SetValue( "pFLKZ", value.Flkz );
            Engine.SetValue( "pVUNR", value.Vunr );
            Engine.SetValue( "pSCHADNR", value.Schadnr );
            Engine.SetValue( "pMWSTAUSWEISBAR", value.MwstAusweisbar );
            Engine.SetValue( "pMWSTPROZ", value.MwstProz );
            Engine.SetValue( "pDIFFSTPROZ", value.DiffStProz );
            Engine.SetValue( "pWIEDERBESCHAFFUNGTEXT", value.WiederbeschaffungText );
            Engine.SetValue( "pGETRIEBERISIKO", value.Getrieberisiko );
            Engine.SetValue( "pMOTORRISIKO", value.Motorrisiko );
            Engine.SetValue( "pELEKTRONIKSCHADEN", value.Elektronikschaden );
            Engine.SetValue( "pREIMPORT", value.Reimport );
        }
    }
}
