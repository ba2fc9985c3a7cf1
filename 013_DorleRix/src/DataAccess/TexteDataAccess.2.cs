/*
 * Loads every TINR, TENR, TITEL, TEXT, RTF, ROT and FIX row from a table named by the caller,
 * ordered by TINR and then TENR.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class TexteDataAccess : DataAccessBase<TexteData>
    {
        public TexteDataAccess( DatabaseEngine engine )
            : base( engine )
        {
        }

        /// <summary>
        /// The table name is pasted into the SQL text, not bound, so it must first match an
        /// identifier pattern with at most one dot-separated second part. "ABC.T_X1" passes, while
        /// "T X" or "T;X" throws ArgumentException.
        /// </summary>
        public List<TexteData> Load(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                throw new ArgumentNullException("TexteDataAccess.Load: tableName is null");
            if (!Regex.IsMatch(tableName, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$"))
                throw new ArgumentException("TexteDataAccess.Load: tableName is invalid");

            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine("SELECT ");
            sqlStatement.AppendLine("     TINR, TENR, TITEL, TEXT, RTF, ROT, FIX");
            sqlStatement.AppendLine("FROM " + tableName + " ");
            sqlStatement.AppendLine("ORDER BY TINR, TENR ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<TexteData>(sqlStatement.ToString());
        }
    }
}
