/*
 * Reads, checks and writes bid rows of table T_GU_RW_GEB. Each bid is keyed by report id (GU_ID),
 * GKZ, LOCALID, BOERSEID and GEBOTID. Load fetches all bids of one report, and
 * GeboteEinerBoerseLoeschen filters that list in memory by exchange before passing the result to
 * the base class's Delete. OnValidate gives the base class a pass or fail result together with
 * ErrorText. The write hooks OnInsert, OnUpdate and OnDelete each clear the engine's parameters,
 * bind all fields through SetSqlParameters, set CommandText and then run ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;


namespace DorleRix.DataAccess
{
    public class RestwertboerseGebotDataAccess : DataAccessBase<RestwertboerseGebotData>
    {
        public RestwertboerseGebotDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }
        /// <summary>
        /// Returns the bids of one report with all 25 columns, in no set order because the query
        /// has no ORDER BY.
        /// </summary>
        public List<RestwertboerseGebotData> Load(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT ");
            sql.AppendLine("	GU_ID, ");
            sql.AppendLine("	GKZ, ");
            sql.AppendLine("	LOCALID, ");
            sql.AppendLine("	BOERSEID, ");
            sql.AppendLine("	GEBOTID, ");
            sql.AppendLine("	GEBOTWERT, ");
            sql.AppendLine("	GEBOTNAME1, ");
            sql.AppendLine("	GEBOTNAME2, ");
            sql.AppendLine("	GEBOTNAME3, ");
            sql.AppendLine("	GEBOTSTRASSE, ");
            sql.AppendLine("	GEBOTLAND, ");
            sql.AppendLine("	GEBOTPLZ, ");
            sql.AppendLine("	GEBOTORT, ");
            sql.AppendLine("	GEBOTTEL1, ");
            sql.AppendLine("	GEBOTTEL2, ");
            sql.AppendLine("	GEBOTFAX, ");
            sql.AppendLine("	GEBOTEMAIL, ");
            sql.AppendLine("	GEBOTKONTAKT, ");
            sql.AppendLine("	GEBOTDEPART, ");
            sql.AppendLine("	BINDEDATUM, ");
            sql.AppendLine("	GEBOTDATUM, ");
            sql.AppendLine("	GEBOTMOBIL1, ");
            sql.AppendLine("	GEBOTMOBIL2, ");
            sql.AppendLine("	SELEKT, ");
            sql.AppendLine("	BLATT ");
            sql.AppendLine("FROM T_GU_RW_GEB ");
            sql.AppendLine("WHERE GU_ID = :nGU_ID ");

            // Clearing first keeps parameters left on the engine by an earlier statement out of
            // this query.
            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);

            return Engine.ExecuteQuery<RestwertboerseGebotData>(sql.ToString());
        }
        /// <summary>
        /// Removes the stored bids of one exchange for a report. All bids are loaded, those whose
        /// Gkz equals the value RestwertboerseEnumFactory.GetRestwertboerse returns for rwBoerse
        /// are kept, and that list goes to Delete. The comparison uses ==, so for strings it is
        /// exact and case-sensitive, unlike the case-insensitive matching in
        /// RestwertboerseDataAccess.AlsStorniertMarkieren. When no bid matches, an empty list is
        /// passed on.
        /// </summary>
        public void GeboteEinerBoerseLoeschen(int gutachtenId, RestwertBoersenEnum rwBoerse)
        {
            List<RestwertboerseGebotData> alleGebote = Load(gutachtenId);

            List<RestwertboerseGebotData> gebotDerRwBoerse = alleGebote.FindAll(match => match.Gkz == RestwertboerseEnumFactory.GetRestwertboerse(rwBoerse));

            Delete(gebotDerRwBoerse);
        }
        /// <summary>
        /// Returns false with ErrorText set when the object is null, or when the object's own
        /// Validate reports a problem, in which case Validate's message becomes ErrorText.
        /// Otherwise returns true and leaves ErrorText untouched.
        /// </summary>
        protected override bool OnValidate(RestwertboerseGebotData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            if (!value.Validate(out string text))
            {
                ErrorText = text;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts all 25 columns. Column names and :p values must stay in the same order, since
        /// the insert pairs them by position.
        /// </summary>
        protected override void OnInsert(RestwertboerseGebotData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("insert into T_GU_RW_GEB ( ");
            sql.AppendLine("	GU_ID, ");
            sql.AppendLine("	GKZ, ");
            sql.AppendLine("	LOCALID, ");
            sql.AppendLine("	BOERSEID, ");
            sql.AppendLine("	GEBOTID, ");
            sql.AppendLine("	GEBOTWERT, ");
            sql.AppendLine("	GEBOTNAME1, ");
            sql.AppendLine("	GEBOTNAME2, ");
            sql.AppendLine("	GEBOTNAME3, ");
            sql.AppendLine("	GEBOTSTRASSE, ");
            sql.AppendLine("	GEBOTLAND, ");
            sql.AppendLine("	GEBOTPLZ, ");
            sql.AppendLine("	GEBOTORT, ");
            sql.AppendLine("	GEBOTTEL1, ");
            sql.AppendLine("	GEBOTTEL2, ");
            sql.AppendLine("	GEBOTFAX, ");
            sql.AppendLine("	GEBOTEMAIL, ");
            sql.AppendLine("	GEBOTKONTAKT, ");
            sql.AppendLine("	GEBOTDEPART, ");
            sql.AppendLine("	BINDEDATUM, ");
            sql.AppendLine("	GEBOTDATUM, ");
            sql.AppendLine("	GEBOTMOBIL1, ");
            sql.AppendLine("	GEBOTMOBIL2, ");
            sql.AppendLine("	SELEKT, ");
            sql.AppendLine("	BLATT ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("	:pGU_ID, ");
            sql.AppendLine("	:pGKZ, ");
            sql.AppendLine("	:pLOCALID, ");
            sql.AppendLine("	:pBOERSEID, ");
            sql.AppendLine("	:pGEBOTID, ");
            sql.AppendLine("	:pGEBOTWERT, ");
            sql.AppendLine("	:pGEBOTNAME1, ");
            sql.AppendLine("	:pGEBOTNAME2, ");
            sql.AppendLine("	:pGEBOTNAME3, ");
            sql.AppendLine("	:pGEBOTSTRASSE, ");
            sql.AppendLine("	:pGEBOTLAND, ");
            sql.AppendLine("	:pGEBOTPLZ, ");
            sql.AppendLine("	:pGEBOTORT, ");
            sql.AppendLine("	:pGEBOTTEL1, ");
            sql.AppendLine("	:pGEBOTTEL2, ");
            sql.AppendLine("	:pGEBOTFAX, ");
            sql.AppendLine("	:pGEBOTEMAIL, ");
            sql.AppendLine("	:pGEBOTKONTAKT, ");
            sql.AppendLine("	:pGEBOTDEPART, ");
            sql.AppendLine("	:pBINDEDATUM, ");
            sql.AppendLine("	:pGEBOTDATUM, ");
            sql.AppendLine("	:pGEBOTMOBIL1, ");
            sql.AppendLine("	:pGEBOTMOBIL2, ");
            sql.AppendLine("	:pSELEKT, ");
            sql.AppendLine("	:pBLATT ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            // ExecuteNonQuery is called without SQL, so the statement travels through CommandText,
            // which is set just before it.
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes every column of one bid, found by the five key columns GU_ID, GKZ, LOCALID,
        /// BOERSEID and GEBOTID. The SET clause lists the key columns too, but the same parameters
        /// feed the WHERE clause. The keys are therefore written back with the values they were
        /// matched on and cannot be changed this way. A changed key in the object makes the update
        /// match another bid or none.
        /// </summary>
        protected override void OnUpdate(RestwertboerseGebotData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("update T_GU_RW_GEB ");
            sql.AppendLine("set ");
            sql.AppendLine("	GU_ID = :pGU_ID, ");
            sql.AppendLine("	GKZ = :pGKZ, ");
            sql.AppendLine("	LOCALID = :pLOCALID, ");
            sql.AppendLine("	BOERSEID = :pBOERSEID, ");
            sql.AppendLine("	GEBOTID = :pGEBOTID, ");
            sql.AppendLine("	GEBOTWERT = :pGEBOTWERT, ");
            sql.AppendLine("	GEBOTNAME1 = :pGEBOTNAME1, ");
            sql.AppendLine("	GEBOTNAME2 = :pGEBOTNAME2, ");
            sql.AppendLine("	GEBOTNAME3 = :pGEBOTNAME3, ");
            sql.AppendLine("	GEBOTSTRASSE = :pGEBOTSTRASSE, ");
            sql.AppendLine("	GEBOTLAND = :pGEBOTLAND, ");
            sql.AppendLine("	GEBOTPLZ = :pGEBOTPLZ, ");
            sql.AppendLine("	GEBOTORT = :pGEBOTORT, ");
            sql.AppendLine("	GEBOTTEL1 = :pGEBOTTEL1, ");
            sql.AppendLine("	GEBOTTEL2 = :pGEBOTTEL2, ");
            sql.AppendLine("	GEBOTFAX = :pGEBOTFAX, ");
            sql.AppendLine("	GEBOTEMAIL = :pGEBOTEMAIL, ");
            sql.AppendLine("	GEBOTKONTAKT = :pGEBOTKONTAKT, ");
            sql.AppendLine("	GEBOTDEPART = :pGEBOTDEPART, ");
            sql.AppendLine("	BINDEDATUM = :pBINDEDATUM, ");
            sql.AppendLine("	GEBOTDATUM = :pGEBOTDATUM, ");
            sql.AppendLine("	GEBOTMOBIL1 = :pGEBOTMOBIL1, ");
            sql.AppendLine("	GEBOTMOBIL2 = :pGEBOTMOBIL2, ");
            sql.AppendLine("	SELEKT = :pSELEKT, ");
            sql.AppendLine("	BLATT = :pBLATT ");
            sql.AppendLine("where	GU_ID = :pGU_ID ");
            sql.AppendLine("and	    GKZ = :pGKZ ");
            sql.AppendLine("and	    LOCALID = :pLOCALID ");
            sql.AppendLine("and	    BOERSEID = :pBOERSEID ");
            sql.AppendLine("and	    GEBOTID = :pGEBOTID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the one bid matching all five key columns. None of the nullable fields take
        /// part, so empty dates or values do not affect the match.
        /// </summary>
        protected override void OnDelete(RestwertboerseGebotData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("delete from T_GU_RW_GEB ");
            sql.AppendLine("where	GU_ID = :pGU_ID ");
            sql.AppendLine("and	    GKZ = :pGKZ ");
            sql.AppendLine("and	    LOCALID = :pLOCALID ");
            sql.AppendLine("and	    BOERSEID = :pBOERSEID ");
            sql.AppendLine("and	    GEBOTID = :pGEBOTID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds all 25 :p parameters used by the insert; the update uses the same names, and the
        /// delete uses only the five key ones. Key fields and the other plain fields are passed as
        /// they are. GebotWert, Bindedatum, GebotDatum and Blatt are bound as DBNull.Value when
        /// empty, so the column gets SQL NULL. For example, a bid without GebotDatum stores NULL in
        /// GEBOTDATUM while its other columns are written normally.
        /// </summary>
        private void SetSqlParameters(RestwertboerseGebotData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pGKZ", value.Gkz);
            Engine.SetValue("pLOCALID", value.LocalId);
            Engine.SetValue("pBOERSEID", value.BoerseId);
            Engine.SetValue("pGEBOTID", value.GebotId);

            // A GebotWert without a value is stored as NULL rather than zero, so a missing amount
            // stays distinct from a bid of 0.
            if (value.GebotWert.HasValue)
                Engine.SetValue("pGEBOTWERT", value.GebotWert);
            else
                Engine.SetValue("pGEBOTWERT", DBNull.Value);

            Engine.SetValue("pGEBOTNAME1", value.GebotName1);
            Engine.SetValue("pGEBOTNAME2", value.GebotName2);
            Engine.SetValue("pGEBOTNAME3", value.GebotName3);
            Engine.SetValue("pGEBOTSTRASSE", value.GebotStrasse);
            Engine.SetValue("pGEBOTLAND", value.GebotLand);
            Engine.SetValue("pGEBOTPLZ", value.GebotPlz);
            Engine.SetValue("pGEBOTORT", value.GebotOrt);
            Engine.SetValue("pGEBOTTEL1", value.GebotTel1);
            Engine.SetValue("pGEBOTTEL2", value.GebotTel2);
            Engine.SetValue("pGEBOTFAX", value.GebotFax);
            Engine.SetValue("pGEBOTEMAIL", value.GebotEmail);
            Engine.SetValue("pGEBOTKONTAKT", value.GebotKontakt);
            Engine.SetValue("pGEBOTDEPART", value.GebotDepart);

            if (value.Bindedatum.HasValue)
                Engine.SetValue("pBINDEDATUM", value.Bindedatum);
            else
                Engine.SetValue("pBINDEDATUM", DBNull.Value);

            if (value.GebotDatum.HasValue)
                Engine.SetValue("pGEBOTDATUM", value.GebotDatum);
            else
                Engine.SetValue("pGEBOTDATUM", DBNull.Value);

            Engine.SetValue("pGEBOTMOBIL1", value.GebotMobil1);
            Engine.SetValue("pGEBOTMOBIL2", value.GebotMobil2);
            Engine.SetValue("pSELEKT", value.Selekt);

            if (value.Blatt.HasValue)
                Engine.SetValue("pBLATT", value.Blatt);
            else
                Engine.SetValue("pBLATT", DBNull.Value);
        }
    }
}
