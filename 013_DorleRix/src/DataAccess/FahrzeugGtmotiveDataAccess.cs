/*
 * Stores and reads calculator results per expert report in T_GU_FZ_GTMOTIVE, where a row is
 * identified by GU_ID together with GKZ. Reads share the column list of _selectStatementWithFrom,
 * whose aliases match the property names of FahrzeugGtmotiveData. GetErster builds on Load to pick
 * the row with GKZ 0, and CheckExistCalculationId tells whether a calculation id is already
 * stored. Inserts and updates bind through SetSqlParameters, which shortens STATUSMESSAGE and
 * turns a missing status code into DBNull. OnValidate rejects null and leaves the remaining checks
 * to the object's own Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugriff auf die GT Motive Calculator Daten zum Fahrzeug
    /// </summary>
    public class FahrzeugGtmotiveDataAccess : DataAccessBase<FahrzeugGtmotiveData>
    {
        #region Private member ********** (Variables, Properties)

        #region SQL Statements

        /// <summary>
        /// Each access returns a new StringBuilder. Callers can therefore append their own where
        /// clause without changing the statement the next call receives. The aliases turn the
        /// database column names into the property names of FahrzeugGtmotiveData, for example
        /// CALCULATION_ID into CalculationId.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                var sbSql = new StringBuilder();
                sbSql.AppendLine("select ");
                sbSql.AppendLine("\tGU_ID AS GuId, ");
                sbSql.AppendLine("\tGKZ AS Gkz, ");
                sbSql.AppendLine("\tCALCULATION_ID AS CalculationId, ");
                sbSql.AppendLine("\tBROWSERURL AS Browserurl, ");
                sbSql.AppendLine("\tSTATUSCODE AS Statuscode, ");
                sbSql.AppendLine("\tSTATUSMESSAGE AS Statusmessage ");
                sbSql.AppendLine("from    T_GU_FZ_GTMOTIVE ");
                return sbSql;
            }
        }
        #endregion SQL Statements

        #endregion Private member

        #region Lifecycle ***** (Constructor, Destructor, ...)

        public FahrzeugGtmotiveDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion Lifecycle *****

        #region Öffentliche Methoden

        /// <summary>
        /// Returns the row of the report whose Gkz equals 0. When there are no rows, or none of
        /// them has Gkz 0, it returns a fresh empty object, so the result is never null. Example: a
        /// report with rows for Gkz 1 and 2 only yields an empty object, not its first row.
        /// </summary>
        public FahrzeugGtmotiveData GetErster(int gutachtenId)
        {
            var fzgmotive = Load(gutachtenId);
            if ((fzgmotive != null) && (fzgmotive.Count > 0))
            {
                return fzgmotive.Find(match => match.Gkz.Equals(0)) ?? new FahrzeugGtmotiveData();
            }
            return new FahrzeugGtmotiveData();
        }
        /// <summary>
        /// Gibt die GT Motive Calculator Informationen zu einem Gutachten aus
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public List<FahrzeugGtmotiveData> Load(int gutachtenId)
        {
            // Appending the property copies its text into this builder. The where clause then
            // restricts the rows to one report, and order by GKZ returns them in ascending GKZ.
            var sbSql = new StringBuilder();
            sbSql.Append(_selectStatementWithFrom);
            sbSql.AppendLine("where   GU_ID = :pGU_ID ");
            sbSql.AppendLine("order by GKZ ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            return Engine.ExecuteQuery<FahrzeugGtmotiveData>(sbSql.ToString());
        }

        /// <summary>
        /// Überprüft, ob das Calculator-Dokument bereits in der Datenbank gespeichert ist (nach CalculationId)
        /// </summary>
        /// <param name="calculationId"></param>
        /// <returns></returns>
        public bool CheckExistCalculationId(string calculationId)
        {
            // Full rows are loaded only to check whether any exist. The method returns true as
            // soon as one row carries the id, whichever report it belongs to. A null or empty
            // result gives false.
            var sbSql = new StringBuilder();
            sbSql.Append(_selectStatementWithFrom);
            sbSql.AppendLine("where   CALCULATION_ID = :pCALCULATION_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCALCULATION_ID", calculationId);
            var result = Engine.ExecuteQuery<FahrzeugGtmotiveData>(sbSql.ToString());
            return (result != null) && (result.Count != 0);
        }

        #endregion Öffentliche Methoden

        #region Protected overrides ***** (Methods)

        /// <summary>
        /// Removes the single row identified by GU_ID and GKZ. Rows of the same report that have
        /// other GKZ values stay in place.
        /// </summary>
        protected override void OnDelete(FahrzeugGtmotiveData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("delete from T_GU_FZ_GTMOTIVE ");
            sbSql.AppendLine("where 	GU_ID = :pGU_ID ");
            sbSql.AppendLine("AND     GKZ = :pGKZ ");

            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", value.GuId);
            Engine.SetValue("pGKZ", value.Gkz);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(FahrzeugGtmotiveData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("insert into T_GU_FZ_GTMOTIVE ( ");
            sbSql.AppendLine("	GU_ID, ");
            sbSql.AppendLine("	GKZ, ");
            sbSql.AppendLine("	CALCULATION_ID, ");
            sbSql.AppendLine("	BROWSERURL, ");
            sbSql.AppendLine("	STATUSCODE, ");
            sbSql.AppendLine("	STATUSMESSAGE ");
            sbSql.AppendLine(") values ( ");
            sbSql.AppendLine("	:pGU_ID, ");
            sbSql.AppendLine("	:pGKZ, ");
            sbSql.AppendLine("	:pCALCULATION_ID, ");
            sbSql.AppendLine("	:pBROWSERURL, ");
            sbSql.AppendLine("	:pSTATUSCODE, ");
            sbSql.AppendLine("	:pSTATUSMESSAGE ");
            sbSql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites the four value columns of the row. GU_ID and GKZ act only as the key, so
        /// changing them on the object targets a different row instead of renaming this one.
        /// </summary>
        protected override void OnUpdate(FahrzeugGtmotiveData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("update T_GU_FZ_GTMOTIVE ");
            sbSql.AppendLine("set ");
            sbSql.AppendLine("	CALCULATION_ID = :pCALCULATION_ID, ");
            sbSql.AppendLine("	BROWSERURL = :pBROWSERURL, ");
            sbSql.AppendLine("	STATUSCODE = :pSTATUSCODE, ");
            sbSql.AppendLine("	STATUSMESSAGE = :pSTATUSMESSAGE ");
            sbSql.AppendLine("where 	GU_ID = :pGU_ID ");
            sbSql.AppendLine("AND     GKZ = :pGKZ ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Validiert die GT Motive Daten, wenn Validierung erfolgreich ist,  returns true, sonst false
        /// Für mehr Informationen überprüfen Sie bitte hier ErrorText
        /// </summary>
        /// <param name="value">Daten-Objekt FahrzeugGtmotiveData</param>
        /// <returns>
        /// true 	Validierung erfolgreich
        /// false 	Validierung ist nicht erfolgreich
        /// </returns>
        protected override bool OnValidate(FahrzeugGtmotiveData value)
        {
            // A null object fails with a fixed message in ErrorText. Otherwise the object's own
            // Validate decides, and its message is copied into ErrorText so the caller can read
            // why validation failed.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out string errorText))
            {
                ErrorText = errorText;
                return false;
            }

			return true;
		}

        /// <summary>
        /// Statusmessage is cut to 254 characters on the passed object itself before binding.
        /// Example: a 300-character message is stored, and left on the object, as its first 254
        /// characters. A null or shorter message is bound as it is.
        /// </summary>
        private void SetSqlParameters(FahrzeugGtmotiveData value)
		{
			if (!string.IsNullOrEmpty(value.Statusmessage) &&
				value.Statusmessage.Length > 254)
			{
				value.Statusmessage = value.Statusmessage.Substring(0, 254);
			}

			Engine.SetValue("pGU_ID", value.GuId);
			Engine.SetValue("pGKZ", value.Gkz);
			Engine.SetValue("pCALCULATION_ID", value.CalculationId);
			Engine.SetValue("pBROWSERURL", value.Browserurl);
			// A Statuscode without a value is bound as DBNull.Value, so the column receives a
			// database NULL. A code that has a value is passed through unchanged.
			if (value.Statuscode.HasValue)
			{
				Engine.SetValue("pSTATUSCODE", value.Statuscode);
			}
			else
			{
				Engine.SetValue("pSTATUSCODE", DBNull.Value);
			}
			Engine.SetValue("pSTATUSMESSAGE", value.Statusmessage);
		}
        #endregion Protected overrides *****
    }
}
