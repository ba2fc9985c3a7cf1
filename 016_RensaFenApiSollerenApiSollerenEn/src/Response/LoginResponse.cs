/*
 * LoginResponse maps the snake_case refresh_token, access_token and id_token JSON fields onto
 * string properties through JsonCustomProperty.
 */
using RensaFenBasis.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class LoginResponse
    {
        [JsonCustomProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonCustomProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonCustomProperty("id_token")]
        public string IdToken { get; set; }
    }
}
