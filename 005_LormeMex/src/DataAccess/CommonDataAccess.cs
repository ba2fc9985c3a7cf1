/*
 * Provides lookups around a report, a user and address data, all running on one supplied engine.
 * Each lookup follows the same steps: set the command text or pass the query, clear the
 * parameters, bind the ID and read the first row. When nothing is found, a lookup returns an empty
 * string or a new empty object rather than null. Settings and user-password access are created on
 * the same engine, so the caller keeps it connected.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using System;
using System.Linq;
using System.Text;

namespace LormeMex.DataAccess
{
    internal class CommonDataAccess
    {
        private DatabaseEngine _engine { get; }
        /// <summary>
        /// This is a write-only property that writes straight into the engine's Command, which
        /// ExecuteReader then runs.
        /// </summary>
        private string _commandText { set => _engine.Command.CommandText = value; }

        #region constructor

        internal CommonDataAccess(DatabaseEngine engine)
        {
            // A null engine fails here, at construction, rather than at the first query.
            _engine = engine ?? throw new ArgumentNullException(nameof(engine));
        }

        #endregion


        #region internal Methods

        /// <summary>
        /// Returns the first column of the first row, or an empty string when the reader is null or
        /// has no row.
        /// </summary>
        internal string GetGutachtenPdfPfad(int gutachtenId)
        {
            _commandText = "SELECT FPVERZ FROM T_GU_GD2 WHERE ID = :pGU_ID ";
            _engine.ClearParameters();

            _engine.AddParameter("pGU_ID", gutachtenId);
            var result = _engine.ExecuteReader();
            if (result != null)
            {
                if (result.Read())
                {
                    return result.GetString(0);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// When the setting GNR_SchadNR_VogangsNr_car_tv is 0, the number comes from GNR in
        /// T_GU_GD. Any other value reads SCHADNR from T_GU_GD2 instead.
        /// </summary>
        internal string GetReference(int gutachtenId)
        {
            var einstellungsDataAccess = new EinstellungenDataAccess(_engine);
            var einstellungData = einstellungsDataAccess.GetEinstellungData();

            if (einstellungData.GNR_SchadNR_VogangsNr_car_tv.Equals(0))
            {
                _commandText = "select GNR from T_GU_GD where ID = :pGU_ID ";
            }
            else
			{
                _commandText = "select SCHADNR from T_GU_GD2 where ID = :pGU_ID ";
            }
            _engine.ClearParameters();
            _engine.AddParameter("pGU_ID", gutachtenId);

            var result = _engine.ExecuteReader();
            if (result != null)
            {
                if (result.Read())
                {
                    return result.GetString(0);
                }
            }

            return string.Empty;
        }        

        /// <summary>
        /// When T_USER has the column WINVALUE_MARKTWERTE_APIKEY, the key is read from it.
        /// Otherwise it comes from the user password store, and Pw1 is taken only when the loaded
        /// record is marked as API_Marktwert. If neither yields a value, the result is empty.
        /// </summary>
        internal string GetApiKeyFromUser(int userId)
        {
            var apiKey = string.Empty;
            EinstellungenDataAccess einstellungenDataAccess = new EinstellungenDataAccess(this._engine);
            if (einstellungenDataAccess.CheckExistColumnName("WINVALUE_MARKTWERTE_APIKEY", "T_USER"))
            {
                _commandText = "select WINVALUE_MARKTWERTE_APIKEY from T_USER where ID = :pUSER_ID ";
                _engine.ClearParameters();
                _engine.AddParameter("pUSER_ID", userId);

                var result = _engine.ExecuteReader();
                if (result != null)
                {
                    if (result.Read())
                    {
                        apiKey = result.GetString(0);
                    }
                }
            }
            else
            {
                var userData = new UserPasswordDataAccess(_engine).Load(userId, DorleRix.Enums.UserPasswordSchnittstellen.API_Marktwert);
                if (userData.SchnittstelleText.Equals(DorleRix.Enums.UserPasswordSchnittstellen.API_Marktwert))
                {
                    apiKey = userData.Pw1;
                }
            }

            return apiKey;
        }

        internal PlzLandData GetPLZBesichtigungsort(int gutachtenId)
        {
            var sb = new StringBuilder();            
            // The ISO code is returned unless it is missing, in which case the plain AKZ code is
            // used. An address without an AKZ joins as 'D'.
            sb.AppendLine("select ADR.PLZ as PLZ, @IF( @ISNA( LAND.AKZISO ), LAND.AKZ, LAND.AKZISO ) as LANDESKENNZEICHEN ");
            sb.AppendLine("from T_GU_ADR ADR ");
            sb.AppendLine("join T_AUSLANDKZ LAND on @IF( @ISNA( ADR.AKZ ), 'D', ADR.AKZ ) = LAND.AKZ ");
            sb.AppendLine("where GU_ID = :pGU_ID ");
            // Only the address row with ADR_ID 6 is read.
            sb.AppendLine("and ADR_ID = 6 ");

            _engine.ClearParameters();
            _engine.AddParameter("pGU_ID", gutachtenId);
            var retVal = _engine.ExecuteQuery<PlzLandData>(sb.ToString());

            // Only the first matching address is used. With no match, a new PlzLandData comes
            // back.
            if (retVal != null && retVal.Count > 0)
                return retVal[0];
            return new PlzLandData();
        }

        /// <summary>
        /// A null or empty code returns an empty string without querying. An unknown code also
        /// yields an empty string.
        /// </summary>
        internal string GetIsoLandesKennzeichen(string landesKennzeichen)
        {
            if (string.IsNullOrEmpty(landesKennzeichen))
                return string.Empty;

            _engine.ClearParameters();
            _engine.AddParameter("pAKZ", landesKennzeichen);
            var retVal = _engine.ExecuteQuery<PlzLandData>("select AKZISO as LANDESKENNZEICHEN from T_AUSLANDKZ where AKZ = :pAKZ ");

            if (retVal == null || retVal.Count == 0)
                return string.Empty;
            return retVal[0].Landeskennzeichen;
        }

        #endregion
    }
}
