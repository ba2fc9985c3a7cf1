/*
 * Web settings with login, text style, font size and search-range values; nothing is derived here.
 */
namespace DorleRix.Settings
{
    public class GtmotiveWebserviceSettings : BasisWebSettings
    {
        public string AnmeldungGsId { get; set; }
        public string AnmeldungGsPwd { get; set; }
        /// <summary>
        /// The explicit false matches the bool default.
        /// </summary>
        public bool KalkulationstextFett { get; set; } = false;
        public int Schriftgroesse { get; set; }
        public int Vorgangssuche_AnzahlTagenVergangenheit { get; set; }
    }
}
