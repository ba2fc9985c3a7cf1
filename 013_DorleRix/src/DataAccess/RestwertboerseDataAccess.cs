/*
 * Reads and writes rows of table T_GU_RW. Each row belongs to one report id (GU_ID) and is further
 * identified by GKZ, BOERSEID, LOCALID and DATUM. The three query methods share the column list
 * from SqlSelectStatement, bind their filter values with AddParameter and pass the SQL to
 * Engine.ExecuteQuery. The write hooks OnInsert, OnUpdate and OnDelete override the base class and
 * follow one order: clear the parameters, bind every field through SetSqlParameters, set
 * CommandText, then call ExecuteNonQuery. AlsStorniertMarkieren uses Load and the base class's
 * Save to move matching rows from status eingestellt to storniert.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Enums;

namespace DorleRix.DataAccess
{
    public class RestwertboerseDataAccess : DataAccessBase<RestwertboerseData>
    {
        /// <summary>
        /// Status texts written to and compared against the STATUS column; AlsStorniertMarkieren
        /// only acts on rows holding the first value and writes the third.
        /// </summary>
        public const string RESTWERTBOERSE_STATUS_EINGESTELLT = "eingestellt";
        public const string RESTWERTBOERSE_STATUS_ERLEDIGT = "erledigt";
        public const string RESTWERTBOERSE_STATUS_STORNIERT = "storniert";
        public RestwertboerseDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        /// <summary>
        /// Returns every row for the given report id in whatever order the database yields, since
        /// the query has no ORDER BY.
        /// </summary>
        public List<RestwertboerseData> Load(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select ");
            sql.AppendLine(SqlSelectStatement);
            sql.AppendLine("FROM T_GU_RW ");
            sql.AppendLine("WHERE GU_ID = :nGU_ID ");

            // Parameters are cleared first so that values left on the engine by an earlier
            // statement are not sent along with this query.
            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);

            return Engine.ExecuteQuery<RestwertboerseData>(sql.ToString());
        }

        /// <summary>
        /// Same as Load, but drops rows whose GKZ equals the NAME of any T_RW entry with AUKTION =
        /// 1. For example, a row with GKZ X is left out only if T_RW holds a row with NAME X and
        /// AUKTION 1.
        /// </summary>
        public List<RestwertboerseData> LoadWithoutAuction(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select ");
            sql.AppendLine(SqlSelectStatement);
            sql.AppendLine("FROM T_GU_RW ");
            sql.AppendLine("WHERE GU_ID = :nGU_ID ");
            sql.AppendLine("AND GKZ not in (select NAME from T_RW where AUKTION = 1) ");

            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);

            return Engine.ExecuteQuery<RestwertboerseData>(sql.ToString());
        }

        /// <summary>
        /// A null argument or a report id of zero or below ends the method before any database
        /// call. Otherwise the stored rows of the same report are loaded and filtered, and each
        /// match is saved.
        /// </summary>
        public void AlsStorniertMarkieren(RestwertboerseData restwertboerseData)
        {
            if (restwertboerseData == null || restwertboerseData.Gu_Id <= 0)
                return;

            List<RestwertboerseData> alleData = Load(restwertboerseData.Gu_Id);

            if (alleData == null || alleData.Count <= 0)
                return;

            // All three comparisons ignore case, so a stored status of Eingestellt also matches.
            // Rows that are already erledigt or storniert are left alone, so a second call finds
            // nothing and returns. Equals is called on each row's Gkz, BoerseId and Status, so
            // these must not be null.
            List<RestwertboerseData> dataZumAendern = alleData.FindAll(match =>
                    match.Gkz.Equals(restwertboerseData.Gkz, StringComparison.InvariantCultureIgnoreCase) &&
                    match.BoerseId.Equals(restwertboerseData.BoerseId, StringComparison.InvariantCultureIgnoreCase) &&
                    match.Status.Equals(RESTWERTBOERSE_STATUS_EINGESTELLT, StringComparison.InvariantCultureIgnoreCase));

            if (dataZumAendern.Count <= 0)
                return;

            // Each match is saved on its own with only Status changed. Two eingestellt rows for
            // the same exchange that differ in LOCALID or DATUM therefore lead to two Save calls.
            foreach (var rwData in dataZumAendern)
            {
                rwData.Status = RESTWERTBOERSE_STATUS_STORNIERT;
                Save(rwData);
            }
        }

        /// <summary>
        /// Note the binding: boerseName is matched against GKZ and boerseId against BOERSEID.
        /// Returns null when no row matches. If several rows match, the database decides which
        /// comes first, because there is no ORDER BY.
        /// </summary>
        public RestwertboerseData LoadRestwertBoerse(int gutachtenId, string boerseId, string boerseName)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select ");
            sql.AppendLine(SqlSelectStatement);
            sql.AppendLine("FROM T_GU_RW ");
            sql.AppendLine("WHERE GU_ID = :nGU_ID ");
            sql.AppendLine("AND GKZ = :sGKZ ");
            sql.AppendLine("AND BOERSEID = :sBOERSEID ");

            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);
            Engine.AddParameter("sGKZ", boerseName);
            Engine.AddParameter("sBOERSEID", boerseId);

            return Engine.ExecuteQuery<RestwertboerseData>(sql.ToString()).FirstOrDefault();
        }

        /// <summary>
        /// The column list and the values list must stay in the same order, because the insert
        /// pairs them by position.
        /// </summary>
        protected override void OnInsert(RestwertboerseData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("insert into T_GU_RW ( ");
            sql.AppendLine("	GU_ID, ");
            sql.AppendLine("	GKZ, ");
            sql.AppendLine("	BOERSEID, ");
            sql.AppendLine("	LOCALID, ");
            sql.AppendLine("	DATUM, ");
            sql.AppendLine("	FRIST, ");
            sql.AppendLine("	GEBOTE, ");
            sql.AppendLine("	BINDEDATUM, ");
            sql.AppendLine("	STATUS, ");
            sql.AppendLine("	DATEI, ");
            sql.AppendLine("	FLOTTE, ");
            sql.AppendLine("	ABRUFDATUM, ");
            sql.AppendLine("	CCSTATUS, ");
            sql.AppendLine("	USERREQUESTREFERENCE ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("	:pGU_ID, ");
            sql.AppendLine("	:pGKZ, ");
            sql.AppendLine("	:pBOERSEID, ");
            sql.AppendLine("	:pLOCALID, ");
            sql.AppendLine("	:pDATUM, ");
            sql.AppendLine("	:pFRIST, ");
            sql.AppendLine("	:pGEBOTE, ");
            sql.AppendLine("	:pBINDEDATUM, ");
            sql.AppendLine("	:pSTATUS, ");
            sql.AppendLine("	:pDATEI, ");
            sql.AppendLine("	:pFLOTTE, ");
            sql.AppendLine("	:pABRUFDATUM, ");
            sql.AppendLine("	:pCCSTATUS, ");
            sql.AppendLine("	:pUSERREQUESTREFERENCE ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            // ExecuteNonQuery takes no SQL argument here, so the statement goes through
            // CommandText, which is set just before the call.
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites the nine non-key columns of one row. GU_ID, GKZ, BOERSEID, LOCALID and DATUM
        /// form the key in the WHERE clause, so an update never changes them. Altering one of them
        /// in the object makes the statement hit another row or none. An empty Datum is bound as
        /// NULL, and since DATUM = NULL is never true in SQL, such a row is not matched.
        /// </summary>
        protected override void OnUpdate(RestwertboerseData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("update T_GU_RW ");
            sql.AppendLine("set ");
            sql.AppendLine("	FRIST = :pFRIST, ");
            sql.AppendLine("	GEBOTE = :pGEBOTE, ");
            sql.AppendLine("	BINDEDATUM = :pBINDEDATUM, ");
            sql.AppendLine("	STATUS = :pSTATUS, ");
            sql.AppendLine("	DATEI = :pDATEI, ");
            sql.AppendLine("	FLOTTE = :pFLOTTE, ");
            sql.AppendLine("	ABRUFDATUM = :pABRUFDATUM, ");
            sql.AppendLine("	CCSTATUS = :pCCSTATUS, ");
            sql.AppendLine("	USERREQUESTREFERENCE = :pUSERREQUESTREFERENCE ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("and     GKZ = :pGKZ ");
            sql.AppendLine("and     BOERSEID = :pBOERSEID ");
            sql.AppendLine("and     LOCALID = :pLOCALID ");
            sql.AppendLine("and     DATUM = :pDATUM ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by the same five key columns as OnUpdate, so the same NULL rule for DATUM
        /// applies.
        /// </summary>
        protected override void OnDelete(RestwertboerseData value)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("delete from T_GU_RW ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("and     GKZ = :pGKZ ");
            sql.AppendLine("and     BOERSEID = :pBOERSEID ");
            sql.AppendLine("and     LOCALID = :pLOCALID ");
            sql.AppendLine("and     DATUM = :pDATUM ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds every field under its :p name for all three write statements; each statement uses
        /// only the names it contains. Nullable fields without a value are bound as DBNull.Value,
        /// so the column gets SQL NULL. Gkz, BoerseId, LocalId, Status, Datei, Flotte and Ccstatus
        /// are passed as they are.
        /// </summary>
        private void SetSqlParameters(RestwertboerseData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pGKZ", value.Gkz);
            Engine.SetValue("pBOERSEID", value.BoerseId);
            Engine.SetValue("pLOCALID", value.LocalId);
            if (value.Datum.HasValue)
                Engine.SetValue("pDATUM", value.Datum);
            else
                Engine.SetValue("pDATUM", DBNull.Value);

            if (value.Frist.HasValue)
                Engine.SetValue("pFRIST", value.Frist);
            else
                Engine.SetValue("pFRIST", DBNull.Value);

            if (value.Gebote.HasValue)
                Engine.SetValue("pGEBOTE", value.Gebote);
            else
                Engine.SetValue("pGEBOTE", DBNull.Value);

            if (value.Bindedatum.HasValue)
                Engine.SetValue("pBINDEDATUM", value.Bindedatum);
            else
                Engine.SetValue("pBINDEDATUM", DBNull.Value);

            Engine.SetValue("pSTATUS", value.Status);
            Engine.SetValue("pDATEI", value.Datei);
            Engine.SetValue("pFLOTTE", value.Flotte);

            if (value.Abrufdatum.HasValue)
                Engine.SetValue("pABRUFDATUM", value.Abrufdatum);
            else
                Engine.SetValue("pABRUFDATUM", DBNull.Value);

            Engine.SetValue("pCCSTATUS", value.Ccstatus);

            if (value.Userrequestreference.HasValue)
                Engine.SetValue("pUSERREQUESTREFERENCE", value.Userrequestreference);
            else
                Engine.SetValue("pUSERREQUESTREFERENCE", DBNull.Value);
        }

        /// <summary>
        /// Column list shared by the three queries, built anew on each read. It ends without a
        /// comma so that the FROM line can follow directly.
        /// </summary>
        private string SqlSelectStatement
        {
            get
            {
                StringBuilder selectStatement = new StringBuilder();
                selectStatement.AppendLine("	GU_ID, ");
                selectStatement.AppendLine("	GKZ, ");
                selectStatement.AppendLine("	BOERSEID, ");
                selectStatement.AppendLine("	LOCALID, ");
                selectStatement.AppendLine("	DATUM, ");
                selectStatement.AppendLine("	FRIST, ");
                selectStatement.AppendLine("	GEBOTE, ");
                selectStatement.AppendLine("	BINDEDATUM, ");
                selectStatement.AppendLine("	STATUS, ");
                selectStatement.AppendLine("	DATEI, ");
                selectStatement.AppendLine("	FLOTTE, ");
                selectStatement.AppendLine("	ABRUFDATUM, ");
                selectStatement.AppendLine("	CCSTATUS, ");
                selectStatement.AppendLine("	USERREQUESTREFERENCE ");

                return selectStatement.ToString();
            }
        }
    }

}
