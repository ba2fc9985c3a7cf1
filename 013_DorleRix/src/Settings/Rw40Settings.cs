/*
 * RestwertboerseSettings with an XML-ignored login. Authentication returns "Basic " plus the
 * Base64 of UTF-8 "user:password", for example "Basic YTpi" for a and b, or "" if either value is
 * empty.
 */
using CombiPlusCore;
using System;
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    public class Rw40Settings : RestwertboerseSettings
    {
        [XmlIgnore]
        public string LoginUsername { get; set; }

        [XmlIgnore]
        public string LoginPassword { get; set; }

        [XmlIgnore]
        public string Authentication
        {
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ?
                 $"Basic {Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{LoginUsername}:{LoginPassword}"))}" : string.Empty; }
        }
    }
}
