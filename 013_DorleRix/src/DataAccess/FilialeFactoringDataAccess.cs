/*
 * Reads and rewrites the factoring credentials of branches in T_FILIALE_FACTORING. Load returns
 * the settings of one branch for one factoring provider, falling back to that provider's standard
 * row. CryptPassword and DecryptPassword read every row and transform the customer number and
 * password with the ToCrypt and ToDecrypt extensions. They then hand all rows to Save. The columns
 * KUNDENNR and PASSWORT are read under the names CryptKundennr and CryptPasswort. OnUpdate
 * rewrites one row identified by FILIALE_ID and FACTORING_ID.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using CombiPlusCore;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugriff auf die Factoring-Daten der Filialen 
    /// </summary>
    public class FilialeFactoringDataAccess : DataAccessBase<FilialeFactoringData>
    {
        #region Öffentliche Methoden

        public FilialeFactoringDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }
        /// <summary>
        /// Gibt die Factoring-Daten einer Filiale zurück, ersatzweise die Standard-Daten des Dienstleisters
        /// </summary>
        /// <param name="filialeId"></param>
        /// <param name="factoringDienstleisterId"></param>
        /// <returns></returns>
        public FilialeFactoringData Load(int filialeId, int factoringDienstleisterId)
        {
            // The first half of the union selects the branch's own row, and the second selects the
            // provider's row flagged STANDARD = 1. Order by 3 sorts on STANDARD ascending, so a
            // branch row with STANDARD 0 comes before the standard row. Example: branch 7 has its
            // own row and the provider has a standard row; both come back and the branch row is
            // first. Without an own row, only the standard row is returned. Column aliases come
            // from the first select of a union, so the second select needs none.
            var sbSql = new StringBuilder();
            sbSql.AppendLine("select ");
            sbSql.AppendLine("    FILIALE_ID, ");
            sbSql.AppendLine("    FACTORING_ID, ");
            sbSql.AppendLine("    STANDARD, ");
            sbSql.AppendLine("    KUNDENNR as CryptKundennr, ");
            sbSql.AppendLine("    PASSWORT as CryptPasswort, ");
            sbSql.AppendLine("    EMAILADRESSE ");
            sbSql.AppendLine("from    T_FILIALE_FACTORING ");
            sbSql.AppendLine("where   FILIALE_ID = :pFILIALE_ID ");
            sbSql.AppendLine("and     FACTORING_ID = :pFACTORING_ID ");
            sbSql.AppendLine("union ");
            sbSql.AppendLine("select ");
            sbSql.AppendLine("    FILIALE_ID, ");
            sbSql.AppendLine("    FACTORING_ID, ");
            sbSql.AppendLine("    STANDARD, ");
            sbSql.AppendLine("    KUNDENNR, ");
            sbSql.AppendLine("    PASSWORT, ");
            sbSql.AppendLine("    EMAILADRESSE ");
            sbSql.AppendLine("from    T_FILIALE_FACTORING ");
            sbSql.AppendLine("where   FACTORING_ID = :pFACTORING_ID ");
            sbSql.AppendLine("and     STANDARD = 1 ");
            sbSql.AppendLine("order by  3");

            Engine.ClearParameters();
            Engine.SetValue("pFILIALE_ID", filialeId);
            Engine.SetValue("pFACTORING_ID", factoringDienstleisterId);
            var results = Engine.ExecuteQuery<FilialeFactoringData>(sbSql.ToString());
            // Never returns null: when no rows come back, the result is an empty
            // FilialeFactoringData. Otherwise the first row in sort order is taken.
            if ((results != null) && (results.Count > 0))
            {
                return results.FirstOrDefault() ?? new FilialeFactoringData();
            }
            return new FilialeFactoringData();
        }

        /// <summary>
        /// A stored value is treated as plain text when ToDecrypt yields an empty string or gives
        /// back the same string. Only then is ToCrypt applied. Rows whose value decrypts to
        /// something different are left as they are, and null or empty values are skipped. Every
        /// row that was read is passed to Save, whether it changed or not.
        /// </summary>
        public void CryptPassword()
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("select ");
            sbSql.AppendLine("    FILIALE_ID, ");
            sbSql.AppendLine("    FACTORING_ID, ");
            sbSql.AppendLine("    STANDARD, ");
            sbSql.AppendLine("    KUNDENNR as CryptKundennr, ");
            sbSql.AppendLine("    PASSWORT as CryptPasswort, ");
            sbSql.AppendLine("    EMAILADRESSE ");
            sbSql.AppendLine("from    T_FILIALE_FACTORING ");

            Engine.ClearParameters();
            var results = Engine.ExecuteQuery<FilialeFactoringData>(sbSql.ToString());
            if ((results != null) && (results.Count > 0))
            {
                foreach (var dl in results)
                {
                    if (!string.IsNullOrEmpty(dl.CryptKundennr))
                    {
                        if ((string.IsNullOrEmpty(dl.CryptKundennr.ToDecrypt())) || 
                            (dl.CryptKundennr.ToDecrypt() == dl.CryptKundennr))
                        {
                            dl.CryptKundennr = dl.CryptKundennr.ToCrypt();
                        }
                    }
                    if (!string.IsNullOrEmpty(dl.CryptPasswort))
                    {
                        if ((string.IsNullOrEmpty(dl.CryptPasswort.ToDecrypt())) || 
                            (dl.CryptPasswort.ToDecrypt() == dl.CryptPasswort))

                        {
                            dl.CryptPasswort = dl.CryptPasswort.ToCrypt();
                        }
                    }
                }
                Save(results);
            }
        }

        /// <summary>
        /// Each customer number and password is replaced by its ToDecrypt result whenever that
        /// result is not empty. A value whose decryption comes back empty keeps its stored text.
        /// Every row that was read is then passed to Save.
        /// </summary>
        public void DecryptPassword()
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("select ");
            sbSql.AppendLine("    FILIALE_ID, ");
            sbSql.AppendLine("    FACTORING_ID, ");
            sbSql.AppendLine("    STANDARD, ");
            sbSql.AppendLine("    KUNDENNR as CryptKundennr, ");
            sbSql.AppendLine("    PASSWORT as CryptPasswort, ");
            sbSql.AppendLine("    EMAILADRESSE ");
            sbSql.AppendLine("from    T_FILIALE_FACTORING ");

            Engine.ClearParameters();
            var results = Engine.ExecuteQuery<FilialeFactoringData>(sbSql.ToString());
            if ((results != null) && (results.Count > 0))
            {
                foreach (var dl in results)
                {
                    if (!string.IsNullOrEmpty(dl.CryptKundennr.ToDecrypt()))
                    {
                        dl.CryptKundennr = dl.CryptKundennr.ToDecrypt();
                    }
                    if (!string.IsNullOrEmpty(dl.CryptPasswort.ToDecrypt()))
                    {
                        dl.CryptPasswort = dl.CryptPasswort.ToDecrypt();
                     }
                }
                Save(results);
            }
        }

        #endregion Öffentliche Methoden


        #region Protected overrides ***** (Methods)

        protected override bool OnValidate(FilialeFactoringData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(FilialeFactoringData value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Rewrites STANDARD, the credentials and the email address of one row. The credentials are
        /// written exactly as held in CryptKundennr and CryptPasswort, so whether they are stored
        /// encrypted depends on what the caller put into them.
        /// </summary>
        protected override void OnUpdate(FilialeFactoringData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("update T_FILIALE_FACTORING ");
            sbSql.AppendLine("set ");
            sbSql.AppendLine("	STANDARD = :pSTANDARD, ");
            sbSql.AppendLine("	KUNDENNR = :pKUNDENNR, ");
            sbSql.AppendLine("	PASSWORT = :pPASSWORT, ");
            sbSql.AppendLine("	EMAILADRESSE = :pEMAILADRESSE ");
            sbSql.AppendLine("where	FILIALE_ID = :pFILIALE_ID ");
            sbSql.AppendLine("and	    FACTORING_ID = :pFACTORING_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(FilialeFactoringData value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Binds all six values as they are, with no shortening and no conversion of null to
        /// DBNull.
        /// </summary>
        private void SetSqlParameters(FilialeFactoringData value)
        {
            Engine.SetValue("pFILIALE_ID", value.Filiale_id);
            Engine.SetValue("pFACTORING_ID", value.Factoring_id);
            Engine.SetValue("pSTANDARD", value.Standard);
            Engine.SetValue("pKUNDENNR", value.CryptKundennr);
            Engine.SetValue("pPASSWORT", value.CryptPasswort);
            Engine.SetValue("pEMAILADRESSE", value.Emailadresse);
        }

        #endregion
    }
}
