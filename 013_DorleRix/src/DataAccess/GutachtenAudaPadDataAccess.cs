/*
 * Reads and writes rows of table T_GU_PAD3, each holding GU_ID, CASEID, TASKID and IS_APWS for a
 * GutachtenAudaPadData, through the base class's Engine. Load and CheckExistTaskId share the
 * SELECT built by _selectStatementWithFrom and append their own WHERE clause. The write overrides
 * clear the parameters, bind values and execute. Update and delete match on GU_ID alone.
 */
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
	using System.Collections.Generic;

	public class GutachtenAudaPadDataAccess : DataAccessBase<GutachtenAudaPadData>
	{
		#region Properties

		#region String-Builder

		/// <summary>
		/// SQL-Statement beginnend mit SELECT und inklusive FROM-Klausel
		/// </summary>
		private StringBuilder _selectStatementWithFrom
		{
			// A new builder is created on every access, so a WHERE clause appended by one query
			// never carries over into a later one.
			get
			{
				StringBuilder selectStatement = new StringBuilder();

				selectStatement.AppendLine("select ");
				selectStatement.AppendLine("	GU_ID, ");
				selectStatement.AppendLine("	CASEID, ");
				selectStatement.AppendLine("	TASKID, ");
				selectStatement.AppendLine("	IS_APWS ");
				selectStatement.AppendLine("from    T_GU_PAD3 ");

				return selectStatement;
			}
		}

		#endregion

		#endregion

		#region Konstruktor 

		/// <summary>
		/// Standard-Konstruktor
		/// </summary>
		/// <param name="engine">Datenbankengine die für den Datenbankzugriff verwendet werden soll.</param>
		public GutachtenAudaPadDataAccess(DatabaseEngine engine) : base(engine)
		{
		}

		#endregion

		#region Public Functions
		
		/// <summary>
		/// Datensatz mit den Pad-Daten laden.
		/// </summary>
		/// <param name="gutachtenId">Id des Gutachtens</param>
		/// <returns>Pad-Daten-Objekt</returns>
		public GutachtenAudaPadData Load(int gutachtenId)
		{
			// Returns the first matching row, or a new empty GutachtenAudaPadData when there is
			// none, so callers never get null. Any further rows for the same GU_ID are ignored.
			StringBuilder sql = new StringBuilder();

			sql.Append(_selectStatementWithFrom);
			sql.AppendLine("where   GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			Engine.AddParameter("pGU_ID", gutachtenId);
			List<GutachtenAudaPadData> results = Engine.ExecuteQuery<GutachtenAudaPadData>(sql.ToString());

			if (results != null && results.Count > 0)
			{
				return results[0];
			}
			return new GutachtenAudaPadData();
		}

		/// <summary>
		/// Reads whole rows only to learn whether any row has the given TASKID. A null or empty
		/// result gives false.
		/// </summary>
		public bool CheckExistTaskId(string taskId)
		{
			StringBuilder sql = new StringBuilder();

			sql.Append(_selectStatementWithFrom);
			sql.AppendLine("where   TASKID = :pTASKID ");

			Engine.ClearParameters();
			Engine.AddParameter("pTASKID", taskId);
			List<GutachtenAudaPadData> results = Engine.ExecuteQuery<GutachtenAudaPadData>(sql.ToString());

			// wenn irgedeine Zeile gefunden wurde, existiert der Aufgabensatz sicher in der Datenbank
			return results != null && results.Count > 0;
		}

		#endregion

		#region Abstract member overrides

		protected override bool OnValidate(GutachtenAudaPadData value)
		{
			if (value == null)
			{
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			string errorText;
			if (value.Validate(out errorText) == false)
			{
				ErrorText = errorText;
				return false;
			}

			return true;
		}

		protected override void OnInsert(GutachtenAudaPadData value)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("insert into T_GU_PAD3 ( ");
			sql.AppendLine("	GU_ID, ");
			sql.AppendLine("	CASEID, ");
			sql.AppendLine("	TASKID, ");
			sql.AppendLine("	IS_APWS ");
			sql.AppendLine(") values ( ");
			sql.AppendLine("	:pGU_ID, ");
			sql.AppendLine("	:pCASEID, ");
			sql.AppendLine("	:pTASKID, ");
			sql.AppendLine("	:pIS_APWS ");
			sql.AppendLine(") ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		protected override void OnUpdate(GutachtenAudaPadData value)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("update T_GU_PAD3 ");
			sql.AppendLine("set ");
			sql.AppendLine("	CASEID = :pCASEID, ");
			sql.AppendLine("	TASKID = :pTASKID, ");
			sql.AppendLine("	IS_APWS = :pIS_APWS ");
			sql.AppendLine("where 	GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		protected override void OnDelete(GutachtenAudaPadData value)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("delete from T_GU_PAD3 ");
			sql.AppendLine("where 	GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			// Only GU_ID is bound here, since the statement uses no other parameter.
			Engine.SetValue<int>("pGU_ID", value.Gu_Id);

			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion

		#region Protected Functions

		/// <summary>
		/// IS_APWS is stored as the string "1" for true and "0" for false. GU_ID, CASEID and TASKID
		/// pass through unchanged.
		/// </summary>
		private void SetSqlParameters(GutachtenAudaPadData value)
		{
			Engine.SetValue<int>(@"pGU_ID", value.Gu_Id);
			Engine.SetValue<string>("pCASEID", value.CaseId);
			Engine.SetValue<string>(@"pTASKID", value.TaskId);
			Engine.SetValue<string>("pIS_APWS", value.Is_APWS ? "1" : "0");
		}

		#endregion
	}
}
