/*
 * Reads and writes rows of table T_SV through the shared DatabaseEngine, mapping each row to a
 * SachverstaendigeData. Every read starts from one common column list with a FROM clause. It then
 * adds either a WHERE filter on ID, NAME or SVCMNAME, or an ORDER BY. Single-row lookups return
 * the first match or an empty object instead of null. An update rewrites every column of the row
 * with the given ID. CryptPassword and DecryptPassword load every row, convert the stored password
 * in memory and pass the whole list to Save from the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using CombiPlusCore;

namespace DorleRix.DataAccess
{
    public class SachverstaendigeDataAccess : DataAccessBase<SachverstaendigeData>
    {
        #region Members

        #endregion
        #region Properties

        /// <summary>
        /// Builds a new builder on every read, so each caller can append its own WHERE or ORDER BY
        /// lines without touching another query. UPASSW is aliased to CryptUpassw, which is the
        /// data property that the password methods and SetSqlParameters work on.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT ");
                sb.AppendLine("\tID, ");
                sb.AppendLine("\tNAME, ");
                sb.AppendLine("\tKURZ, ");
                sb.AppendLine("\tTITEL, ");
                sb.AppendLine("\tFIRMA_ID, ");
                sb.AppendLine("\tFILIALE_ID, ");
                sb.AppendLine("\tLOGO, ");
                sb.AppendLine("\tDRUCK, ");
                sb.AppendLine("\tEMAIL, ");
                sb.AppendLine("\tTELEFON, ");
                sb.AppendLine("\tTELEFAX, ");
                sb.AppendLine("\tMOBIL, ");
                sb.AppendLine("\tDATEV, ");
                sb.AppendLine("\tPRUEFUNG, ");
                sb.AppendLine("\tINAKTIV, ");
                sb.AppendLine("\tUPASSW AS CryptUpassw, ");
                sb.AppendLine("\tSTRASSE, ");
                sb.AppendLine("\tPLZ, ");
                sb.AppendLine("\tORT, ");
                sb.AppendLine("\tBESONDER, ");
                sb.AppendLine("\tWUERTSV, ");
                sb.AppendLine("\tNR, ");
                sb.AppendLine("\tSVCMNAME, ");
                sb.AppendLine("\tVORNAME, ");
                sb.AppendLine("\tNACHNAME ");
                sb.AppendLine("FROM \tT_SV ");

                return sb;
            }
        }

        #endregion
        #region Constructor

        public SachverstaendigeDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #endregion

        /// <summary>
        /// Looks up the row through the bound parameter pID. When the engine returns null or an
        /// empty list, a new default SachverstaendigeData comes back instead. Callers therefore
        /// always get an object and must check its content to tell a miss.
        /// </summary>
        public SachverstaendigeData Load(int svId)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tID = :pID ");

            // Clears parameters left on the engine by an earlier call before pID is added.
            Engine.ClearParameters();
            Engine.AddParameter("pID", svId);
            List<SachverstaendigeData> list = Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());

            if (list != null && list.Count > 0)
            {
                return list.First();
            }
			return new SachverstaendigeData();
        }

        /// <summary>
        /// Works like the ID overload but on an exact NAME match. No ORDER BY is given, so if
        /// several rows share the name, only the first one the database returns is used.
        /// </summary>
        public SachverstaendigeData Load(string name)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tNAME = :pNAME ");

            Engine.ClearParameters();
            Engine.AddParameter("pNAME", name);
            List<SachverstaendigeData> list = Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());

            if (list != null && list.Count > 0)
            {
                return list.First();
            }
			return new SachverstaendigeData();
        }

        /// <summary>
        /// Returns every row sorted by NAME, exactly as the engine delivers the list, with no
        /// replacement for an empty result.
        /// </summary>
        public List<SachverstaendigeData> Load()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("order by \tNAME ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());
        }

        /// <summary>
        /// Filters the sorted full list in memory, so the NAME order is kept. Only rows whose
        /// Inaktiv is exactly 0 count as active; any other value, for example 1, drops the row.
        /// </summary>
        public List<SachverstaendigeData> LoadAktive()
        {
            return Load().FindAll(match => match.Inaktiv == 0);
        }

		/// <summary>
		/// Looks up a row by SVCMNAME, using the same first-row-or-empty-object rule as the Load
		/// overloads.
		/// </summary>
		public SachverstaendigeData LoadSollerenName(string sollerenName)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);
			sb.AppendLine("WHERE \tSVCMNAME = :pSVCMNAME ");

			Engine.ClearParameters();
			Engine.AddParameter("pSVCMNAME", sollerenName);
			List<SachverstaendigeData> list = Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());

			if (list != null && list.Count > 0)
			{
				return list.First();
			}
			return new SachverstaendigeData();
		}

		/// <summary>
		/// Encrypts stored passwords that are still plain text. A value counts as plain when
		/// ToDecrypt yields an empty string or returns the value unchanged. Values that decrypt to
		/// other non-empty text are left alone, so a second run does not encrypt them twice, and
		/// empty passwords are skipped.
		/// </summary>
		public void CryptPassword()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);

			Engine.ClearParameters();
			List<SachverstaendigeData> list = Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());

			if (list != null && list.Count > 0)
			{
				foreach (SachverstaendigeData data in list)
				{
					if (!string.IsNullOrEmpty(data.CryptUpassw))
					{
						if ((string.IsNullOrEmpty(data.CryptUpassw.ToDecrypt())) ||
						    (data.CryptUpassw.ToDecrypt() == data.CryptUpassw))
						{
							data.CryptUpassw = data.CryptUpassw.ToCrypt();
						}
					}
				}

				// Saves the whole list, including rows whose password did not change.
				Save(list);
			}
		}
		/// <summary>
		/// Does the reverse of CryptPassword: each password whose decryption gives non-empty text
		/// is replaced by that text, and every loaded row is then saved.
		/// </summary>
		public void DecryptPassword()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);

			Engine.ClearParameters();
			List<SachverstaendigeData> list = Engine.ExecuteQuery<SachverstaendigeData>(sb.ToString());

			if (list != null && list.Count > 0)
			{
				foreach (SachverstaendigeData data in list)
				{
					if (!string.IsNullOrEmpty(data.CryptUpassw.ToDecrypt()))
					{
						data.CryptUpassw = data.CryptUpassw.ToDecrypt();
					}
				}

				Save(list);
			}
		}

        /// <summary>
        /// A null value fails with a fixed message. Otherwise the object's own Validate decides,
        /// and its message becomes ErrorText; the method returns true only when both checks pass.
        /// </summary>
        protected override bool OnValidate(SachverstaendigeData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

			string msg;
            if (!value.Validate(out msg))
            {
                ErrorText = msg;
                return false;
            }

            return true;
        }

        protected override void OnInsert(SachverstaendigeData value)
		{
			throw new NotImplementedException();
		}

        /// <summary>
        /// Overwrites every column of the row matched by ID with the object's values. The password
        /// is written exactly as it is held in CryptUpassw; nothing here encrypts it.
        /// </summary>
        protected override void OnUpdate(SachverstaendigeData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_SV ");
            sb.AppendLine("set ");
            sb.AppendLine("\tNAME = :pNAME, ");
            sb.AppendLine("\tKURZ = :pKURZ, ");
            sb.AppendLine("\tTITEL = :pTITEL, ");
            sb.AppendLine("\tFIRMA_ID = :pFIRMA_ID, ");
            sb.AppendLine("\tFILIALE_ID = :pFILIALE_ID, ");
            sb.AppendLine("\tLOGO = :pLOGO, ");
            sb.AppendLine("\tDRUCK = :pDRUCK, ");
            sb.AppendLine("\tEMAIL = :pEMAIL, ");
            sb.AppendLine("\tTELEFON = :pTELEFON, ");
            sb.AppendLine("\tTELEFAX = :pTELEFAX, ");
            sb.AppendLine("\tMOBIL = :pMOBIL, ");
            sb.AppendLine("\tDATEV = :pDATEV, ");
            sb.AppendLine("\tPRUEFUNG = :pPRUEFUNG, ");
            sb.AppendLine("\tINAKTIV = :pINAKTIV, ");
            sb.AppendLine("\tUPASSW = :pUPASSW, ");
            sb.AppendLine("\tSTRASSE = :pSTRASSE, ");
            sb.AppendLine("\tPLZ = :pPLZ, ");
            sb.AppendLine("\tORT = :pORT, ");
            sb.AppendLine("\tBESONDER = :pBESONDER, ");
            sb.AppendLine("\tWUERTSV = :pWUERTSV, ");
            sb.AppendLine("\tNR = :pNR, ");
            sb.AppendLine("\tSVCMNAME = :pSVCMNAME, ");
            sb.AppendLine("\tVORNAME = :pVORNAME, ");
            sb.AppendLine("\tNACHNAME = :pNACHNAME ");
            sb.AppendLine("WHERE   ID = :pID ");

            // Clears first so that parameters from an earlier command are not sent with this
            // statement. The statement text is set in CommandText before ExecuteNonQuery runs.
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(SachverstaendigeData value)
		{
			throw new NotImplementedException();
		}

        private void SetSqlParameters(SachverstaendigeData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pKURZ", value.Kurz);
            Engine.SetValue("pTITEL", value.Titel);
            Engine.SetValue("pFIRMA_ID", value.Firma_id);
            Engine.SetValue("pFILIALE_ID", value.Filiale_id);
            Engine.SetValue("pLOGO", value.Logo);
            Engine.SetValue("pDRUCK", value.Druck);
            Engine.SetValue("pEMAIL", value.Email);
            Engine.SetValue("pTELEFON", value.Telefon);
            Engine.SetValue("pTELEFAX", value.Telefax);
            Engine.SetValue("pMOBIL", value.Mobil);
            Engine.SetValue("pDATEV", value.Datev);
            Engine.SetValue("pPRUEFUNG", value.Pruefung);
            Engine.SetValue("pINAKTIV", value.Inaktiv);
            Engine.SetValue("pUPASSW", value.CryptUpassw);
            Engine.SetValue("pSTRASSE", value.Strasse);
            Engine.SetValue("pPLZ", value.Plz);
            Engine.SetValue("pORT", value.Ort);
            Engine.SetValue("pBESONDER", value.Besonder);
            Engine.SetValue("pWUERTSV", value.Wuertsv);
            // Binds a Nr without a value as DBNull.Value, the ADO.NET marker for SQL NULL, so the
            // column is written as NULL.
            if (value.Nr.HasValue)
            {
                Engine.SetValue("pNR", value.Nr);
            }
            else
            {
                Engine.SetValue("pNR", DBNull.Value);
            }
            Engine.SetValue("pSVCMNAME", value.Svcmname);
            Engine.SetValue("pVORNAME", value.Vorname);
            Engine.SetValue("pNACHNAME", value.Nachname);
        }
    }
}
