/*
 * Reads and writes company rows in T_FIRMA through the shared DatabaseEngine inherited from
 * DataAccessBase. Each method clears the engine's parameters, binds its own named values and then
 * runs its SQL, so the engine carries only one statement's state at a time. Load and GetList run
 * queries and map the columns onto FirmaData or ShowDataItem objects. ResetGuNrForAll and the
 * OnUpdate hook write through CommandText and ExecuteNonQuery.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class FirmaDataAccess : DataAccessBase<FirmaData>
    {
        public FirmaDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Returns the company with the given ID. Both "no row" and "no row whose Id equals
        /// firmaId" yield a new empty FirmaData rather than null, so callers always get an object.
        /// </summary>
        public FirmaData Load(int firmaId)
        {
            // Each column is aliased to its property name so ExecuteQuery can fill FirmaData.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("\tID AS Id, ");
            sb.AppendLine("\tNAME AS Name, ");
            sb.AppendLine("\tKURZ AS Kurz, ");
            sb.AppendLine("\tRGLFD AS Rglfd, ");
            sb.AppendLine("\tGALFD AS Galfd, ");
            sb.AppendLine("\tDATEV AS Datev, ");
            sb.AppendLine("\tMANDANT AS Mandant, ");
            sb.AppendLine("\tMAIL_GA AS Mailga, ");
            sb.AppendLine("\tMAIL_RW AS Mailrw, ");
            sb.AppendLine("\tMAIL_SCHR AS Mailschr, ");
            sb.AppendLine("\tINAKTIV AS Inaktiv, ");
            sb.AppendLine("\tUSFR AS Usfr, ");
            sb.AppendLine("\tFREMDKOSTEN AS Fremdkosten ");
            sb.AppendLine("FROM T_FIRMA ");
            sb.AppendLine("WHERE ID = :nID ");

            Engine.ClearParameters();
            Engine.AddParameter("nID", firmaId);

            List<FirmaData> items = Engine.ExecuteQuery<FirmaData>(sb.ToString());
            if (items != null && items.Count > 0)
            {
                // The query already filters by ID; Find checks the match again on the mapped
                // objects and falls back to an empty instance.
                return items.Find(match => match.Id.Equals(firmaId)) ?? new FirmaData();
            }
            return new FirmaData();
        }

        /// <summary>
        /// Lists only companies with INAKTIV = 0, sorted by NAME, as ID/NAME pairs for display. No
        /// parameters are bound, but the engine is still cleared so values left over from an
        /// earlier call are not sent.
        /// </summary>
        public List<ShowDataItem> GetList()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ID, NAME ");
            sb.AppendLine("FROM T_FIRMA ");
            sb.AppendLine("WHERE INAKTIV = 0 ");
            sb.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();

            return Engine.ExecuteQuery<ShowDataItem>(sb.ToString());
        }

        /// <summary>
        /// Sets GALFD to the start value on every row in T_FIRMA, inactive ones included, since the
        /// statement has no WHERE clause. For example, startwert 1 leaves GALFD = 1 for every
        /// company.
        /// </summary>
        public void ResetGuNrForAll(int startwert)
        {
            CommandText = "update T_FIRMA set GALFD = :pGALFD ";
            Engine.ClearParameters();
            Engine.AddParameter("pGALFD", startwert);
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except ID for the row whose ID matches value.Id. The parameters
        /// are bound before the statement text is set, then ExecuteNonQuery runs it.
        /// </summary>
        protected override void OnUpdate(FirmaData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update T_FIRMA ");
            sb.AppendLine("set ");
            sb.AppendLine("\tNAME = :pNAME, ");
            sb.AppendLine("\tKURZ = :pKURZ, ");
            sb.AppendLine("\tRGLFD = :pRGLFD, ");
            sb.AppendLine("\tGALFD = :pGALFD, ");
            sb.AppendLine("\tDATEV = :pDATEV, ");
            sb.AppendLine("\tMANDANT = :pMANDANT, ");
            sb.AppendLine("\tMAIL_GA = :pMAIL_GA, ");
            sb.AppendLine("\tMAIL_RW = :pMAIL_RW, ");
            sb.AppendLine("\tMAIL_SCHR = :pMAIL_SCHR, ");
            sb.AppendLine("\tINAKTIV = :pINAKTIV, ");
            sb.AppendLine("\tUSFR = :pUSFR, ");
            sb.AppendLine("\tFREMDKOSTEN = :pFREMDKOSTEN ");
            sb.AppendLine("where   ID = :pID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds one value per placeholder in the OnUpdate statement; pID is the key used in its
        /// WHERE clause.
        /// </summary>
        private void SetSqlParameters(FirmaData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pKURZ", value.Kurz);
            Engine.SetValue("pRGLFD", value.RgLfd);
            Engine.SetValue("pGALFD", value.GaLfd);
            Engine.SetValue("pDATEV", value.Datev);
            Engine.SetValue("pMANDANT", value.Mandant);
            Engine.SetValue("pMAIL_GA", value.MailGa);
            Engine.SetValue("pMAIL_RW", value.MailRw);
            Engine.SetValue("pMAIL_SCHR", value.MailSchr);
            Engine.SetValue("pINAKTIV", value.Inaktiv);
            Engine.SetValue("pUSFR", value.Usfr);
            Engine.SetValue("pFREMDKOSTEN", value.Fremdkosten);
        }
    }
}
