/*
 * Carries refresh, access and id token strings as plain settable properties, with no logic.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.JoyDoc;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class LoginResponse
    {
        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
        public string IdToken { get; set; }
    }
}
