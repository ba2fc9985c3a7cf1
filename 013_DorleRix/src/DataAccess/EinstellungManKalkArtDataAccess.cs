/*
 * Maintains the T_MK_ART table of ID and NAME pairs. Load returns every row sorted by NAME and
 * binds no parameter. Insert, update and delete clear the engine's parameters, bind their values
 * and run the statement set in the inherited CommandText. Insert and update share
 * SetSqlParameters, which shortens an overlong NAME in place on the passed object before binding.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class EinstellungManKalkArtDataAccess : DataAccessBase<EinstellungManKalkArtData>
    {
        #region Konstruktoren

        public EinstellungManKalkArtDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        #endregion Konstruktoren

        #region Public

        #region Load

        public List<EinstellungManKalkArtData> Load()
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("select ID, NAME ");
            sbCommand.AppendLine("from T_MK_ART  ");
            sbCommand.AppendLine("order by NAME  ");

            // ClearParameters runs even though the query has no placeholder, so no parameter left
            // from an earlier command reaches it.
            this.Engine.ClearParameters();

            return this.Engine.ExecuteQuery<EinstellungManKalkArtData>(sbCommand.ToString());
        }

        #endregion Load

        #endregion Public

        #region Delete

        /// <summary>
        /// Only the key pID is bound here, so no length cut happens on delete.
        /// </summary>
        protected override void OnDelete(EinstellungManKalkArtData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("delete from T_MK_ART ");
            sbCommand.AppendLine("where 	ID = :pID ");

            this.Engine.ClearParameters();

            this.Engine.SetValue("pID", value.Id);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Delete


        #region Insert

        protected override void OnInsert(EinstellungManKalkArtData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            // The two columns and the two placeholders appear in the same order.
            sbCommand.AppendLine("insert into T_MK_ART ( ");
            sbCommand.AppendLine("	ID, ");
            sbCommand.AppendLine("	NAME ");
            sbCommand.AppendLine(") values ( ");
            sbCommand.AppendLine("	:pID, ");
            sbCommand.AppendLine("	:pNAME ");
            sbCommand.AppendLine(") ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// The row is found by ID and only NAME changes.
        /// </summary>
        protected override void OnUpdate(EinstellungManKalkArtData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("update T_MK_ART ");
            sbCommand.AppendLine("set ");
            sbCommand.AppendLine("	NAME = :pNAME ");
            sbCommand.AppendLine("where 	ID = :pID ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Update

        #region Validate

        /// <summary>
        /// A null object fails with a fixed message. Otherwise the object's own Validate decides,
        /// and its message is copied into ErrorText.
        /// </summary>
        protected override bool OnValidate(EinstellungManKalkArtData value)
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
        /// Cuts Name to its first 30 characters and writes the shortened text back into value, so
        /// the caller's object changes too. For example, a 35-character name keeps characters 0 to
        /// 29. The IsNullOrEmpty check skips null names, which would otherwise throw when Length is
        /// read.
        /// </summary>
        private void SetSqlParameters(EinstellungManKalkArtData value)
        {
            if (!string.IsNullOrEmpty(value.Name) && value.Name.Length > 30)
            {
                value.Name = value.Name.Substring(0, 30);
            }
            this.Engine.SetValue("pID", value.Id);
            this.Engine.SetValue("pNAME", value.Name);
        }

        #endregion private methods
    }
}
