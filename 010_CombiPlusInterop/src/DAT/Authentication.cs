/*
 * Fetches an authorization token for one fixed product variant by passing the inherited
 * AuthenticationAuthorization and SettingsAuthorization to DatAuthorizationTokenHelper. The
 * helper's ErrorText is copied out. Any exception is caught, its full text is stored in ErrorText,
 * and an empty string is returned instead of a token.
 */
using System;

using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;

namespace CombiPlusInterop.DAT
{
    public class Authentication : DatBasisInterop
    {
        public Authentication(string dbName, int userId) 
            :
            base(dbName, userId)
        {
        }

        public string GetToken()
        {
            try
            {
                DatAuthorizationTokenHelper datAuthorizationTokenHelper = new DatAuthorizationTokenHelper(AuthenticationAuthorization, SettingsAuthorization);
                string token = datAuthorizationTokenHelper.GetToken(DatProductVariant.SilvDatMain);
                ErrorText = datAuthorizationTokenHelper.ErrorText;
                return token;
            }
            catch (Exception ex)
            {
                ErrorText = ex.ToString();
            }

            return string.Empty;
        }
    }
}
