/*
 * Builds on VermarktungSettings with write-only login values. Authentication turns them into a
 * Basic header value and AuthenticationJsonString into a JSON body. Both return an empty string
 * unless username and password are set.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    public class CopartSettings : VermarktungSettings
    {
        public const string AdditionalWebserviceUrlAssignment = "assignment";
        public const string RequestUserAgentValue = "combiplus";

        public string UrlWebServiceAuthentication { get; set; }

        /// <summary>
        /// The getter is private, so outside code can set the login but never read it; it leaves
        /// this class only through the two derived strings.
        /// </summary>
        [XmlIgnore]
        public String LoginUsername { private get; set; }

        [XmlIgnore]
        public String LoginPassword { private get; set; }

        public string AppraiserId { get; set; }

        public string Authentication
        {
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ?
                    $"Basic {Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{LoginUsername}:{LoginPassword}"))}" : string.Empty; }
        }

        public string AdditionalUrlCase { get; set; }
        public string AdditionalUrlCreateCaseVin { get; set; }
        public string AdditionalUrlCreateCaseVsx { get; set; }

        /// <summary>
        /// Login JSON; a quote or backslash in the values is escaped.
        /// </summary>
        public string AuthenticationJsonString
        {
            // The key is "userName", so the result reads {"userName":"u","password":"p"} for u and
            // p.
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ? $"{{\"userName\":\"{JsonEscape(LoginUsername)}\",\"password\":\"{JsonEscape(LoginPassword)}\"}}" : string.Empty; }
        }

        private static string JsonEscape(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote is not doubled again.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        public Enums.FahrzeugwertVorgangsnummer Vorgangsnummer { get; set; }
    }
}
