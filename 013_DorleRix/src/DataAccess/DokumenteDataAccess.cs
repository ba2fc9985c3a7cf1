/*
 * Reads and writes the document rows of table T_GU_DOKUMENTE that belong to one GU_ID. Every
 * method builds its SQL text in a StringBuilder, clears the engine's parameters, binds named :p
 * parameters and then runs the statement through the DatabaseEngine passed to the constructor. The
 * insert and both update paths share SetSqlParameters, which binds a value for each of the 30
 * columns. Rows are addressed by GU_ID together with GKZ, except in UpdateNachDateiname, which
 * finds the row by GU_ID and DATEINAME instead.
 */
using System.Collections.Generic;
using System;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess
{
    public class DokumenteDataAccess : DataAccessBase<DokumenteData>
    {
        public DokumenteDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Returns all 30 columns of every document row for the given GU_ID, sorted by GKZ. The
        /// column list is the same set of columns that OnInsert writes.
        /// </summary>
        public List<DokumenteData> GetEintraege(int gutachtenId)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("select ");
            stb.AppendLine("	GU_ID, ");
            stb.AppendLine("	GKZ, ");
            stb.AppendLine("	DATEI, ");
            stb.AppendLine("	DATEIVERZ, ");
            stb.AppendLine("	DATEINAME, ");
            stb.AppendLine("	VERSAND, ");
            stb.AppendLine("	ANLAGEGU, ");
            stb.AppendLine("	ANLAGERE, ");
            stb.AppendLine("	ANLAGESC, ");
            stb.AppendLine("	ANLAGETEXT, ");
            stb.AppendLine("	ANLAGEFOLGE, ");
            stb.AppendLine("	ANLAGEVN, ");
            stb.AppendLine("	ANLAGEAS, ");
            stb.AppendLine("	ANLAGEVU, ");
            stb.AppendLine("	ANLAGEWE, ");
            stb.AppendLine("	ANLAGERA, ");
            stb.AppendLine("	ANLAGESX, ");
            stb.AppendLine("	ANLAGESY, ");
            stb.AppendLine("	ANLAGESO, ");
            stb.AppendLine("	ANLAGEIN, ");
            stb.AppendLine("	ANLAGEAG, ");
            stb.AppendLine("	ANLAGEFH, ");
            stb.AppendLine("	COM_ID, ");
            stb.AppendLine("	NS, ");
            stb.AppendLine("	DOKART, ");
            stb.AppendLine("	AN_ID, ");
            stb.AppendLine("	ART_ID, ");
            stb.AppendLine("	GDV, ");
            stb.AppendLine("	CMUPLOAD, ");
            stb.AppendLine("	CMOK ");
            stb.AppendLine("from T_GU_DOKUMENTE ");
            // The id is bound as :pGU_ID rather than written into the text, so it reaches the
            // database as a value.
            stb.AppendLine("where GU_ID = :pGU_ID ");
            stb.AppendLine("order by GKZ ");
            // Must come before AddParameter so that only pGU_ID is bound for this statement.
            this.Engine.ClearParameters();
            this.Engine.AddParameter("pGU_ID", gutachtenId);
            return this.Engine.ExecuteQuery<DokumenteData>(stb.ToString());
        }

        /// <summary>
        /// Returns only five columns (GU_ID, GKZ, DATEINAME, ART_ID, NS) for the rows of this GU_ID
        /// whose GKZ starts with BVSK. There is no order by, so rows come back in whatever order
        /// the database delivers.
        /// </summary>
        public List<DokumenteData> GetBvskEintraege(int gutachtenId)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("select GU_ID, GKZ, DATEINAME, ART_ID, NS ");
            stb.AppendLine("from T_GU_DOKUMENTE ");
            stb.AppendLine("where GU_ID = :pGU_ID ");
            // string.Format places the constant prefix into the text, which gives the condition
            // and GKZ like 'BVSK%'. Only this prefix is literal, and the id still travels as
            // pGU_ID.
            stb.AppendLine(string.Format("and GKZ like '{0}%' ", "BVSK"));
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            List<DokumenteData> lst = Engine.ExecuteQuery<DokumenteData>(stb.ToString());
            // A null or empty result becomes a new empty list, so callers can loop over the result
            // without a null check.
            if (lst != null && lst.Count > 0)
            {
                return lst;
            }
            return new List<DokumenteData>();
        }

        /// <summary>
        /// Updates the row found by GU_ID and DATEINAME and overwrites every other column, GKZ
        /// included. OnUpdate cannot change GKZ because it uses GKZ as its key, so this method
        /// serves that case. Example: a row with GU_ID 7, DATEINAME x.pdf and GKZ A, given a value
        /// with GKZ B, ends up with GKZ B. Every row that shares that GU_ID and DATEINAME is
        /// changed.
        /// </summary>
        public void UpdateNachDateiname(DokumenteData value)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("update T_GU_DOKUMENTE ");
            stb.AppendLine("set ");
            stb.AppendLine("	GKZ = :pGKZ, ");
            stb.AppendLine("	DATEI = :pDATEI, ");
            stb.AppendLine("	DATEIVERZ = :pDATEIVERZ, ");
            stb.AppendLine("	VERSAND = :pVERSAND, ");
            stb.AppendLine("	ANLAGEGU = :pANLAGEGU, ");
            stb.AppendLine("	ANLAGERE = :pANLAGERE, ");
            stb.AppendLine("	ANLAGESC = :pANLAGESC, ");
            stb.AppendLine("	ANLAGETEXT = :pANLAGETEXT, ");
            stb.AppendLine("	ANLAGEFOLGE = :pANLAGEFOLGE, ");
            stb.AppendLine("	ANLAGEVN = :pANLAGEVN, ");
            stb.AppendLine("	ANLAGEAS = :pANLAGEAS, ");
            stb.AppendLine("	ANLAGEVU = :pANLAGEVU, ");
            stb.AppendLine("	ANLAGEWE = :pANLAGEWE, ");
            stb.AppendLine("	ANLAGERA = :pANLAGERA, ");
            stb.AppendLine("	ANLAGESX = :pANLAGESX, ");
            stb.AppendLine("	ANLAGESY = :pANLAGESY, ");
            stb.AppendLine("	ANLAGESO = :pANLAGESO, ");
            stb.AppendLine("	ANLAGEIN = :pANLAGEIN, ");
            stb.AppendLine("	ANLAGEAG = :pANLAGEAG, ");
            stb.AppendLine("	ANLAGEFH = :pANLAGEFH, ");
            stb.AppendLine("	COM_ID = :pCOM_ID, ");
            stb.AppendLine("	NS = :pNS, ");
            stb.AppendLine("	DOKART = :pDOKART, ");
            stb.AppendLine("	AN_ID = :pAN_ID, ");
            stb.AppendLine("	ART_ID = :pART_ID, ");
            stb.AppendLine("	GDV = :pGDV, ");
            stb.AppendLine("	CMUPLOAD = :pCMUPLOAD, ");
            stb.AppendLine("	CMOK = :pCMOK ");
            stb.AppendLine("where GU_ID = :pGU_ID ");
            stb.AppendLine("and DATEINAME = :pDATEINAME ");
            this.Engine.ClearParameters();
            // SetSqlParameters also binds pGU_ID and pDATEINAME, which this where clause needs.
            // The other names it binds are used in the set list.
            SetSqlParameters(value);
            // ExecuteNonQuery is called without SQL text, so the statement is assigned to
            // CommandText before the call.
            CommandText = stb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the row with the value's GU_ID and GKZ. Only these two parameters are bound,
        /// because the statement refers to no other column.
        /// </summary>
        protected override void OnDelete(DokumenteData value)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("delete from T_GU_DOKUMENTE ");
            stb.AppendLine("where GU_ID = :pGU_ID ");
            stb.AppendLine("and GKZ = :pGKZ ");
            Engine.ClearParameters();
            Engine.SetValue<int>("pGU_ID", value.Gu_Id);
            Engine.SetValue<string>("pGKZ", value.Gkz);
            CommandText = stb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one row with all 30 columns taken from the value. The method does no lookup
        /// first, so the outcome for an existing GU_ID and GKZ pair is left to the database.
        /// </summary>
        protected override void OnInsert(DokumenteData value)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("insert into T_GU_DOKUMENTE( ");
            stb.AppendLine("    GU_ID, GKZ, DATEI, DATEIVERZ, DATEINAME, VERSAND, ");
            stb.AppendLine("    ANLAGEGU, ANLAGERE, ANLAGESC, ANLAGETEXT, ANLAGEFOLGE, ANLAGEVN, ANLAGEAS, ANLAGEVU, ");
            stb.AppendLine("    ANLAGEWE, ANLAGERA, ANLAGESX, ANLAGESY, ANLAGESO, ANLAGEIN, ANLAGEAG, ANLAGEFH, ");
            stb.AppendLine("    COM_ID, NS, DOKART, AN_ID, ART_ID, GDV, ");
            stb.AppendLine("    CMUPLOAD, CMOK ");
            stb.AppendLine(") values ( ");
            stb.AppendLine("    :pGU_ID, :pGKZ, :pDATEI, :pDATEIVERZ, :pDATEINAME, :pVERSAND, ");
            stb.AppendLine("    :pANLAGEGU, :pANLAGERE, :pANLAGESC, :pANLAGETEXT, :pANLAGEFOLGE, :pANLAGEVN, :pANLAGEAS, :pANLAGEVU, ");
            stb.AppendLine("    :pANLAGEWE, :pANLAGERA, :pANLAGESX, :pANLAGESY, :pANLAGESO, :pANLAGEIN, :pANLAGEAG, :pANLAGEFH, ");
            stb.AppendLine("    :pCOM_ID, :pNS, :pDOKART, :pAN_ID, :pART_ID, :pGDV, ");
            stb.AppendLine("    :pCMUPLOAD, :pCMOK");
            stb.AppendLine(") ");
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = stb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the row keyed by GU_ID and GKZ. Both keys keep their values, but DATEINAME can
        /// be rewritten here. UpdateNachDateiname is the path to use when GKZ itself must change.
        /// </summary>
        protected override void OnUpdate(DokumenteData value)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("update T_GU_DOKUMENTE ");
            stb.AppendLine("set ");
            stb.AppendLine("	DATEI = :pDATEI, ");
            stb.AppendLine("	DATEIVERZ = :pDATEIVERZ, ");
            stb.AppendLine("	DATEINAME = :pDATEINAME, ");
            stb.AppendLine("	VERSAND = :pVERSAND, ");
            stb.AppendLine("	ANLAGEGU = :pANLAGEGU, ");
            stb.AppendLine("	ANLAGERE = :pANLAGERE, ");
            stb.AppendLine("	ANLAGESC = :pANLAGESC, ");
            stb.AppendLine("	ANLAGETEXT = :pANLAGETEXT, ");
            stb.AppendLine("	ANLAGEFOLGE = :pANLAGEFOLGE, ");
            stb.AppendLine("	ANLAGEVN = :pANLAGEVN, ");
            stb.AppendLine("	ANLAGEAS = :pANLAGEAS, ");
            stb.AppendLine("	ANLAGEVU = :pANLAGEVU, ");
            stb.AppendLine("	ANLAGEWE = :pANLAGEWE, ");
            stb.AppendLine("	ANLAGERA = :pANLAGERA, ");
            stb.AppendLine("	ANLAGESX = :pANLAGESX, ");
            stb.AppendLine("	ANLAGESY = :pANLAGESY, ");
            stb.AppendLine("	ANLAGESO = :pANLAGESO, ");
            stb.AppendLine("	ANLAGEIN = :pANLAGEIN, ");
            stb.AppendLine("	ANLAGEAG = :pANLAGEAG, ");
            stb.AppendLine("	ANLAGEFH = :pANLAGEFH, ");
            stb.AppendLine("	COM_ID = :pCOM_ID, ");
            stb.AppendLine("	NS = :pNS, ");
            stb.AppendLine("	DOKART = :pDOKART, ");
            stb.AppendLine("	AN_ID = :pAN_ID, ");
            stb.AppendLine("	ART_ID = :pART_ID, ");
            stb.AppendLine("	GDV = :pGDV, ");
            stb.AppendLine("	CMUPLOAD = :pCMUPLOAD, ");
            stb.AppendLine("	CMOK = :pCMOK ");
            stb.AppendLine("where GU_ID = :pGU_ID ");
            stb.AppendLine("and GKZ = :pGKZ ");
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = stb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override bool OnValidate(DokumenteData value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Binds each column's :p name to the matching property of the value. Every caller clears
        /// the engine's parameters first, so these bindings make up the full set for the statement
        /// that follows.
        /// </summary>
        private void SetSqlParameters(DokumenteData value)
        {
            Engine.SetValue<int>("pGU_ID", value.Gu_Id);
            Engine.SetValue<string>("pGKZ", value.Gkz);
            Engine.SetValue<string>("pDATEI", value.Datei);
            Engine.SetValue<string>("pDATEIVERZ", value.Dateiverz);
            Engine.SetValue<string>("pDATEINAME", value.Dateiname);
            // A Versand without a value is bound as DBNull.Value, so the column is stored as SQL
            // NULL instead of receiving an empty nullable.
            if (value.Versand.HasValue)
            {
                Engine.SetValue<DateTime?>("pVERSAND", value.Versand);
            }
            else
            {
                Engine.SetValue<DBNull>("pVERSAND", DBNull.Value);
            }
            Engine.SetValue<string>("pANLAGEGU", value.AnlageGu);
            Engine.SetValue<string>("pANLAGERE", value.AnlageRe);
            Engine.SetValue<string>("pANLAGESC", value.AnlageSc);
            Engine.SetValue<string>("pANLAGETEXT", value.AnlageText);
            Engine.SetValue<string>("pANLAGEFOLGE", value.AnlageFolge);
            Engine.SetValue<int>("pANLAGEVN", value.AnlageVn);
            Engine.SetValue<int>("pANLAGEAS", value.AnlageAs);
            Engine.SetValue<int>("pANLAGEVU", value.AnlageVu);
            Engine.SetValue<int>("pANLAGEWE", value.AnlageWe);
            Engine.SetValue<int>("pANLAGERA", value.AnlageRa);
            Engine.SetValue<int>("pANLAGESX", value.AnlageSx);
            Engine.SetValue<int>("pANLAGESY", value.AnlageSy);
            Engine.SetValue<int>("pANLAGESO", value.AnlageSo);
            Engine.SetValue<string>("pANLAGEIN", value.AnlageIn);
            Engine.SetValue<int>("pANLAGEAG", value.AnlageAg);
            Engine.SetValue<int>("pANLAGEFH", value.AnlageFh);
            Engine.SetValue<int>("pCOM_ID", value.Com_Id);
            Engine.SetValue<int>("pNS", value.Ns);
            Engine.SetValue<int>("pDOKART", value.DokArt);
            Engine.SetValue<int>("pAN_ID", value.An_Id);
            Engine.SetValue<int>("pART_ID", value.Art_Id);
            Engine.SetValue<int>("pGDV", value.Gdv);
            Engine.SetValue<int>("pCMUPLOAD", value.CmUpload);
            Engine.SetValue<int>("pCMOK", value.CmOk);
        }
    }
}
