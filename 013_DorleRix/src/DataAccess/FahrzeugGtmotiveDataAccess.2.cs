/*
 * Stores per-report rows of T_GU_FZ_GTMOTIVE, keyed by GU_ID and GKZ, each holding a calculation
 * ID, a browser URL and a status code and message. A shared select fragment feeds Load, which
 * lists a report's rows ordered by GKZ, and also CheckExistCalculationId. GetErster builds on Load
 * to pick the row with GKZ 0. Insert and update share SetSqlParameters, which shortens the status
 * message and maps a null status code to DBNull. OnValidate rejects a null object and otherwise
 * passes the object's own Validate message through ErrorText.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class FahrzeugGtmotiveDataAccess : DataAccessBase<FahrzeugGtmotiveData>
    {
        /// <summary>
        /// Returns a new StringBuilder on every read, so callers can append their where clause
        /// without changing later queries. The aliases match the property names GuId, Gkz,
        /// CalculationId, Browserurl, Statuscode and Statusmessage used on FahrzeugGtmotiveData.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("select ");
                sql.AppendLine("	GU_ID AS GuId, ");
                sql.AppendLine("	GKZ AS Gkz, ");
                sql.AppendLine("	CALCULATION_ID AS CalculationId, ");
                sql.AppendLine("	BROWSERURL AS Browserurl, ");
                sql.AppendLine("	STATUSCODE AS Statuscode, ");
                sql.AppendLine("	STATUSMESSAGE AS Statusmessage ");
                sql.AppendLine("from    T_GU_FZ_GTMOTIVE ");

                return sql;
            }
        }

        public FahrzeugGtmotiveDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        /// <summary>
        /// Never returns null. With no rows, or with rows but none whose Gkz equals 0, the result
        /// is a new empty FahrzeugGtmotiveData. For example, rows with GKZ 0 and 1 yield the GKZ 0
        /// row, while rows with only GKZ 1 and 2 yield the empty object.
        /// </summary>
        public FahrzeugGtmotiveData GetErster(int gutachtenId)
        {
            List<FahrzeugGtmotiveData> allBewertungenGtmotive = Load(gutachtenId);
            if (allBewertungenGtmotive != null && allBewertungenGtmotive.Count > 0)
            {
                return allBewertungenGtmotive.Find(match => match.Gkz.Equals(0)) ?? new FahrzeugGtmotiveData();
            }

            return new FahrzeugGtmotiveData();
        }

        public List<FahrzeugGtmotiveData> Load(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(_selectStatementWithFrom);
            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("order by GKZ ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            return Engine.ExecuteQuery<FahrzeugGtmotiveData>(sql.ToString());
        }

        /// <summary>
        /// Returns true when at least one row in any report carries this CALCULATION_ID; an empty
        /// or null result list gives false.
        /// </summary>
        public bool CheckExistCalculationId(string calculationId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(_selectStatementWithFrom);
            sql.AppendLine("where   CALCULATION_ID = :pCALCULATION_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCALCULATION_ID", calculationId);

            var dataTmp = Engine.ExecuteQuery<FahrzeugGtmotiveData>(sql.ToString());

            return dataTmp != null && dataTmp.Count > 0;
        }

        /// <summary>
        /// Removes only the row for this report and GKZ; other GKZ rows of the same report stay.
        /// </summary>
        protected override void OnDelete(FahrzeugGtmotiveData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("delete from T_GU_FZ_GTMOTIVE ");
            sql.AppendLine("where 	GU_ID = :pGU_ID ");
            sql.AppendLine("AND     GKZ = :pGKZ ");

            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", value.GuId);
            Engine.SetValue("pGKZ", value.Gkz);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(FahrzeugGtmotiveData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("insert into T_GU_FZ_GTMOTIVE ( ");
            sql.AppendLine("	GU_ID, ");
            sql.AppendLine("	GKZ, ");
            sql.AppendLine("	CALCULATION_ID, ");
            sql.AppendLine("	BROWSERURL, ");
            sql.AppendLine("	STATUSCODE, ");
            sql.AppendLine("	STATUSMESSAGE ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("	:pGU_ID, ");
            sql.AppendLine("	:pGKZ, ");
            sql.AppendLine("	:pCALCULATION_ID, ");
            sql.AppendLine("	:pBROWSERURL, ");
            sql.AppendLine("	:pSTATUSCODE, ");
            sql.AppendLine("	:pSTATUSMESSAGE ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(FahrzeugGtmotiveData value)
        {
            StringBuilder sql = new StringBuilder();
            // The key columns GU_ID and GKZ are not changed here; they are only used to find the
            // row.
            sql.AppendLine("update T_GU_FZ_GTMOTIVE ");
            sql.AppendLine("set ");
            sql.AppendLine("	CALCULATION_ID = :pCALCULATION_ID, ");
            sql.AppendLine("	BROWSERURL = :pBROWSERURL, ");
            sql.AppendLine("	STATUSCODE = :pSTATUSCODE, ");
            sql.AppendLine("	STATUSMESSAGE = :pSTATUSMESSAGE ");
            sql.AppendLine("where 	GU_ID = :pGU_ID ");
            sql.AppendLine("AND     GKZ = :pGKZ ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets ErrorText on both failure paths. A null value gets a fixed message; otherwise both
        /// the result and the message come from the object's own Validate.
        /// </summary>
        protected override bool OnValidate(FahrzeugGtmotiveData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out var errorMessage))
            {
                ErrorText = errorMessage;
                return false;
            }

            return true;
        }

        private void SetSqlParameters(FahrzeugGtmotiveData value)
        {
            // A status message longer than 254 characters is cut to its first 254 on the caller's
            // object before binding, so 300 characters become 254.
            if (!string.IsNullOrEmpty(value.Statusmessage) && value.Statusmessage.Length > 254)
            {
                value.Statusmessage = value.Statusmessage.Substring(0, 254);
            }

            Engine.SetValue("pGU_ID", value.GuId);
            Engine.SetValue("pGKZ", value.Gkz);
            Engine.SetValue("pCALCULATION_ID", value.CalculationId);
            Engine.SetValue("pBROWSERURL", value.Browserurl);

            // A null status code is bound as DBNull.Value so the column receives SQL NULL; the
            // other values are bound as they are.
            if (value.Statuscode != null)
            {
                Engine.SetValue("pSTATUSCODE", value.Statuscode);
            }
            else
            {
                Engine.SetValue("pSTATUSCODE", System.DBNull.Value);
            }

            Engine.SetValue("pSTATUSMESSAGE", value.Statusmessage);
        }
    }
}
