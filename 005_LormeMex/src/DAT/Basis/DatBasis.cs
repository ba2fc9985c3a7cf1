/*
 * Base for service wrappers that keeps the shared authentication and settings objects and supplies
 * locale objects fixed to country, indicator and language "de".
 */
using CombiPlusCore;
using DorleRix.Data;
using DorleRix.Settings;
using RensaFen.DatWebService;

namespace LormeMex.DAT.Basis
{
    public class DatBasis : ErrorTextBasis
    {
        protected DatAuthentication Authentication;
        protected DatSettings Settings;


        /// <summary>
        /// Each read returns a new instance. The six properties differ only in the generated locale
        /// type they build, and all use the same three values.
        /// </summary>
        protected locale Locale => new locale { country = "de", datCountryIndicator = "de", language = "de" };

        protected locale1 Locale1 => new locale1 { country = "de", datCountryIndicator = "de", language = "de" };

        protected locale2 Locale2 => new locale2 { country = "de", datCountryIndicator = "de", language = "de" };

        protected locale3 Locale3 => new locale3 { country = "de", datCountryIndicator = "de", language = "de" };

        protected locale4 Locale4 => new locale4 { country = "de", datCountryIndicator = "de", language = "de" };

        protected locale5 Locale5 => new locale5 { country = "de", datCountryIndicator = "de", language = "de" };

        /// <summary>
        /// Stores the references as given, so every wrapper built with the same DatAuthentication
        /// sees later changes to it.
        /// </summary>
        public DatBasis(DatAuthentication authentication, DatSettings settings)
        {
            Authentication = authentication;
            Settings = settings;
        }
    }
}
