/*
 * Reads and writes T_GGRUND rows as SshCompactWechselgrundData. Load returns all rows sorted by
 * NAME, and the insert, update and delete hooks each run one statement. Insert and update share
 * SetSqlParameters, which also shortens Name and Text, while OnValidate reports problems through
 * ErrorText.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class SshCompactWechselgrundDataAccess : DataAccessBase<SshCompactWechselgrundData>
    {
        public SshCompactWechselgrundDataAccess(DatabaseEngine engine) : base(engine) { }

        public List<SshCompactWechselgrundData> Load()
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("select ");
            stmtQuery.AppendLine("    ID, NAME, TEXT, DIN, DOUT ");
            stmtQuery.AppendLine("from    T_GGRUND ");
            stmtQuery.AppendLine("order by NAME ");

            Engine.ClearParameters();

            // There is no filter and no parameter, and the list from ExecuteQuery is returned as
            // it is.
            return Engine.ExecuteQuery<SshCompactWechselgrundData>(stmtQuery.ToString());
        }

        protected override void OnDelete(SshCompactWechselgrundData value)
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("delete from T_GGRUND where ID = :pID ");

            Engine.ClearParameters();
            // Only pID is bound, so the delete removes the row whose ID equals value.Id.
            Engine.AddParameter("pID", value.Id);

            CommandText = stmtQuery.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(SshCompactWechselgrundData value)
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("insert into T_GGRUND ( ");
            // ID is part of the insert, so the key comes from value.Id and is not generated by
            // this statement.
            stmtQuery.AppendLine("    ID, NAME, TEXT, DIN, DOUT ");
            stmtQuery.AppendLine(") values ( ");
            stmtQuery.AppendLine("    :pID,:pNAME,:pTEXT,:pDIN,:pDOUT ");
            stmtQuery.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = stmtQuery.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(SshCompactWechselgrundData value)
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("update T_GGRUND ");
            stmtQuery.AppendLine("set ");
            stmtQuery.AppendLine("\tNAME = :pNAME, ");
            stmtQuery.AppendLine("\tTEXT = :pTEXT, ");
            stmtQuery.AppendLine("\tDIN = :pDIN, ");
            stmtQuery.AppendLine("\tDOUT = :pDOUT ");
            // ID appears only in the WHERE clause, and the other four columns are overwritten.
            // SetSqlParameters still binds pID, which this clause needs.
            stmtQuery.AppendLine("where   ID = :pID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = stmtQuery.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override bool OnValidate(SshCompactWechselgrundData value)
        {
            // A null value fails with a fixed message. Otherwise the object's own Validate
            // decides, and its message is copied to ErrorText.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out var errorMassage))
            {
                ErrorText = errorMassage;
                return false;
            }

            return true;
        }

        private void SetSqlParameters(SshCompactWechselgrundData value)
        {
            // Key: Id
            if (!string.IsNullOrEmpty(value.Name) && value.Name.Length > 50)
            {
                value.Name = value.Name.Substring(0, 50);
            }

            if (!string.IsNullOrEmpty(value.Text) && value.Text.Length > 150)
            {
                value.Text = value.Text.Substring(0, 150);
            }

            // pID is the inserted key in OnInsert and the WHERE key in OnUpdate.
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pTEXT", value.Text);
            Engine.SetValue("pDIN", value.Din);
            Engine.SetValue("pDOUT", value.Dout);
        }
    }
}
