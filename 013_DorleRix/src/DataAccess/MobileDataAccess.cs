/*
 * Reads every row of T_MOBILE into a list of MobileData ordered by CM_ID, and deletes single rows
 * by CM_ID. Inserting, updating and validating throw NotSupportedException, so rows can only be
 * read and removed through this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class MobileDataAccess : DataAccessBase<MobileData>
    {
        #region Konstruktor
        public MobileDataAccess(DatabaseEngine engine):base(engine)
        { }
        #endregion
        #region Datenabfrage
        /// <summary>
        /// Takes no filter and returns all rows at once. The list comes straight from ExecuteQuery
        /// with no fallback object, unlike the single-row loads that substitute a new instance.
        /// </summary>
        public List<MobileData> Load()
        {
            var sqlstring = new StringBuilder();

            // Only the columns named here are read, so a column added to T_MOBILE stays out of
            // MobileData until it is listed.
            sqlstring.AppendLine("select "); 
            sqlstring.AppendLine("	CM_ID, ");
            sqlstring.AppendLine("	GU_ID, ");
            sqlstring.AppendLine("	SV_ID, ");
            sqlstring.AppendLine("	BPERSON_ID, ");
            sqlstring.AppendLine("	BDATUM, ");
            sqlstring.AppendLine("	SCDATUM, ");
            sqlstring.AppendLine("	SCHADNR, ");
            sqlstring.AppendLine("	VERSNR, ");
            sqlstring.AppendLine("	FKZ, ");
            sqlstring.AppendLine("	FFABRIKAT, ");
            sqlstring.AppendLine("	FTYP, ");
            sqlstring.AppendLine("	BORT, ");
            sqlstring.AppendLine("	FUNTERTYP, ");
            sqlstring.AppendLine("	FKBA, ");
            sqlstring.AppendLine("	FNR, ");
            sqlstring.AppendLine("	FART, ");
            sqlstring.AppendLine("	FAUFBAU, ");
            sqlstring.AppendLine("	FARBE, ");
            sqlstring.AppendLine("	LACK, ");
            sqlstring.AppendLine("	KM_EH, ");
            sqlstring.AppendLine("	KM_ABGELESEN, ");
            sqlstring.AppendLine("	KM_GESCHAETZT, ");
            sqlstring.AppendLine("	KM_ANGEGEBEN, ");
            sqlstring.AppendLine("	FZUSTAND, ");
            sqlstring.AppendLine("	AZUSTAND, ");
            sqlstring.AppendLine("	KZUSTAND, ");
            sqlstring.AppendLine("	LZUSTAND, ");
            sqlstring.AppendLine("	ANSTOSS, ");
            sqlstring.AppendLine("	MOTOR, ");
            sqlstring.AppendLine("	SCHADSTOFF, ");
            sqlstring.AppendLine("	HUBRAUM, ");
            sqlstring.AppendLine("	LEISTUNG, ");
            sqlstring.AppendLine("	TUEREN, ");
            sqlstring.AppendLine("	VORBESITZER, ");
            sqlstring.AppendLine("	GETRIEBE, ");
            sqlstring.AppendLine("	BEISEIN, ");
            sqlstring.AppendLine("	BAUJAHR, ");
            sqlstring.AppendLine("	EZULASS, ");
            sqlstring.AppendLine("	LZULASS, ");
            sqlstring.AppendLine("	HU, ");
            sqlstring.AppendLine("	SCART, ");
            sqlstring.AppendLine("	ADATUM, ");
            sqlstring.AppendLine("	LOHNF_ME, ");
            sqlstring.AppendLine("	LOHNF_EL, ");
            sqlstring.AppendLine("	LOHNF_KA, ");
            sqlstring.AppendLine("	LOHNF_LA, ");
            sqlstring.AppendLine("	LOHNF_SI, ");
            sqlstring.AppendLine("	ZAHLPIC, ");
            sqlstring.AppendLine("	ZAHLSIG, ");
            sqlstring.AppendLine("	ZAHLFILE, ");
            sqlstring.AppendLine("	GDATUM, ");
            sqlstring.AppendLine("	ONLINENR, ");
			sqlstring.AppendLine("	B2DATUM, ");
			sqlstring.AppendLine("	B2PERSON_ID, ");
			sqlstring.AppendLine("	BEISEIN2, ");
			sqlstring.AppendLine("	GUBER, ");
			sqlstring.AppendLine("	GBETREFF, ");
			sqlstring.AppendLine("	KALKULATION, ");
			sqlstring.AppendLine("	KALKULATION_ID, ");
			sqlstring.AppendLine("	BEWERTUNG, ");
			sqlstring.AppendLine("	BEWERTUNG_ID, ");
			sqlstring.AppendLine("	SB_ID, ");
            sqlstring.AppendLine("	AWEG, ");
            sqlstring.AppendLine("	AERTEILER, ");
            sqlstring.AppendLine("	CM_NEUVORGANG, ");
            sqlstring.AppendLine("	STATUS_ID, "); 
            sqlstring.AppendLine("	CM_QUELLE_ID "); 
            sqlstring.AppendLine("from T_MOBILE ");
            // Sorting by CM_ID gives callers the rows in ascending id order on every call.
            sqlstring.AppendLine("order by CM_ID ");

            // No parameter is bound for this query, but clearing still removes any left over from
            // an earlier statement on the same engine.
            this.Engine.ClearParameters();

            return this.Engine.ExecuteQuery<MobileData>(sqlstring.ToString());
        }
        #endregion
        #region OnDelete
        /// <summary>
        /// Removes the row whose CM_ID equals value.Cm_id. No other field of value is used, and a
        /// null value throws NullReferenceException when Cm_id is read.
        /// </summary>
        protected override void OnDelete(MobileData value)
        {
            var sqlString = new StringBuilder();

            sqlString.AppendLine("delete from T_MOBILE ");
            sqlString.AppendLine("where   CM_ID = :pCM_ID ");

            this.Engine.ClearParameters();
            // Binds with AddParameter, as the loads do, unlike the SetValue binding in
            // InfoblattDataAccess.OnDelete.
            this.Engine.AddParameter("pCM_ID", value.Cm_id);

            // CommandText must be assigned before ExecuteNonQuery, which is called without the
            // statement text.
            this.CommandText = sqlString.ToString();
            this.Engine.ExecuteNonQuery();
   
        }
        #endregion
        #region Not supported methods
        /// <summary>
        /// Writing a MobileData is refused for every value, for inserts and updates alike.
        /// </summary>
        protected override void OnInsert(MobileData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(MobileData value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Validation is refused too, so any path that validates a MobileData gets
        /// NotSupportedException.
        /// </summary>
        protected override bool OnValidate(MobileData value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
