/*
 * Reads text entries, ordered by TINR and then TENR, from a table whose name the caller passes in,
 * mapping each row to TexteData. Writing is not supported; the validate, insert, update and delete
 * hooks throw NotImplementedException.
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
        #region Members

        #endregion
        #region Properties

        #endregion
        #region Constructor

        public TexteDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #endregion

        public List<TexteData> Load(string tableName)
        {
            // Rejects an empty name the same way as null, with ArgumentNullException.
            if (string.IsNullOrEmpty(tableName))
            {
                throw new ArgumentNullException("TexteDataAccess.Load: tableName is null");
            }

            // The table name goes into the SQL text directly rather than as a bound parameter, so
            // it is checked first. It must be one identifier of letters, digits and underscores
            // that does not start with a digit, optionally followed by one dot and a second such
            // identifier. For example, SCHEMA.T_TEXT passes, while T_TEXT;X or 1TEXT fail.
            if (!Regex.IsMatch(tableName, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
            {
                throw new ArgumentException("TexteDataAccess.Load: tableName is invalid", "tableName");
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("     TINR, TENR, TITEL, TEXT, RTF, ROT, FIX");
            sb.AppendLine("FROM " + tableName + " ");
            sb.AppendLine("ORDER BY TINR, TENR ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<TexteData>(sb.ToString());
        }

        protected override void OnDelete(TexteData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(TexteData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnUpdate(TexteData value)
        {
            throw new NotImplementedException();
        }

        protected override bool OnValidate(TexteData value)
        {
            throw new NotImplementedException();
        }
    }
}
