/*
 * Reads and writes long-text rows of T_GU_RW_VERMARKTUNG_CHRONIK_LT, each identified by GU_ID,
 * RW_ID and ZEILE and holding its text in LTEXT. LoadPrimaryKeys finds the GU_IDs that have a
 * given line number, joins T_GU_GD for their number and date, and applies an optional date range.
 * Load then fetches the rows for one GU_ID and line. Writes go through the base-class hooks:
 * OnValidate checks the object, and each write hook clears the shared engine's parameters, binds
 * values, and passes the statement through CommandText to ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Data;
using DorleRix.Basis;
using Gupta.SQLBase.Data;

namespace DorleRix.DataAccess
{
    public class VermarktungChronikTexteDataAccess : DataAccessBase<VermarktungChronikTexteData>
    {
        #region Constructors
        public VermarktungChronikTexteDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        #endregion

        #region public methods
        #region LoadPrimaryKeys
        /// <summary>
        /// DateTime.MinValue for fromDate or toDate leaves that bound out. For example, fromDate =
        /// MinValue with a real toDate adds only GDATUM &lt;= toDate. The result is never null;
        /// when no rows match, an empty list is returned.
        /// </summary>
        public List<VermarktungChronikTexteData> LoadPrimaryKeys(int zeilenNr, DateTime fromDate, DateTime toDate)
        {
            var sb = new StringBuilder();
            sb.AppendLine("select DISTINCT ");
            // DISTINCT collapses rows that differ only in RW_ID or LTEXT, which are not selected.
            // Several RW_IDs carrying the same line for one GU_ID therefore give a single result
            // row.
            sb.AppendLine("	T_GU_RW_VERMARKTUNG_CHRONIK_LT.GU_ID AS Gu_id, ");
            sb.AppendLine("	T_GU_RW_VERMARKTUNG_CHRONIK_LT.ZEILE AS Zeile, ");
            sb.AppendLine("	T_GU_GD.GNR as GUNUMMER, ");
            sb.AppendLine("	T_GU_GD.GDATUM AS GUDATUM ");
            sb.AppendLine("from T_GU_RW_VERMARKTUNG_CHRONIK_LT ");
            sb.AppendLine("	 inner join T_GU_GD on T_GU_RW_VERMARKTUNG_CHRONIK_LT.GU_ID = T_GU_GD.ID ");
            sb.AppendLine("where T_GU_RW_VERMARKTUNG_CHRONIK_LT.ZEILE = :pZEILE ");
            if (fromDate > DateTime.MinValue)
            {
                sb.AppendLine("and T_GU_GD.GDATUM >= :pGDATUM_FROM ");
            }
            if (toDate > DateTime.MinValue)
            {
                sb.AppendLine("and T_GU_GD.GDATUM <= :pGDATUM_TO ");
            }
            sb.AppendLine("order by ");
            sb.AppendLine("	T_GU_RW_VERMARKTUNG_CHRONIK_LT.GU_ID, ");
            sb.AppendLine("	T_GU_RW_VERMARKTUNG_CHRONIK_LT.ZEILE ");

            Engine.ClearParameters();
            Engine.AddParameter("pZEILE", zeilenNr);
            // These checks must mirror the ones that appended the date conditions above. That way
            // every :pGDATUM placeholder in the text gets a bound value, and no parameter is bound
            // without its placeholder.
            if (fromDate > DateTime.MinValue)
            {
                Engine.AddParameter("pGDATUM_FROM", fromDate);
            }
            if (toDate > DateTime.MinValue)
            {
                Engine.AddParameter("pGDATUM_TO", toDate);
            }
            var result = Engine.ExecuteQuery<VermarktungChronikTexteData>(sb.ToString());
            if (result != null && result.Count > 0)
            {
                return result;
            }

            return new List<VermarktungChronikTexteData>();
        }
        #endregion LoadPrimaryKeys

        #region Load
        /// <summary>
        /// Returns the rows for one GU_ID and line number across all RW_IDs. It passes
        /// ExecuteQuery's result on unchanged, unlike LoadPrimaryKeys, which substitutes an empty
        /// list.
        /// </summary>
        public List<VermarktungChronikTexteData> Load(int gutachtenId, int zeilenNr)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("	GU_ID, ");
            sb.AppendLine("	RW_ID, ");
            sb.AppendLine("	ZEILE, ");
            sb.AppendLine("	LTEXT ");
            sb.AppendLine("FROM    T_GU_RW_VERMARKTUNG_CHRONIK_LT ");
            sb.AppendLine("WHERE   GU_ID = :nGU_ID ");
            sb.AppendLine("AND     ZEILE = :pZEILE ");
            sb.AppendLine("ORDER BY ZEILE ");

            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);
            Engine.AddParameter("pZEILE", zeilenNr);
            return Engine.ExecuteQuery<VermarktungChronikTexteData>(sb.ToString());
        }
        #endregion
        #endregion

        #region protected methods
        /// <summary>
        /// A null object sets ErrorText to a fixed message and returns false. Otherwise the
        /// object's own Validate decides, and its message becomes ErrorText.
        /// </summary>
        protected override bool OnValidate(VermarktungChronikTexteData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            string errorMessage;
            if (!value.Validate(out errorMessage))
            {
                ErrorText = errorMessage;
                return false;
            }
            return true;
        }

        protected override void OnInsert(VermarktungChronikTexteData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_RW_VERMARKTUNG_CHRONIK_LT ( ");
            sb.AppendLine("	GU_ID, ");
            sb.AppendLine("	RW_ID, ");
            sb.AppendLine("	ZEILE, ");
            sb.AppendLine("	LTEXT ");
            sb.AppendLine(") values ( ");
            sb.AppendLine("	:pGU_ID, ");
            sb.AppendLine("	:pRW_ID, ");
            sb.AppendLine("	:pZEILE, ");
            sb.AppendLine("	:pLTEXT ");
            sb.AppendLine(") ");
            Engine.ClearParameters();
            // SetSqlParameters binds all four placeholders of the INSERT, including LTEXT.
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Only LTEXT changes. The row is located by the three key columns, so an object whose key
        /// matches no row updates nothing.
        /// </summary>
        protected override void OnUpdate(VermarktungChronikTexteData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("update T_GU_RW_VERMARKTUNG_CHRONIK_LT ");
            sb.AppendLine("set ");
            sb.AppendLine("	LTEXT = :pLTEXT ");
            sb.AppendLine("where   GU_ID = :pGU_ID ");
            sb.AppendLine("and     RW_ID = :pRW_ID ");
            sb.AppendLine("and     ZEILE = :pZEILE ");
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }


        protected override void OnDelete(VermarktungChronikTexteData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("delete from T_GU_RW_VERMARKTUNG_CHRONIK_LT ");
            sb.AppendLine("where   GU_ID = :pGU_ID ");
            sb.AppendLine("and     RW_ID = :pRW_ID ");
            sb.AppendLine("and     ZEILE = :pZEILE ");
            Engine.ClearParameters();
            // Only the three key values are set here, because LTEXT does not appear in the DELETE
            // statement.
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pRW_ID", value.Rw_Id);
            Engine.SetValue("pZEILE", value.Zeile);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Shared by OnInsert and OnUpdate, whose statements use the same four placeholder names;
        /// the callers clear the engine's parameters first.
        /// </summary>
        private void SetSqlParameters(VermarktungChronikTexteData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pRW_ID", value.Rw_Id);
            Engine.SetValue("pZEILE", value.Zeile);
            Engine.SetValue("pLTEXT", value.Ltext);
        }
        #endregion
    }
}
