/*
 * Reads and writes the interface passwords of users in table T_USER_PW, where each row is keyed by
 * the pair USER_ID and SCHNITTSTELLE and holds up to four password columns. The shared select text
 * from _selectStatementWithFrom serves both the per-user Load and the bulk CryptPassword and
 * DecryptPassword runs. The bulk methods change the password properties in memory and then pass
 * the whole list to the inherited Save, for which OnUpdate supplies the statement keyed by both
 * columns. Each query and update first clears the engine parameters, so no binding from an earlier
 * call on the same engine stays attached.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public partial class UserPasswordDataAccess : DataAccessBase<UserPasswordData>
    {
        /// <summary>
        /// Passes the engine to the base class; every query and command in this class runs through
        /// that Engine.
        /// </summary>
        public UserPasswordDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #region Methoden

        #region private

        #region Properties

        /// <summary>
        /// Gibt den Select zurück, der für das Laden des Users benötigt wird.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            // Builds a new StringBuilder on each read, so a caller can append to the returned
            // builder without changing later reads. The PW1 to PW4 columns are renamed to CryptPw1
            // to CryptPw4, giving the result columns the names of those properties. There is no
            // WHERE clause: Load adds one, while CryptPassword and DecryptPassword read every row
            // of the table.
            get
            {
                StringBuilder sqlStatement = new StringBuilder();

                sqlStatement.AppendLine("SELECT ");
                sqlStatement.AppendLine("    USER_ID, SCHNITTSTELLE, ");
                sqlStatement.AppendLine("    PW1 as CryptPw1, ");
                sqlStatement.AppendLine("    PW2 as CryptPw2, ");
                sqlStatement.AppendLine("    PW3 as CryptPw3, ");
                sqlStatement.AppendLine("    PW4 as CryptPw4 ");
                sqlStatement.AppendLine("FROM \tT_USER_PW ");

                return sqlStatement;
            }
        }

        #endregion Properties

        #endregion private

        #region public

        #region geerbte Methoden

        /// <summary>
        /// Speichert einen Datensatz in der Datenbank.
        /// </summary>
        /// <param name="value">Der zu speicherende Datensatz.</param>
        protected override void OnUpdate(UserPasswordData value)
        {
            // Writes all four password columns exactly as value holds them, encrypted or not. The
            // row is matched by USER_ID and SCHNITTSTELLE together, so for a user with several
            // interfaces only the one row is changed.
            StringBuilder sqlStr = new StringBuilder();

            sqlStr.AppendLine("update T_USER_PW ");
            sqlStr.AppendLine("set ");
            sqlStr.AppendLine("\tPW1 = :pPW1, ");
            sqlStr.AppendLine("\tPW2 = :pPW2, ");
            sqlStr.AppendLine("\tPW3 = :pPW3, ");
            sqlStr.AppendLine("\tPW4 = :pPW4 ");
            sqlStr.AppendLine("where\tUSER_ID = :pUSER_ID ");
            sqlStr.AppendLine("and\t    SCHNITTSTELLE = :pSCHNITTSTELLE ");

            // Clears earlier bindings before SetSqlParameters binds the six names this statement
            // uses.
            Engine.ClearParameters();

            SetSqlParameters(value);

            this.CommandText = sqlStr.ToString();

            Engine.ExecuteNonQuery();
        }

        #endregion geerbte Methoden

        #region öffentliche Methoden

        /// <summary>
        /// Ermittel alle Passwörter eines Users.
        /// </summary>
        /// <param name="userId">Der Primärschlüssel des Users.</param>
        /// <returns>Alle Eintragungen auf Passwörter eine User.</returns>
        public List<UserPasswordData> Load(int userId)
        {
            // Returns every row of the user, one per interface. When there are no rows or the
            // query result is null, it returns a new empty list, so callers can iterate without a
            // null check.
            StringBuilder sqlStr = new StringBuilder();

            sqlStr.Append(_selectStatementWithFrom);
            sqlStr.AppendLine("WHERE \tUSER_ID = :pUSERID ");

            Engine.ClearParameters();

            // The name pUSERID must match the :pUSERID placeholder in the WHERE line above;
            // OnUpdate uses the different name pUSER_ID for the same column.
            Engine.AddParameter("pUSERID", userId);

            List<UserPasswordData> liste = null;
            liste = Engine.ExecuteQuery<UserPasswordData>(sqlStr.ToString());

            if (liste != null && liste.Count > 0)
            {
                return liste;
            }

            return new List<UserPasswordData>();
        }

        /// <summary>
        /// Läd Passwort eines Users für eine dediziete Schnittstelle.
        /// </summary>
        /// <param name="userId">Id des Users.</param>
        /// <param name="userPwdSchnittstelle">Schnittstelle des Passworts.</param>
        /// <returns><see cref="UserPasswordData"/></returns>
        public UserPasswordData Load(int userId, UserPasswordSchnittstellen userPwdSchnittstelle)
        {
            // Reuses the list load and scans the rows in order, returning the first item whose
            // SchnittstelleText Equals userPwdSchnittstelle. When nothing matches, or the user has
            // no rows, a new UserPasswordData is returned instead of null, so callers must judge
            // the result by its contents.
            List<UserPasswordData> liste = Load(userId);
            if (liste != null && liste.Count > 0)
            {
                foreach (UserPasswordData item in liste)
                {
                    if (item.SchnittstelleText.Equals(userPwdSchnittstelle))
                        return item;
                }
            }

            return new UserPasswordData();
        }

        /// <summary>
        /// Verschlüsselt alle Passwörter aller User.
        /// </summary>
        public void CryptPassword()
        {
            Engine.ClearParameters();

            // Reads every row of the table, since the shared select has no filter.
            List<UserPasswordData> liste = Engine.ExecuteQuery<UserPasswordData>(_selectStatementWithFrom.ToString());
            if(liste != null && liste.Count > 0)
            {
                // Bilde das Prädikat (P)
                Predicate<UserPasswordData> pred = delegate (UserPasswordData match)
                {
                    return match.User_id > 0;
                };

                foreach (UserPasswordData item in liste.FindAll(pred))
                {
                    // PW1
                    if (!string.IsNullOrEmpty(item.CryptPw1))
                    {
                        // A value counts as plain text when ToDecrypt gives an empty string or
                        // returns the same string, and only then is it encrypted. This keeps an
                        // already encrypted value from being encrypted twice when the method runs
                        // again. Null or empty passwords are skipped by the check above.
                        if (string.IsNullOrEmpty(item.CryptPw1.ToDecrypt()) || item.CryptPw1.ToDecrypt() == item.CryptPw1)
                        {
                            item.CryptPw1 = item.CryptPw1.ToCrypt();
                        }
                    }

                    // PW2
                    if (!string.IsNullOrEmpty(item.CryptPw2))
                    {
                        // Same test and conversion as for the first column, applied to the second,
                        // third and fourth below.
                        if (string.IsNullOrEmpty(item.CryptPw2.ToDecrypt()) || item.CryptPw2.ToDecrypt() == item.CryptPw2)
                        {
                            item.CryptPw2 = item.CryptPw2.ToCrypt();
                        }
                    }

                    // PW3
                    if (!string.IsNullOrEmpty(item.CryptPw3))
                    {
                        if (string.IsNullOrEmpty(item.CryptPw3.ToDecrypt()) || item.CryptPw3.ToDecrypt() == item.CryptPw3)
                        {
                            item.CryptPw3 = item.CryptPw3.ToCrypt();
                        }
                    }

                    // PW4
                    if (!string.IsNullOrEmpty(item.CryptPw4))
                    {
                        if (string.IsNullOrEmpty(item.CryptPw4.ToDecrypt()) || item.CryptPw4.ToDecrypt() == item.CryptPw4)
                        {
                            item.CryptPw4 = item.CryptPw4.ToCrypt();
                        }
                    }
                }

                // Alle Passwörter in die Datenbank schreiben
                Save(liste);
            }
        }

        /// <summary>
        /// Entschlüsselt alle Passwörter aller User.
        /// </summary>
        public void DecryptPassword()
        {
            Engine.ClearParameters();

            // Reads every row of the table, exactly as CryptPassword does.
            List<UserPasswordData> liste = Engine.ExecuteQuery<UserPasswordData>(_selectStatementWithFrom.ToString());
            if (liste != null && liste.Count > 0)
            {
                // Bilde das Prädikat (P)
                Predicate<UserPasswordData> pred = delegate (UserPasswordData match)
                {
                    return match.User_id > 0;
                };

                foreach (UserPasswordData item in liste.FindAll(pred))
                {
                    // Each column is replaced by its decrypted value only when ToDecrypt returns a
                    // non-empty string. Otherwise the stored value is kept.
                    if (!string.IsNullOrEmpty(item.CryptPw1.ToDecrypt()))
                    {
                        item.CryptPw1 = item.CryptPw1.ToDecrypt();
                    }

                    if (!string.IsNullOrEmpty(item.CryptPw2.ToDecrypt()))
                    {
                        item.CryptPw2 = item.CryptPw2.ToDecrypt();
                    }

                    if (!string.IsNullOrEmpty(item.CryptPw3.ToDecrypt()))
                    {
                        item.CryptPw3 = item.CryptPw3.ToDecrypt();
                    }

                    if (!string.IsNullOrEmpty(item.CryptPw4.ToDecrypt()))
                    {
                        item.CryptPw4 = item.CryptPw4.ToDecrypt();
                    }
                }

                // Alle Passwörter in die Datenbank schreiben
                Save(liste);
            }
        }

        #endregion öffentliche Methoden

        #region private Methoden

        /// <summary>
        /// Setzt alle SQL-Parameter.
        /// </summary>
        /// <param name="value">Der UserPasswordData-Datensatz.</param>
        private void SetSqlParameters(UserPasswordData value)
        {
            // Binds the two key values and the four password values under the names that appear in
            // the OnUpdate statement.
            Engine.SetValue("pUSER_ID", value.User_id);
            Engine.SetValue("pSCHNITTSTELLE", value.Schnittstelle);
            Engine.SetValue("pPW1", value.CryptPw1);
            Engine.SetValue("pPW2", value.CryptPw2);
            Engine.SetValue("pPW3", value.CryptPw3);
            Engine.SetValue("pPW4", value.CryptPw4);
        }

        #endregion private Methoden

        #endregion public

        #endregion Methoden
    }
}
