/*
 * Reads and writes the single T_GU_CLASSICDATA row for a GU_ID, which carries one TOKEN column.
 * Load passes its select straight to the engine's ExecuteQuery. The insert, update and delete
 * overrides put their statement into the inherited CommandText and then call ExecuteNonQuery. Each
 * method clears the engine's parameters before binding its own values. Insert and update share
 * SetSqlParameters, so both bind the same two names.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess
{
    public class ClassicDataDataAccess : DataAccessBase<ClassicDataData>
    {
        #region Konstruktoren

        public ClassicDataDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        #endregion Konstruktoren

        #region Public
        #region Load

		/// <summary>
		/// Returns the first matching row. When the query yields null or no rows, it returns a
		/// fresh ClassicDataData whose GuId is not set from gutachtenId, so that object keeps the
		/// type's default key.
		/// </summary>
		public ClassicDataData Load(int gutachtenId)
		{
			StringBuilder sbCommand = new StringBuilder();
			sbCommand.AppendLine("select ");
			// The alias GuId matches the property name on ClassicDataData, while TOKEN is selected
			// without an alias.
			sbCommand.AppendLine("	GU_ID AS GuId, ");
			sbCommand.AppendLine("	TOKEN ");
			sbCommand.AppendLine("from    T_GU_CLASSICDATA ");
			sbCommand.AppendLine("where   GU_ID = :pGU_ID ");

            // Clears any parameters the engine still holds from an earlier command before the
            // single key parameter is added.
            this.Engine.ClearParameters();
            this.Engine.AddParameter("pGU_ID", gutachtenId);

            var result = this.Engine.ExecuteQuery<ClassicDataData>(sbCommand.ToString());

            if (result != null && result.Count > 0)
            {   
                return result[0]; 
            }
            else
            {
                return new ClassicDataData();
            }
		}
        #endregion Load

        #endregion Public

        #region Validate
        /// <summary>
        /// A null value fails with a fixed ErrorText. Otherwise the result comes from the object's
        /// own Validate, and its message is copied into ErrorText on failure.
        /// </summary>
        protected override bool OnValidate(ClassicDataData value)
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


        #region Insert
        protected override void OnInsert(ClassicDataData value)
        {
           StringBuilder sbCommand = new StringBuilder();
		   sbCommand.AppendLine("insert into T_GU_CLASSICDATA ( ");
		   sbCommand.AppendLine("	GU_ID, ");
		   sbCommand.AppendLine("	TOKEN ");
		   sbCommand.AppendLine(") values ( ");
		   sbCommand.AppendLine("	:pGU_ID, ");
		   sbCommand.AppendLine("	:pTOKEN ");
		   sbCommand.AppendLine(") ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();   
        }
        #endregion Insert

        #region Update
        /// <summary>
        /// Only TOKEN is changed. GU_ID is bound through SetSqlParameters but is used only in the
        /// where clause to find the row.
        /// </summary>
        protected override void OnUpdate(ClassicDataData value)
        {
            StringBuilder sbCommand = new StringBuilder();
		   sbCommand.AppendLine("update T_GU_CLASSICDATA ");
		   sbCommand.AppendLine("set ");
		   sbCommand.AppendLine("	TOKEN = :pTOKEN ");
		   sbCommand.AppendLine("where 	GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);
           
            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();   
        }
        #endregion Update

        #region Delete
        protected override void OnDelete(ClassicDataData value)
        {
            StringBuilder sbCommand = new StringBuilder();
		   sbCommand.AppendLine("delete from T_GU_CLASSICDATA ");
		   sbCommand.AppendLine("where 	GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();

            // Delete needs only the key, so it binds pGU_ID directly instead of calling
            // SetSqlParameters.
            this.Engine.SetValue("pGU_ID", value.GuId);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();   
        }
        #endregion Delete

        #region private methods

		/// <summary>
		/// Binds both placeholders used by insert and update. The callers clear the engine's
		/// parameters first, so only these two values are attached.
		/// </summary>
		private void SetSqlParameters(ClassicDataData value)
		{
			this.Engine.SetValue("pGU_ID", value.GuId);
			this.Engine.SetValue("pTOKEN", value.Token);
		}

        #endregion private methods
    }
}
