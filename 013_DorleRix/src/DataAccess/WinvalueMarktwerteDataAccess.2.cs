using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
	/// <summary>
	/// <see cref="DataAccessBase{T}"/> für die Zugriff auf die Datenbanktabelle "T_GU_WINVALUE_MARKTWERTE".
	/// </summary>
	public class WinvalueMarktwerteDataAccess : DataAccessBase<WinvalueMarktwerteData>
	{
		#region Konstruktoren

		/// <summary>
		/// Erzeugt eine neue Instanz des <see cref="WinvalueMarktwerteDataAccess"/> Objektes.
		/// </summary>
		/// <param name="engine"></param>
		public WinvalueMarktwerteDataAccess(DatabaseEngine engine)
			: base(engine)
		{ }

		#endregion

		#region Öffentliche Methoden

		/// <summary>
		/// Läd die <see cref="WinvalueMarktwerteData"/> Objekt anhand der Gutachten ID.
		/// </summary>
		/// <param name="gutachtenId">Die Gutachten-ID.</param>
		/// <returns>Die Daten zu den Winvalue-Marktwerten, falls nicht vorhanden null.</returns>
		public WinvalueMarktwerteData Load(int gutachtenId)
		{
			// ErrorText is reset so that a message from an earlier operation does not stay visible
			// after this load.
			ErrorText = string.Empty;

			Engine.ClearParameters();
			Engine.AddParameter("pGU_ID", gutachtenId);
			List<WinvalueMarktwerteData> result = Engine.ExecuteQuery<WinvalueMarktwerteData>("select * from T_GU_WINVALUE_MARKTWERTE where GU_ID = :pGU_ID ");
			
			// A row whose Gu_Id is not positive is treated as missing; unlike the other loaders
			// this one returns null.
			if (result != null && result.Count > 0 && result[0].Gu_Id > 0)
				return result[0];

			return null;
		}

		#endregion

		#region Private and protected methoden

		/// <summary>
		/// Löscht den/die <see cref="WinvalueMarktwerteData"/> vom [datenbank-name].
		/// </summary>
		/// <param name="value"></param>
		protected override void OnDelete(WinvalueMarktwerteData value)
		{
			// Deletes every market-value row of the appraisal, because only GU_ID is used as the
			// key.
			Engine.ClearParameters();
			
			Engine.AddParameter("pGU_ID", value.Gu_Id);

			CommandText = "delete from T_GU_WINVALUE_MARKTWERTE where GU_ID = :pGU_ID ";
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Erzeugt den/die eindeutige(n) <see cref="WinvalueMarktwerteData"/> in [datenbank-name].
		/// </summary>
		/// <param name="value"></param>
		protected override void OnInsert(WinvalueMarktwerteData value)
		{
			// The column order here must match the order of the values list; the parameters
			// themselves are set by SetSqlParameters.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("insert into T_GU_WINVALUE_MARKTWERTE (GU_ID, WINVALUE_ID, AUTOLOGINURL, RESULTURL, ERRORSTATUS, ERRORCODE, ERRORREASON, ERRORMOREINFO ) ");
			sb.AppendLine("values ( :pGU_ID, :pWINVALUE_ID, :pAUTOLOGINURL, :pRESULTURL, :pERRORSTATUS, :pERRORCODE, :pERRORREASON, :pERRORMOREINFO ) ");

			Engine.ClearParameters();
			// Clearing before SetSqlParameters keeps leftover parameters of a previous command off
			// this statement.
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Aktualisiert den/die <see cref="WinvalueMarktwerteData"/> in [datenbank-name].
		/// </summary>
		/// <param name="value"></param>
		protected override void OnUpdate(WinvalueMarktwerteData value)
		{
			// GU_ID serves only as the key and is never changed; all other columns are
			// overwritten, including those set to NULL.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("update T_GU_WINVALUE_MARKTWERTE ");
			sb.AppendLine("set ");
			sb.AppendLine("WINVALUE_ID = :pWINVALUE_ID, ");
			sb.AppendLine("AUTOLOGINURL = :pAUTOLOGINURL, ");
			sb.AppendLine("RESULTURL = :pRESULTURL, ");
			sb.AppendLine("ERRORSTATUS = :pERRORSTATUS, ");
			sb.AppendLine("ERRORCODE = :pERRORCODE, ");
			sb.AppendLine("ERRORREASON = :pERRORREASON, ");
			sb.AppendLine("ERRORMOREINFO = :pERRORMOREINFO ");
			sb.AppendLine("where GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Prüft die Daten auf Gültigkeit.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override bool OnValidate(WinvalueMarktwerteData value)
		{
			// A null value sets an error text and fails validation instead of throwing.
			if (value == null)
			{
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			//Validierung des Objektes.
			string message;
			// Any further rules come from the data object, whose message is passed on unchanged as
			// ErrorText.
			if (! value.Validate(out message))
			{
				ErrorText = message;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Nullable numeric fields are written as DBNull so that an empty value is stored as SQL
		/// NULL rather than as zero.
		/// </summary>
		private void SetSqlParameters(WinvalueMarktwerteData value)
		{
			Engine.AddParameter("pGU_ID", value.Gu_Id);

			if (value.Winvalue_Id.HasValue)
				Engine.AddParameter("pWINVALUE_ID", value.Winvalue_Id.Value);
			else
				Engine.AddParameter("pWINVALUE_ID", DBNull.Value);

			// Reference strings are passed through as they are, without the null handling used for
			// the nullable numbers.
			Engine.AddParameter("pAUTOLOGINURL", value.AutologinUrl);
			Engine.AddParameter("pRESULTURL", value.ResultUrl);

			if (value.ErrorStatus.HasValue)
				Engine.AddParameter("pERRORSTATUS", value.ErrorStatus.Value);
			else
				Engine.AddParameter("pERRORSTATUS", DBNull.Value);

			if (value.ErrorCode.HasValue)
				Engine.AddParameter("pERRORCODE", value.ErrorCode.Value);
			else
				Engine.AddParameter("pERRORCODE", DBNull.Value);

			Engine.AddParameter("pERRORREASON", value.ErrorReason);
			Engine.AddParameter("pERRORMOREINFO", value.ErrorMoreInfo);
		}

		#endregion
	}
}
