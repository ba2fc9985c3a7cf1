/*
 * Reads rows of T_SV, either one at a time by ID, NAME or SVCMNAME, or all rows sorted by NAME,
 * with LoadAktive narrowing that list in memory. Every query starts from the shared column list in
 * _selectStatementWithFrom, clears the Engine's parameters and binds at most one named parameter.
 * Single-row lookups return the first match or a new empty SachverstaendigeData. OnValidate checks
 * objects with the data class's own Validate.
 */
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SachverstaendigeDataAccess : DataAccessBase<SachverstaendigeData>
    {
        /// <summary>
        /// Rebuilt on each read, so the WHERE or ORDER BY appended by one method never carries over
        /// into another.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                StringBuilder sqlS = new StringBuilder();
                sqlS.AppendLine("SELECT ");
                sqlS.AppendLine("	ID, ");
                sqlS.AppendLine("	NAME, ");
                sqlS.AppendLine("	KURZ, ");
                sqlS.AppendLine("	TITEL, ");
                sqlS.AppendLine("	FIRMA_ID, ");
                sqlS.AppendLine("	FILIALE_ID, ");
                sqlS.AppendLine("	LOGO, ");
                sqlS.AppendLine("	DRUCK, ");
                sqlS.AppendLine("	EMAIL, ");
                sqlS.AppendLine("	TELEFON, ");
                sqlS.AppendLine("	TELEFAX, ");
                sqlS.AppendLine("	MOBIL, ");
                sqlS.AppendLine("	DATEV, ");
                sqlS.AppendLine("	PRUEFUNG, ");
                sqlS.AppendLine("	INAKTIV, ");
                sqlS.AppendLine("	UPASSW, ");
                sqlS.AppendLine("	STRASSE, ");
                sqlS.AppendLine("	PLZ, ");
                sqlS.AppendLine("	ORT, ");
                sqlS.AppendLine("	BESONDER, ");
                sqlS.AppendLine("	WUERTSV, ");
                sqlS.AppendLine("	NR, ");
                sqlS.AppendLine("	SVCMNAME, ");
                sqlS.AppendLine("	SVCMPASSW, ");
                sqlS.AppendLine("	VORNAME, ");
                sqlS.AppendLine("	NACHNAME ");
                sqlS.AppendLine("FROM 	T_SV ");
                return sqlS;
            }
        }

        public SachverstaendigeDataAccess(DatabaseEngine engine) : base(engine) { }

        public SachverstaendigeData Load(int svId)
        {
            StringBuilder sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("WHERE 	ID = :pID ");
            Engine.ClearParameters();
            Engine.AddParameter("pID", svId);
            
            var lgu = Engine.ExecuteQuery<SachverstaendigeData>(sqlS.ToString());
            // Returns the first row if there is one, or else a new empty object, so the result is
            // never null.
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachverstaendigeData();
        }

        public SachverstaendigeData Load(string name)
        {
            var sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("WHERE 	NAME = :pNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pNAME", name);

            var lgu = Engine.ExecuteQuery<SachverstaendigeData>(sqlS.ToString());
            // Several rows with the same NAME give back only the first one the database returns,
            // since the query sets no order.
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachverstaendigeData();
        }

        /// <summary>
        /// Clears the parameters even though this query has none, so nothing bound by an earlier
        /// lookup is attached to it. The list comes back sorted by NAME.
        /// </summary>
        public List<SachverstaendigeData> Load()
        {
            StringBuilder sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("order by 	NAME ");
            Engine.ClearParameters();
            return Engine.ExecuteQuery<SachverstaendigeData>(sqlS.ToString());
        }

        /// <summary>
        /// Filters after loading every row and keeps only those with Inaktiv exactly 0. Rows with
        /// Inaktiv values 0, 1 and 2 give a list holding just the first, and any other nonzero
        /// value counts as inactive too.
        /// </summary>
        public List<SachverstaendigeData> LoadAktive() => Load().FindAll(match => match.Inaktiv == 0);

        /// <summary>
        /// Matches on SVCMNAME. As with Load(string), several matching rows yield just the first
        /// one returned.
        /// </summary>
        public SachverstaendigeData LoadSollerenName(string sollerenName)
        {
            var sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("WHERE 	SVCMNAME = :pSVCMNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pSVCMNAME", sollerenName);

            var lgu = Engine.ExecuteQuery<SachverstaendigeData>(sqlS.ToString());
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachverstaendigeData();
        }

        /// <summary>
        /// A null object fails with a fixed message; otherwise the data class's Validate decides,
        /// and its error text becomes ErrorText.
        /// </summary>
        protected override bool OnValidate(SachverstaendigeData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out var errorText))
            {
                ErrorText = errorText;
                return false;
            }

            return true;
        }
    }
}
