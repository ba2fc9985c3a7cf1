using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Managers;
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Enums;
using DorleRix.Helpers;
using CombiPlusBasis.Exceptions;
using Gupta.SQLBase.Data;
using DorleRix.Adapters;

namespace DorleRix.DataAccess
{
	public partial class UserPasswordDataAccess : DataAccessBase<UserPasswordData>
	{
		public UserPasswordDataAccess(DatabaseEngine engine)
			: base(engine)
		{ }

		/// <summary>
		/// Läd alle Passwörter für einen User
		/// </summary>
		/// <param name="userId">Die ID des Users in der Datenbank.</param>
		/// <returns></returns>
		public List<UserPasswordData> Load(int userId)
		{
			// Loads every interface row of the user from T_USER_PW; one user can have several
			// rows, one per interface.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT ");
			sb.AppendLine("    USER_ID, SCHNITTSTELLE, PW1, PW2, PW3, PW4 ");
			sb.AppendLine("FROM \tT_USER_PW ");
			sb.AppendLine("WHERE \tUSER_ID = :pUSERID ");

			Engine.ClearParameters();
			Engine.AddParameter("pUSERID", userId);

			List<UserPasswordData> result = Engine.ExecuteQuery<UserPasswordData>(sb.ToString());
			if (result != null && result.Count > 0)
				return result;

			// With no rows the result is an empty list, never null, so callers can iterate without
			// a check.
			return new List<UserPasswordData>();
		}

		/// <summary>
		/// Liefert Benutzerpasswörter die für eine bestimmte Schnittstelle relevant sind.
		/// </summary>
		/// <param name="userId">Die ID des Users in der Datenbank.</param>
		/// <param name="userPwdSchnittstelle">Die gewünschte Schnittstelle.</param>
		/// <returns></returns>
		public UserPasswordData Load(int userId, UserPasswordSchnittstellen userPwdSchnittstelle)
		{
			// Reuses the full load and filters in memory, so each call reads all password rows of
			// the user.
			List<UserPasswordData> result = Load(userId);
			
			//Ergebnis prüfen.
			if (result != null && result.Count > 0)
			{
				foreach (UserPasswordData item in result)
				{
					// The first row whose SchnittstelleText equals the requested interface wins;
					// later duplicates are ignored.
					if (item.SchnittstelleText.Equals(userPwdSchnittstelle))
						return item;
				}
			}

			// When no row matches, an empty UserPasswordData is returned instead of null.
			return new UserPasswordData();
		}
	}
}
