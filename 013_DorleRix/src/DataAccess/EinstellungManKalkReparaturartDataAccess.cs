/*
 * Maintains the T_REPART table of ID, NAME and TEXT rows. Load reads the whole table sorted by
 * NAME. Update and delete locate a row by ID. Insert and update share SetSqlParameters, which
 * shortens NAME and TEXT in place before binding all three values. Every write clears the engine's
 * parameters first and passes its statement through the inherited CommandText to ExecuteNonQuery.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class EinstellungManKalkReparaturartDataAccess : DataAccessBase<EinstellungManKalkReparaturartData>
    {
        #region Konstruktoren

        public EinstellungManKalkReparaturartDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        #endregion Konstruktoren

        #region Public

        #region Load

        /// <summary>
        /// Reads every row sorted by NAME. Clearing the parameters first keeps values from an
        /// earlier command off this parameterless query.
        /// </summary>
        public List<EinstellungManKalkReparaturartData> Load()
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("select ID, NAME, TEXT ");
            sbCommand.AppendLine("from T_REPART  ");
            sbCommand.AppendLine("order by NAME  ");

            this.Engine.ClearParameters();

            return this.Engine.ExecuteQuery<EinstellungManKalkReparaturartData>(sbCommand.ToString());
        }

        #endregion Load

        #endregion Public

        #region Delete

        /// <summary>
        /// Delete needs only ID, so pID is bound directly and SetSqlParameters is not called.
        /// </summary>
        protected override void OnDelete(EinstellungManKalkReparaturartData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("delete from T_REPART ");
            sbCommand.AppendLine("where 	ID = :pID ");

            this.Engine.ClearParameters();

            this.Engine.SetValue("pID", value.Id);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Delete


        #region Insert

        protected override void OnInsert(EinstellungManKalkReparaturartData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            // ID, NAME and TEXT are listed in the same order as their placeholders.
            sbCommand.AppendLine("insert into T_REPART ( ");
            sbCommand.AppendLine("	ID, ");
            sbCommand.AppendLine("	NAME, ");
            sbCommand.AppendLine("	TEXT ");
            sbCommand.AppendLine(") values ( ");
            sbCommand.AppendLine("	:pID, ");
            sbCommand.AppendLine("	:pNAME, ");
            sbCommand.AppendLine("	:pTEXT ");
            sbCommand.AppendLine(") ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// Overwrites NAME and TEXT of the row found by ID. The ID itself stays unchanged.
        /// </summary>
        protected override void OnUpdate(EinstellungManKalkReparaturartData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("update T_REPART ");
            sbCommand.AppendLine("set ");
            sbCommand.AppendLine("	NAME = :pNAME, ");
            sbCommand.AppendLine("	TEXT = :pTEXT ");
            sbCommand.AppendLine("where 	ID = :pID ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Update

        #region Validate

        /// <summary>
        /// A null object is rejected with a fixed message. Any other object is checked by its own
        /// Validate, whose message is passed on.
        /// </summary>
        protected override bool OnValidate(EinstellungManKalkReparaturartData value)
        {
            if (value == null)
            {
                this.ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string errorText;
            if (!value.Validate(out errorText))
            {
                this.ErrorText = errorText;
                return false;
            }

            return true;
        }

        #endregion Validate

        #region private methods

        /// <summary>
        /// Name is cut to 15 characters and Text to 100, and the shortened strings are stored back
        /// on value before binding. For example, a 20-character Name becomes its first 15
        /// characters both in the database and in the caller's object.
        /// </summary>
        private void SetSqlParameters(EinstellungManKalkReparaturartData value)
        {
            if (!string.IsNullOrEmpty(value.Name) && value.Name.Length > 15)
            {
                value.Name = value.Name.Substring(0, 15);
            }
            // A null or empty Text is left as it is and bound unchanged.
            if (!string.IsNullOrEmpty(value.Text) && value.Text.Length > 100)
            {
                value.Text = value.Text.Substring(0, 100);
            }
            this.Engine.SetValue("pID", value.Id);
            this.Engine.SetValue("pNAME", value.Name);
            this.Engine.SetValue("pTEXT", value.Text);
        }

        #endregion private methods
    }
}
