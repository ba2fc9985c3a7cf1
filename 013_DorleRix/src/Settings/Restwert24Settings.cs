/*
 * Adds three relative paths and a login to RestwertboerseSettings. Authentication returns "Basic "
 * followed by the Base64 of UTF-8 "user:password", or "" when either value is empty.
 */
using System;

namespace DorleRix.Settings
{
    public class Restwert24Settings : RestwertboerseSettings
    {
        /// <summary>
        /// Die Werte in diesem Abschnitt laufen die Konfigurationswerte in der Datenbank "ueberschreiben"
        /// </summary>

        public const string AdditionalWebserviceUrlImport = "uploadFile";
        public const string AdditionalWebserviceUrlStorno = "uploadFile/storno";
        public const string AdditionalWebserviceUrlGetOffers = "uploadFile/getOffers";

        /// <summary>
        /// Unlike the write-only logins in several other settings classes, these have public
        /// getters and no XmlIgnore.
        /// </summary>
        public string LoginUsername { get; set; }

        public string LoginPassword { get; set; }

        public string Authentication
        {
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ?
                    $"Basic {Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{LoginUsername}:{LoginPassword}"))}" : string.Empty; }
        }
    }
}
