/*
 * Holds the settings for one web service connection and builds its login body as a JSON string
 * from write-only credentials. Both JSON properties return an empty string unless username and
 * password are set, and both pass those two values through JsonEscape first.
 * AuthenticationJsonStringMitTan also adds the Tan value as a third field.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    /// <summary>
    /// Altedex settings; the login values can only be read inside this class.
    /// </summary>
    public class AltedexSettings : BasisWebSettings
    {

        [XmlIgnore]
        public String LoginUsername { private get; set; }

        [XmlIgnore]
        public String LoginPassword { private get; set; }

        [XmlIgnore]
        public string Tan { get; set; }

        [XmlIgnore]
        public string DatCustomerNumber { get; set; }

        /// <summary>
        /// With an internal setter, only code in this assembly can assign these three values.
        /// </summary>
        public string EinheitTachoAbgelesen { get; internal set; }
        public string EinheitTachoGeschaetzt { get; internal set; }
        public string EinheitTachoAngegeben { get; internal set; }
        public bool GleicherVorgangBeimKopieren { get; set; }
        public int Vorgangssuche_AnzahlTagenVergangenheit { get; set; }

        public bool ProduktiveEinstellungen { get; set; }

        [XmlIgnore]
        public string InterfacePartnerKey { get; set; }

        public string AuthenticationJsonStringOhneTan
        {
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ? $"{{\"username\":\"{JsonEscape(LoginUsername)}\",\"password\":\"{JsonEscape(LoginPassword)}\"}}" : string.Empty; }
        }

        public string AuthenticationJsonStringMitTan
        {
            // Tan is not part of the check, so a null or empty Tan still yields "tan":"" in the
            // output.
            get { return !string.IsNullOrEmpty(LoginUsername) && !string.IsNullOrEmpty(LoginPassword) ? $"{{\"username\":\"{JsonEscape(LoginUsername)}\",\"password\":\"{JsonEscape(LoginPassword)}\",\"tan\":\"{Tan}\"}}" : string.Empty; }
        }

        private static string JsonEscape(string value)
        {
            // Backslashes are doubled before quotes are escaped. Reversing the order would double
            // the backslash just added for a quote, so a"b would come out as a\\"b instead of
            // a\"b.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }
}
