/*
 * Handles the T_SNETZ rows that describe connections, mapped to SchadennetzVerbindungData. Reads
 * share one column list in which PW is aliased to CryptPw. An update rewrites every column of the
 * row with the given ID. CryptPassword and DecryptPassword load all rows, convert CryptPw in
 * memory and pass the full list to Save from the base class.
 */
using System.Collections.Generic;
using System.Text;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SchadennetzVerbindungDataAccess : DataAccessBase<SchadennetzVerbindungData>
    {
        #region Members

        #endregion
        #region Properties

        /// <summary>
        /// Creates a new builder on each read, so a clause appended by one method never reaches
        /// another query.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT ");
                sb.AppendLine("\tID, ");
                sb.AppendLine("\tNAME, ");
                sb.AppendLine("\tPW AS CryptPw, ");
                sb.AppendLine("\tURL, ");
                sb.AppendLine("\tSERVER, ");
                sb.AppendLine("\tHTTPS, ");
                sb.AppendLine("\tFILIALNR, ");
                sb.AppendLine("\tPARTNERNR, ");
                sb.AppendLine("\tDOWNLOADDAT ");
                sb.AppendLine("FROM T_SNETZ ");

                return sb;
            }
        }

        #endregion

        #region Constructor

        public SchadennetzVerbindungDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        /// <summary>
        /// Returns all rows, unfiltered and without any ORDER BY.
        /// </summary>
        public List<SchadennetzVerbindungData> Load()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);

            Engine.ClearParameters();
            return Engine.ExecuteQuery<SchadennetzVerbindungData>(sb.ToString());
        }

		/// <summary>
		/// Treats a non-empty CryptPw as plain text when ToDecrypt yields an empty string or the
		/// same string, and only then encrypts it. Values that already decrypt to other text are
		/// kept, so running the method again leaves them unchanged. All loaded rows are saved
		/// afterwards, changed or not.
		/// </summary>
		public void CryptPassword()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);

			Engine.ClearParameters();
			List<SchadennetzVerbindungData> list = Engine.ExecuteQuery<SchadennetzVerbindungData>(sb.ToString());

			if (list != null && list.Count > 0)
			{
				foreach (SchadennetzVerbindungData data in list)
				{
					if (!string.IsNullOrEmpty(data.CryptPw))
					{
						if ((string.IsNullOrEmpty(data.CryptPw.ToDecrypt())) || 
							(data.CryptPw.ToDecrypt() == data.CryptPw))
						{
							data.CryptPw = data.CryptPw.ToCrypt();
						}
					}
				}

				Save(list);
			}
		}
		/// <summary>
		/// Replaces each CryptPw with its decryption whenever that gives non-empty text, then saves
		/// every loaded row, undoing CryptPassword.
		/// </summary>
		public void DecryptPassword()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);

			Engine.ClearParameters();
			List<SchadennetzVerbindungData> list = Engine.ExecuteQuery<SchadennetzVerbindungData>(sb.ToString());

			if (list != null && list.Count > 0)
			{
				foreach (SchadennetzVerbindungData data in list)
				{
					if (!string.IsNullOrEmpty(data.CryptPw.ToDecrypt()))
					{
						data.CryptPw = data.CryptPw.ToDecrypt();
					}
				}

				Save(list);
			}
		}

		protected override bool OnValidate(SchadennetzVerbindungData value)
        {
            throw new System.NotImplementedException();
        }

        protected override void OnInsert(SchadennetzVerbindungData value)
		{
			throw new System.NotImplementedException();
		}

        /// <summary>
        /// Writes all columns of the row matched by ID. Parameters are cleared before binding so
        /// nothing from a previous command is sent along. The password is stored exactly as held in
        /// CryptPw.
        /// </summary>
        protected override void OnUpdate(SchadennetzVerbindungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_SNETZ ");
            sb.AppendLine("set ");
            sb.AppendLine("\tNAME = :pNAME, ");
            sb.AppendLine("\tPW = :pPW, ");
            sb.AppendLine("\tURL = :pURL, ");
            sb.AppendLine("\tSERVER = :pSERVER, ");
            sb.AppendLine("\tHTTPS = :pHTTPS, ");
            sb.AppendLine("\tFILIALNR = :pFILIALNR, ");
            sb.AppendLine("\tPARTNERNR = :pPARTNERNR, ");
            sb.AppendLine("\tDOWNLOADDAT = :pDOWNLOADDAT ");
            sb.AppendLine("WHERE   ID = :pID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(SchadennetzVerbindungData value)
		{
			throw new System.NotImplementedException();
		}
        private void SetSqlParameters(SchadennetzVerbindungData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pPW", value.CryptPw);
            Engine.SetValue("pURL", value.Url);
            Engine.SetValue("pSERVER", value.Server);
            // Binds an Https without a value as DBNull.Value, so the column becomes SQL NULL.
            if (value.Https.HasValue)
            {
                Engine.SetValue("pHTTPS", value.Https);
            }
            else
            {
                Engine.SetValue("pHTTPS", System.DBNull.Value);
            }
            Engine.SetValue("pFILIALNR", value.Filialnr);
            Engine.SetValue("pPARTNERNR", value.Partnernr);
            Engine.SetValue("pDOWNLOADDAT", value.Downloaddat);
        }
    }
}
