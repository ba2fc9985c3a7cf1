/*
 * Looks up a single T_SB row by ID, by NAME or by SBCMNAME, and checks objects through OnValidate.
 * All three lookups share the column list from _selectStatementWithFrom and append their own WHERE
 * clause. Each binds one named parameter on the cleared Engine and returns the first row, or a new
 * empty SachbearbeiterData when nothing matches.
 */
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SachbearbeiterDataAccess : DataAccessBase<SachbearbeiterData>
    {
        /// <summary>
        /// This is a property, not a field: every read builds a new StringBuilder, so each caller
        /// can append its WHERE clause without changing the text another call sees.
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
                sqlS.AppendLine("	INAKTIV, ");
                sqlS.AppendLine("	NR, ");
                sqlS.AppendLine("	SBCMNAME, ");
                sqlS.AppendLine("	SBCMPASSW, ");
                sqlS.AppendLine("	VORNAME, ");
                sqlS.AppendLine("	NACHNAME ");
                sqlS.AppendLine("FROM 	T_SB ");
                return sqlS;
            }
        }

        public SachbearbeiterDataAccess(DatabaseEngine engine) : base(engine) { }

        public SachbearbeiterData Load(int svId)
        {
            StringBuilder sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("WHERE 	ID = :pID ");
            Engine.ClearParameters();
            Engine.AddParameter("pID", svId);
            
            var lgu = Engine.ExecuteQuery<SachbearbeiterData>(sqlS.ToString());
            // A null result and an empty list both lead to the new empty object below, so callers
            // never get null back.
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachbearbeiterData();
        }

        public SachbearbeiterData Load(string name)
        {
            var sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            // Nothing in this query makes NAME unique. If several rows share a name, the first
            // returned row wins, and without ORDER BY the database decides which one that is.
            sqlS.AppendLine("WHERE 	NAME = :pNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pNAME", name);

            var lgu = Engine.ExecuteQuery<SachbearbeiterData>(sqlS.ToString());
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachbearbeiterData();
        }

        public SachbearbeiterData LoadSollerenName(string sollerenName)
        {
            var sqlS = new StringBuilder();
            sqlS.Append(_selectStatementWithFrom);
            sqlS.AppendLine("WHERE 	SBCMNAME = :pSBCMNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pSBCMNAME", sollerenName);

            var lgu = Engine.ExecuteQuery<SachbearbeiterData>(sqlS.ToString());
            // Matches on SBCMNAME with the same first-row-or-empty-object result as the other two
            // lookups.
            if (lgu != null && lgu.Count > 0) return lgu.First();

            return new SachbearbeiterData();
        }

        /// <summary>
        /// Fails with a fixed message for a null object and otherwise defers to the object's own
        /// Validate. Its error text is copied into ErrorText so the caller sees why the result was
        /// false.
        /// </summary>
        protected override bool OnValidate(SachbearbeiterData value)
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
