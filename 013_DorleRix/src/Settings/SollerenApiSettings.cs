/*
 * Settings for two API logins built on RestwertboerseSettings, each with a system user and
 * password. SollerenAuthentication and SshOnlineAuthentication turn those pairs into a JSON login
 * body. The key used for the user depends on whether it parses as an int, and both values pass
 * through a JsonEscape that handles quotes, backslashes and control characters. The remaining
 * flags and counts are stored without logic.
 */
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    /// <summary>
    /// SOLLEREN API settings; the system credentials are XmlIgnore, so they have to be set at runtime.
    /// </summary>
    public class SollerenApiSettings : RestwertboerseSettings
    {
        [XmlIgnore]
        public string SollerenSystemUserName { get; set; }

        [XmlIgnore]
        public string SollerenSystemUserPassword { get; set; }

        [XmlIgnore]
        public string SshOnlineSystemUserName { get; set; }

        [XmlIgnore]
        public string SshOnlineSystemUserPassword { get; set; }

        /// <summary>
        /// With internal setters, only code in this assembly can assign these URL values.
        /// </summary>
        public string UrlWebServiceErweiterungAuthentifizierung { get; internal set; }
        public string UrlErweiterungVorgang { get; internal set; }

        public string UrlWebserviceApiSshOnline { get; internal set; }

        /// <summary>
        /// SshOnlineAuthentication does not check this flag; it builds its JSON whenever both
        /// SSH-Online values are set.
        /// </summary>
        public bool SshOnlineApiAktiv { get; set; }

        public int SollerenApiStandardbesichtigungsdauer { get; set; }

        public bool SollerenApiMandantenuebergreifendSynchronisieren { get; set; }

        public string SollerenAuthentication
        {
            get
            {
                if (!string.IsNullOrEmpty(SollerenSystemUserName) && !string.IsNullOrEmpty(SollerenSystemUserPassword))
                {
                    // A name that parses as an int is sent as UserId and anything else as Email.
                    // "42" gives {"UserId":"42","Password":...} and "a@b" gives
                    // {"Email":"a@b",...}. int.TryParse also accepts a sign, so "-7" counts as
                    // UserId, while "99999999999" overflows int and is sent as Email.
                    return int.TryParse(SollerenSystemUserName, out int _) ?
                        $"{{\"UserId\":\"{JsonEscape(SollerenSystemUserName)}\",\"Password\":\"{JsonEscape(SollerenSystemUserPassword)}\"}}" :
                        $"{{\"Email\":\"{JsonEscape(SollerenSystemUserName)}\",\"Password\":\"{JsonEscape(SollerenSystemUserPassword)}\"}}";
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Same rule as SollerenAuthentication, applied to the SSH-Online credentials.
        /// </summary>
        public string SshOnlineAuthentication
        {
            get
            {
                if (!string.IsNullOrEmpty(SshOnlineSystemUserName) && !string.IsNullOrEmpty(SshOnlineSystemUserPassword))
                {
                    return int.TryParse(SshOnlineSystemUserName, out int _) ?
                        $"{{\"UserId\":\"{JsonEscape(SshOnlineSystemUserName)}\",\"Password\":\"{JsonEscape(SshOnlineSystemUserPassword)}\"}}" :
                        $"{{\"Email\":\"{JsonEscape(SshOnlineSystemUserName)}\",\"Password\":\"{JsonEscape(SshOnlineSystemUserPassword)}\"}}";
                }
                return string.Empty;
            }
        }

        private static string JsonEscape(string value)
        {
            // Capacity starts at the input length; escapes only make the builder grow past it.
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '"') sb.Append("\\\"");
                else if (c == '\\') sb.Append("\\\\");
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public int UploadBesichtigungsdatumAnzahlTage { get; set; }
        public bool UploadPdfDokumenteBeimErstellenVorgnag { get; set; }
        public bool UploadStatusVollstaendigAutomatisch { get; set; }
        public bool UploadVorgangOhneBesichtigungsdaten { get; set; }

        public bool CheckAvailableForDownload { get; set; }
        public bool DownloadGrunddaten { get; set; }
        public bool DownloadAdressen { get; set; }
        public bool DownloadErgebnis { get; set; }
        public bool DownloadTexte { get; set; }
        public bool DownloadFahrzeugdaten { get; set; }
        public bool DownloadAusstattung { get; set; }
        public bool DownloadVorschaden { get; set; }
        public bool DownloadFotos { get; set; }
        public bool DownloadKalkulation { get; set; }
        public bool DownloadBewertung { get; set; }
        public bool DownloadAbtretung { get; set; }
        public bool DownloadDokumente { get; set; }

        public bool AutomatischeGutachtenNumber { get; set; }

        public int Miniaturen_Fotos_Proz { get; set; }
        public int Miniaturen_Fotos_Breite { get; set; }
    }
}
