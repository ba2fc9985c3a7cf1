/*
 * Loads, writes and deletes the info sheet row of T_GU_ALDAVEL for one GU_ID, and can blank a
 * fixed group of its fields. Load, the insert and the update all refer to the same 47 columns.
 * Insert and update bind them through the shared SetSqlParameters, so a column that is added or
 * renamed has to change in the select, both insert lists, the update set list and SetSqlParameters
 * together. Each statement clears the engine's parameters before binding its own, because every
 * method uses the one engine instance passed to the constructor. HinwesZumGutachtenLeeren chains
 * Load and Save into a read, modify and write cycle.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Data access for the info sheet stored in T_GU_ALDAVEL, one row per appraisal keyed by
    /// GU_ID. Insert and update bind the same full parameter set through SetSqlParameters.
    /// </summary>
    public class InfoblattDataAccess : DataAccessBase<InfoblattData>
    {
        #region Konstruktor

        /// <summary>
        /// The engine is passed on to DataAccessBase, and every method here reaches it through
        /// this.Engine.
        /// </summary>
        public InfoblattDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }
        #endregion

        #region Datenabfrage

        /// <summary>
        /// Returns the row whose GU_ID equals gutachtenId and never returns null. With no matching
        /// row a newly constructed InfoblattData comes back, and with several matching rows only
        /// the first is used. A caller that must tell a stored row from that fallback has to
        /// inspect the returned object, as HinwesZumGutachtenLeeren does with Gu_id.
        /// </summary>
        public InfoblattData Load(int gutachtenId)
        {
            var sqlstring = new StringBuilder();

            // Keep this list in step with OnInsert, OnUpdate and SetSqlParameters. A column
            // written there but not read here would be saved back with whatever value a new object
            // holds, because Load would never fill it.
            sqlstring.AppendLine("select ");
            sqlstring.AppendLine("	GU_ID, ");
            sqlstring.AppendLine("	PROVFZDA, ");
            sqlstring.AppendLine("	PROVFZZU, ");
            sqlstring.AppendLine("	PROVFAHR, ");
            sqlstring.AppendLine("	PROVSCHI, ");
            sqlstring.AppendLine("	PROVPLAU, ");
            sqlstring.AppendLine("	PROVREPA, ");
            sqlstring.AppendLine("	PROVPWS, ");
            sqlstring.AppendLine("	DATUM, ");
            sqlstring.AppendLine("	PROVSAND, ");
            sqlstring.AppendLine("	PROVKALK, ");
            sqlstring.AppendLine("	PROVUPE, ");
            sqlstring.AppendLine("	PROVRWS, ");
            sqlstring.AppendLine("	PROVVB, ");
            sqlstring.AppendLine("	PROVSCDATUM, ");
            sqlstring.AppendLine("	PROVSCBETR, ");
            sqlstring.AppendLine("	PROVSCVN, ");
            sqlstring.AppendLine("	PROVSCAS, ");
            sqlstring.AppendLine("	PROVSCTEXT, ");
            sqlstring.AppendLine("	PROVMTEXT, ");
            sqlstring.AppendLine("	PROVMWERT, ");
            sqlstring.AppendLine("	PROVWTEXT, ");
            sqlstring.AppendLine("	PROVWWERTN, ");
            sqlstring.AppendLine("	PROVWWERTM, ");
            sqlstring.AppendLine("	PROVWWERTB, ");
            sqlstring.AppendLine("	PROVRTEXT, ");
            sqlstring.AppendLine("	PROVRWERTB, ");
            sqlstring.AppendLine("	PROVRGESCH, ");
            sqlstring.AppendLine("	PROVWDAUER1, ");
            sqlstring.AppendLine("	PROVWDAUER2, ");
            sqlstring.AppendLine("	PROVRDAUER1, ");
            sqlstring.AppendLine("	PROVRDAUER2, ");
            sqlstring.AppendLine("	PROVAUFTRAG, ");
            sqlstring.AppendLine("	PROVREST, ");
            sqlstring.AppendLine("	PROVVN, ");
            sqlstring.AppendLine("	PROVAS, ");
            sqlstring.AppendLine("	PROVRA, ");
            sqlstring.AppendLine("	PROVWE, ");
            sqlstring.AppendLine("	PROVGL, ");
            sqlstring.AppendLine("	PROVSANDVN, ");
            sqlstring.AppendLine("	PROVSANDAS, ");
            sqlstring.AppendLine("	PROVSANDRA, ");
            sqlstring.AppendLine("	PROVSANDWE, ");
            sqlstring.AppendLine("	PROVSANDGL, ");
            sqlstring.AppendLine("	REPARATURDELLENDRUECKER, ");
            sqlstring.AppendLine("	REPARATURWERKSTATT, ");
            sqlstring.AppendLine("	RKUEANWERKSTATT ");
            sqlstring.AppendLine("from    T_GU_ALDAVEL ");
            // The SQL uses the named placeholder :pGU_ID, and the name bound below is the same
            // without the colon.
            sqlstring.AppendLine("where   GU_ID = :pGU_ID ");

            // Clearing first drops any parameters still bound from an earlier statement, so only
            // pGU_ID is sent with this query.
            this.Engine.ClearParameters();
            this.Engine.AddParameter("pGU_ID", gutachtenId);

            // FirstOrDefault together with the null-coalescing fallback is what keeps the return
            // value non-null.
            return this.Engine.ExecuteQuery<InfoblattData>(sqlstring.ToString()).FirstOrDefault() ??
                   new InfoblattData();
        }

        /// <summary>
        /// Blanks six text fields and resets three integer flags of the info sheet for one GU_ID,
        /// then writes the object back, so every other column keeps the value just loaded. Nothing
        /// is written when the loaded object's Gu_id is int.MinValue.
        /// </summary>
        public void HinwesZumGutachtenLeeren(int gutachtenId)
        {
            InfoblattData infoblattData = Load(gutachtenId);
            // This early return is the only exit before saving. It sets no error text, so the
            // caller gets no sign that nothing was cleared.
            if (infoblattData == null || infoblattData.Gu_id.Equals(int.MinValue))
            {
                return;
            }

            // Each cleared property is bound by SetSqlParameters to the column of the same name,
            // so the write sends these blanks together with the unchanged loaded values of all
            // other columns.
            infoblattData.Provauftrag = string.Empty;
            infoblattData.Provpws = string.Empty;
            infoblattData.Provrws = string.Empty;
            infoblattData.Provupe = string.Empty;
            infoblattData.Provvb = string.Empty;
            infoblattData.Provgl = string.Empty;
            // The three repair flags are plain ints, so they are reset to 0 rather than to no
            // value, matching their SetValue<int> binding.
            infoblattData.Reparaturdellendruecker = 0;
            infoblattData.Reparaturwerkstatt = 0;
            infoblattData.RkueAnWerkstatt = 0;

            // Save is inherited from DataAccessBase and is the only write step in this method.
            // Until it succeeds, the cleared values exist only in this local object.
            Save(infoblattData);
        }

        #endregion

        #region SQL-Anweisung ausführen

        /// <summary>
        /// Removes every T_GU_ALDAVEL row whose GU_ID equals value.Gu_id. Only the key is read from
        /// value, and a null value throws NullReferenceException when Gu_id is read.
        /// </summary>
        protected override void OnDelete(InfoblattData value)
        {
            var sqlstring = new StringBuilder();

            sqlstring.AppendLine("delete from T_GU_ALDAVEL ");
            sqlstring.AppendLine("where 	GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();
            // This binds with SetValue, while the Load methods use AddParameter. ClearParameters
            // runs first so that no parameters from an earlier statement on the shared engine stay
            // bound.
            this.Engine.SetValue<int>("pGU_ID", value.Gu_id);

            // ExecuteNonQuery gets no statement argument, so the text reaches the engine only
            // through CommandText, which therefore has to be assigned first.
            this.CommandText = sqlstring.ToString();
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes a new row with all 47 columns, GU_ID included, taking every value from the
        /// object. Nothing here checks whether a row with this GU_ID already exists.
        /// </summary>
        protected override void OnInsert(InfoblattData value)
        {
            var sqlstring = new StringBuilder();

            // The column list and the values list below are matched by position: the n-th column
            // receives the n-th placeholder, so both lists must keep the same order and length.
            sqlstring.AppendLine("insert into T_GU_ALDAVEL ( ");
            sqlstring.AppendLine("	GU_ID, ");
            sqlstring.AppendLine("	PROVFZDA, ");
            sqlstring.AppendLine("	PROVFZZU, ");
            sqlstring.AppendLine("	PROVFAHR, ");
            sqlstring.AppendLine("	PROVSCHI, ");
            sqlstring.AppendLine("	PROVPLAU, ");
            sqlstring.AppendLine("	PROVREPA, ");
            sqlstring.AppendLine("	PROVPWS, ");
            sqlstring.AppendLine("	DATUM, ");
            sqlstring.AppendLine("	PROVSAND, ");
            sqlstring.AppendLine("	PROVKALK, ");
            sqlstring.AppendLine("	PROVUPE, ");
            sqlstring.AppendLine("	PROVRWS, ");
            sqlstring.AppendLine("	PROVVB, ");
            sqlstring.AppendLine("	PROVSCDATUM, ");
            sqlstring.AppendLine("	PROVSCBETR, ");
            sqlstring.AppendLine("	PROVSCVN, ");
            sqlstring.AppendLine("	PROVSCAS, ");
            sqlstring.AppendLine("	PROVSCTEXT, ");
            sqlstring.AppendLine("	PROVMTEXT, ");
            sqlstring.AppendLine("	PROVMWERT, ");
            sqlstring.AppendLine("	PROVWTEXT, ");
            sqlstring.AppendLine("	PROVWWERTN, ");
            sqlstring.AppendLine("	PROVWWERTM, ");
            sqlstring.AppendLine("	PROVWWERTB, ");
            sqlstring.AppendLine("	PROVRTEXT, ");
            sqlstring.AppendLine("	PROVRWERTB, ");
            sqlstring.AppendLine("	PROVRGESCH, ");
            sqlstring.AppendLine("	PROVWDAUER1, ");
            sqlstring.AppendLine("	PROVWDAUER2, ");
            sqlstring.AppendLine("	PROVRDAUER1, ");
            sqlstring.AppendLine("	PROVRDAUER2, ");
            sqlstring.AppendLine("	PROVAUFTRAG, ");
            sqlstring.AppendLine("	PROVREST, ");
            sqlstring.AppendLine("	PROVVN, ");
            sqlstring.AppendLine("	PROVAS, ");
            sqlstring.AppendLine("	PROVRA, ");
            sqlstring.AppendLine("	PROVWE, ");
            sqlstring.AppendLine("	PROVGL, ");
            sqlstring.AppendLine("	PROVSANDVN, ");
            sqlstring.AppendLine("	PROVSANDAS, ");
            sqlstring.AppendLine("	PROVSANDRA, ");
            sqlstring.AppendLine("	PROVSANDWE, ");
            sqlstring.AppendLine("	PROVSANDGL, ");
            sqlstring.AppendLine("	REPARATURDELLENDRUECKER, ");
            sqlstring.AppendLine("	REPARATURWERKSTATT, ");
            sqlstring.AppendLine("    RKUEANWERKSTATT");
            // Each placeholder is the column name with a p prefix and must match the name bound in
            // SetSqlParameters exactly.
            sqlstring.AppendLine(") values ( ");
            sqlstring.AppendLine("	:pGU_ID, ");
            sqlstring.AppendLine("	:pPROVFZDA, ");
            sqlstring.AppendLine("	:pPROVFZZU, ");
            sqlstring.AppendLine("	:pPROVFAHR, ");
            sqlstring.AppendLine("	:pPROVSCHI, ");
            sqlstring.AppendLine("	:pPROVPLAU, ");
            sqlstring.AppendLine("	:pPROVREPA, ");
            sqlstring.AppendLine("	:pPROVPWS, ");
            sqlstring.AppendLine("	:pDATUM, ");
            sqlstring.AppendLine("	:pPROVSAND, ");
            sqlstring.AppendLine("	:pPROVKALK, ");
            sqlstring.AppendLine("	:pPROVUPE, ");
            sqlstring.AppendLine("	:pPROVRWS, ");
            sqlstring.AppendLine("	:pPROVVB, ");
            sqlstring.AppendLine("	:pPROVSCDATUM, ");
            sqlstring.AppendLine("	:pPROVSCBETR, ");
            sqlstring.AppendLine("	:pPROVSCVN, ");
            sqlstring.AppendLine("	:pPROVSCAS, ");
            sqlstring.AppendLine("	:pPROVSCTEXT, ");
            sqlstring.AppendLine("	:pPROVMTEXT, ");
            sqlstring.AppendLine("	:pPROVMWERT, ");
            sqlstring.AppendLine("	:pPROVWTEXT, ");
            sqlstring.AppendLine("	:pPROVWWERTN, ");
            sqlstring.AppendLine("	:pPROVWWERTM, ");
            sqlstring.AppendLine("	:pPROVWWERTB, ");
            sqlstring.AppendLine("	:pPROVRTEXT, ");
            sqlstring.AppendLine("	:pPROVRWERTB, ");
            sqlstring.AppendLine("	:pPROVRGESCH, ");
            sqlstring.AppendLine("	:pPROVWDAUER1, ");
            sqlstring.AppendLine("	:pPROVWDAUER2, ");
            sqlstring.AppendLine("	:pPROVRDAUER1, ");
            sqlstring.AppendLine("	:pPROVRDAUER2, ");
            sqlstring.AppendLine("	:pPROVAUFTRAG, ");
            sqlstring.AppendLine("	:pPROVREST, ");
            sqlstring.AppendLine("	:pPROVVN, ");
            sqlstring.AppendLine("	:pPROVAS, ");
            sqlstring.AppendLine("	:pPROVRA, ");
            sqlstring.AppendLine("	:pPROVWE, ");
            sqlstring.AppendLine("	:pPROVGL, ");
            sqlstring.AppendLine("	:pPROVSANDVN, ");
            sqlstring.AppendLine("	:pPROVSANDAS, ");
            sqlstring.AppendLine("	:pPROVSANDRA, ");
            sqlstring.AppendLine("	:pPROVSANDWE, ");
            sqlstring.AppendLine("	:pPROVSANDGL, ");
            sqlstring.AppendLine("	:pREPARATURDELLENDRUECKER, ");
            sqlstring.AppendLine("	:pREPARATURWERKSTATT, ");
            sqlstring.AppendLine("    :pRKUEANWERKSTATT");
            sqlstring.AppendLine(") ");

            // Parameters are cleared before SetSqlParameters binds the full set, so nothing from
            // an earlier load or delete is sent with the insert.
            this.Engine.ClearParameters();
            this.SetSqlParameters(value);

            this.CommandText = sqlstring.ToString();
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites all 46 non-key columns of the row selected by GU_ID, taking each value from
        /// the object, so a property left unset on the object is written as well. GU_ID itself is
        /// not in the set list and cannot change here. When no row has that GU_ID, the statement
        /// matches no row and no new row is created.
        /// </summary>
        protected override void OnUpdate(InfoblattData value)
        {
            var sqlstring = new StringBuilder();

            sqlstring.AppendLine("update T_GU_ALDAVEL ");
            sqlstring.AppendLine("set ");
            sqlstring.AppendLine("	PROVFZDA = :pPROVFZDA, ");
            sqlstring.AppendLine("	PROVFZZU = :pPROVFZZU, ");
            sqlstring.AppendLine("	PROVFAHR = :pPROVFAHR, ");
            sqlstring.AppendLine("	PROVSCHI = :pPROVSCHI, ");
            sqlstring.AppendLine("	PROVPLAU = :pPROVPLAU, ");
            sqlstring.AppendLine("	PROVREPA = :pPROVREPA, ");
            sqlstring.AppendLine("	PROVPWS = :pPROVPWS, ");
            sqlstring.AppendLine("	DATUM = :pDATUM, ");
            sqlstring.AppendLine("	PROVSAND = :pPROVSAND, ");
            sqlstring.AppendLine("	PROVKALK = :pPROVKALK, ");
            sqlstring.AppendLine("	PROVUPE = :pPROVUPE, ");
            sqlstring.AppendLine("	PROVRWS = :pPROVRWS, ");
            sqlstring.AppendLine("	PROVVB = :pPROVVB, ");
            sqlstring.AppendLine("	PROVSCDATUM = :pPROVSCDATUM, ");
            sqlstring.AppendLine("	PROVSCBETR = :pPROVSCBETR, ");
            sqlstring.AppendLine("	PROVSCVN = :pPROVSCVN, ");
            sqlstring.AppendLine("	PROVSCAS = :pPROVSCAS, ");
            sqlstring.AppendLine("	PROVSCTEXT = :pPROVSCTEXT, ");
            sqlstring.AppendLine("	PROVMTEXT = :pPROVMTEXT, ");
            sqlstring.AppendLine("	PROVMWERT = :pPROVMWERT, ");
            sqlstring.AppendLine("	PROVWTEXT = :pPROVWTEXT, ");
            sqlstring.AppendLine("	PROVWWERTN = :pPROVWWERTN, ");
            sqlstring.AppendLine("	PROVWWERTM = :pPROVWWERTM, ");
            sqlstring.AppendLine("	PROVWWERTB = :pPROVWWERTB, ");
            sqlstring.AppendLine("	PROVRTEXT = :pPROVRTEXT, ");
            sqlstring.AppendLine("	PROVRWERTB = :pPROVRWERTB, ");
            sqlstring.AppendLine("	PROVRGESCH = :pPROVRGESCH, ");
            sqlstring.AppendLine("	PROVWDAUER1 = :pPROVWDAUER1, ");
            sqlstring.AppendLine("	PROVWDAUER2 = :pPROVWDAUER2, ");
            sqlstring.AppendLine("	PROVRDAUER1 = :pPROVRDAUER1, ");
            sqlstring.AppendLine("	PROVRDAUER2 = :pPROVRDAUER2, ");
            sqlstring.AppendLine("	PROVAUFTRAG = :pPROVAUFTRAG, ");
            sqlstring.AppendLine("	PROVREST = :pPROVREST, ");
            sqlstring.AppendLine("	PROVVN = :pPROVVN, ");
            sqlstring.AppendLine("	PROVAS = :pPROVAS, ");
            sqlstring.AppendLine("	PROVRA = :pPROVRA, ");
            sqlstring.AppendLine("	PROVWE = :pPROVWE, ");
            sqlstring.AppendLine("	PROVGL = :pPROVGL, ");
            sqlstring.AppendLine("	PROVSANDVN = :pPROVSANDVN, ");
            sqlstring.AppendLine("	PROVSANDAS = :pPROVSANDAS, ");
            sqlstring.AppendLine("	PROVSANDRA = :pPROVSANDRA, ");
            sqlstring.AppendLine("	PROVSANDWE = :pPROVSANDWE, ");
            sqlstring.AppendLine("	PROVSANDGL = :pPROVSANDGL, ");
            sqlstring.AppendLine("	REPARATURDELLENDRUECKER = :pREPARATURDELLENDRUECKER, ");
            sqlstring.AppendLine("	REPARATURWERKSTATT = :pREPARATURWERKSTATT, ");
            sqlstring.AppendLine("    RKUEANWERKSTATT = :pRKUEANWERKSTATT ");
            // pGU_ID is bound by SetSqlParameters just as for the insert, but here it serves only
            // as the WHERE key.
            sqlstring.AppendLine("where 	GU_ID = :pGU_ID ");

            // SetSqlParameters binds the same 47 names as for the insert, and all of them appear
            // in this statement: 46 in the set list and pGU_ID in the where clause.
            this.Engine.ClearParameters();
            this.SetSqlParameters(value);

            this.CommandText = sqlstring.ToString();
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns false and sets ErrorText when value is null or when value.Validate reports a
        /// problem, and returns true otherwise. The field rules themselves live in the data class's
        /// Validate.
        /// </summary>
        protected override bool OnValidate(InfoblattData value)
        {
            // Null is caught here so that value.Validate is never called on a null reference.
            if (value == null)
            {
                this.ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string errText;

            if (!value.Validate(out errText))
            {
                // The message that value.Validate hands back through errText is passed on
                // unchanged.
                this.ErrorText = errText;
                return false;
            }

            // On success ErrorText is not touched, so it still holds whatever an earlier failed
            // validation left in it.
            return true;
        }

        #endregion

        #region Allgemeine Methoden

        /// <summary>
        /// Binds every column of T_GU_ALDAVEL from the object. The nullable types let a date, an
        /// amount or a duration be written as no value, while GU_ID and the three repair flags are
        /// always written as integers.
        /// </summary>
        private void SetSqlParameters(InfoblattData value)
        {
            // Every value is read straight from the object without conversion or defaulting, so
            // the stored row matches the object field for field. A null value throws
            // NullReferenceException on this first read.
            this.Engine.SetValue<int>("pGU_ID", value.Gu_id);
            this.Engine.SetValue<string>("pPROVFZDA", value.Provfzda);
            this.Engine.SetValue<string>("pPROVFZZU", value.Provfzzu);
            this.Engine.SetValue<string>("pPROVFAHR", value.Provfahr);
            this.Engine.SetValue<string>("pPROVSCHI", value.Provschi);
            this.Engine.SetValue<string>("pPROVPLAU", value.Provplau);
            this.Engine.SetValue<string>("pPROVREPA", value.Provrepa);
            this.Engine.SetValue<string>("pPROVPWS", value.Provpws);
            this.Engine.SetValue<DateTime?>("pDATUM", value.Datum);
            this.Engine.SetValue<string>("pPROVSAND", value.Provsand);
            this.Engine.SetValue<string>("pPROVKALK", value.Provkalk);
            this.Engine.SetValue<string>("pPROVUPE", value.Provupe);
            this.Engine.SetValue<string>("pPROVRWS", value.Provrws);
            this.Engine.SetValue<string>("pPROVVB", value.Provvb);
            this.Engine.SetValue<DateTime?>("pPROVSCDATUM", value.Provscdatum);
            this.Engine.SetValue<decimal?>("pPROVSCBETR", value.Provscbetr);
            this.Engine.SetValue<string>("pPROVSCVN", value.Provscvn);
            this.Engine.SetValue<string>("pPROVSCAS", value.Provscas);
            this.Engine.SetValue<string>("pPROVSCTEXT", value.Provsctext);
            this.Engine.SetValue<string>("pPROVMTEXT", value.Provmtext);
            this.Engine.SetValue<decimal?>("pPROVMWERT", value.Provmwert);
            this.Engine.SetValue<string>("pPROVWTEXT", value.Provwtext);
            this.Engine.SetValue<decimal?>("pPROVWWERTN", value.Provwwertn);
            this.Engine.SetValue<decimal?>("pPROVWWERTM", value.Provwwertm);
            this.Engine.SetValue<decimal?>("pPROVWWERTB", value.Provwwertb);
            this.Engine.SetValue<string>("pPROVRTEXT", value.Provrtext);
            this.Engine.SetValue<decimal?>("pPROVRWERTB", value.Provrwertb);
            this.Engine.SetValue<string>("pPROVRGESCH", value.Provrgesch);
            this.Engine.SetValue<int?>("pPROVWDAUER1", value.Provwdauer1);
            this.Engine.SetValue<int?>("pPROVWDAUER2", value.Provwdauer2);
            this.Engine.SetValue<int?>("pPROVRDAUER1", value.Provrdauer1);
            this.Engine.SetValue<int?>("pPROVRDAUER2", value.Provrdauer2);
            this.Engine.SetValue<string>("pPROVAUFTRAG", value.Provauftrag);
            this.Engine.SetValue<string>("pPROVREST", value.Provrest);
            this.Engine.SetValue<string>("pPROVVN", value.Provvn);
            this.Engine.SetValue<string>("pPROVAS", value.Provas);
            this.Engine.SetValue<string>("pPROVRA", value.Provra);
            this.Engine.SetValue<string>("pPROVWE", value.Provwe);
            this.Engine.SetValue<string>("pPROVGL", value.Provgl);
            this.Engine.SetValue<string>("pPROVSANDVN", value.Provsandvn);
            this.Engine.SetValue<string>("pPROVSANDAS", value.Provsandas);
            this.Engine.SetValue<string>("pPROVSANDRA", value.Provsandra);
            this.Engine.SetValue<string>("pPROVSANDWE", value.Provsandwe);
            this.Engine.SetValue<string>("pPROVSANDGL", value.Provsandgl);
            // These are the three flags that HinwesZumGutachtenLeeren resets to 0.
            this.Engine.SetValue<int>("pREPARATURDELLENDRUECKER", value.Reparaturdellendruecker);
            this.Engine.SetValue<int>("pREPARATURWERKSTATT", value.Reparaturwerkstatt);
            this.Engine.SetValue<int>("pRKUEANWERKSTATT", value.RkueAnWerkstatt);
        }

        #endregion
    }
}
