/*
 * Web settings with a token, four separate URLs and a flag. Authentication returns "Bearer " plus
 * UserToken, or "" when it is unset.
 */
namespace DorleRix.Settings
{
    public class ObrilixEgubSettings : BasisWebSettings
    {
        public string UserToken { get; set; }

        public string Authentication
        {
            get { return !string.IsNullOrEmpty(UserToken) ? $"Bearer {UserToken}" : string.Empty; }
        }

        /// <summary>
        /// Nullable here, unlike the int in DebitorenSettings, so an unset value reads as null
        /// rather than 0.
        /// </summary>
        public int? Sammelmandantennummer { get; set; }

        public string UrlWebserviceToken { get; set; }
        public string UrlWebserviceHalterdaten { get; set; }
        public string UrlWebserviceKundendaten { get; set; }
        public string UrlWebserviceRechnung { get; set; }

        public bool DATEV_BelegeOnline { get; set; }
    }
}
