/*
 * Reads and writes the value pairs of T_PLUSMINUS, where BOX names a combobox and TEXT an entry in
 * it, each with an attached ZUSATZ_ID. Load returns the rows of one box or of all boxes, and never
 * returns null. OnValidate checks an object before it is written. The insert, update and delete
 * methods address a row by the pair BOX and TEXT.
 */
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Zugriffklasse für die PlusMinus Tabelle.
    /// </summary>
    public class PlusMinusDataAccess : DataAccessBase<PlusMinusData>
    {
        #region Constructor
        public PlusMinusDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        #endregion

        #region Interface
        /// <summary>
        /// Lädt alle Wertpaare aus der Tabelle T_PLUSMINUS. Falls keine Ergebnisse vorhanden, wird eine leere Liste zurückgegeben.
        /// </summary>
        /// <param name="comboboxName">Der Name der Datenbankfelder der entsprechenden Combobox. Falls leer ist, werden alle Wertpaare aller Combboxen geladen.</param>
        /// <returns></returns>
        public List<PlusMinusData> Load(string comboboxName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select ");
            sql.AppendLine("	BOX, TEXT, ZUSATZ_ID ");
            sql.AppendLine("from 	T_PLUSMINUS ");
            // The filter is added only for a non-empty name, and the same test at the binding
            // below keeps the placeholder :pBOX and its parameter in step. For example, "X" yields
            // where BOX = :pBOX with pBOX bound to "X", while null or "" loads all boxes sorted by
            // BOX, then TEXT.
            if (!string.IsNullOrEmpty(comboboxName))
            {
                sql.AppendLine("where   BOX = :pBOX ");
            }
            sql.AppendLine("order by BOX, TEXT ");

            Engine.ClearParameters();
            if (!string.IsNullOrEmpty(comboboxName))
            {
                Engine.AddParameter("pBOX", comboboxName);
            }

            List<PlusMinusData> list = Engine.ExecuteQuery<PlusMinusData>(sql.ToString());
            // A null or empty query result is replaced by a new empty list so callers can iterate
            // without a null check.
            return (list != null && list.Count > 0) ? list : new List<PlusMinusData>();
        }
        #endregion

        #region Implementation
        protected override bool OnValidate(PlusMinusData value)
        {
            // A null object fails with a fixed message in ErrorText instead of reaching
            // value.Validate.
            if (value == null)
            {
                this.ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string text;
            // Otherwise the object's own Validate decides, and its message is passed on through
            // ErrorText.
            if (!value.Validate(out text))
            {
                this.ErrorText = text;
                return false;
            }

            return true;
        }

        protected override void OnInsert(PlusMinusData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("insert into T_PLUSMINUS( BOX, TEXT, ZUSATZ_ID ) ");
            sql.AppendLine("values ( :pBOX, :pTEXT, :pZUSATZ_ID) ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(PlusMinusData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("update T_PLUSMINUS ");
            sql.AppendLine("set ");
            // Only ZUSATZ_ID is changed while BOX and TEXT locate the row, so SetSqlParameters
            // binds all three values even though two are used only in the where clause.
            sql.AppendLine("ZUSATZ_ID = :pZUSATZ_ID ");
            sql.AppendLine("where BOX = :pBOX ");
            sql.AppendLine("and TEXT = :pTEXT ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(PlusMinusData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("delete from T_PLUSMINUS ");
            sql.AppendLine("WHERE   BOX = :pBOX ");
            sql.AppendLine("and TEXT = :pTEXT ");

            Engine.ClearParameters();
            // Delete needs only the key pair, so ZUSATZ_ID is not bound here.
            Engine.SetValue("pBOX", value.Box);
            Engine.SetValue("pTEXT", value.Text);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        private void SetSqlParameters(PlusMinusData value)
        {
            Engine.SetValue("pBOX", value.Box);
            Engine.SetValue("pTEXT", value.Text);
            Engine.SetValue("pZUSATZ_ID", value.Zusatz_Id);
        }
        #endregion
    }
}
