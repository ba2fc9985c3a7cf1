/*
 * Holds one web service connection's settings: constants, unit strings and row counts on top of
 * the URL, folder and log values inherited from BasisWebSettings. Nothing here computes or checks
 * a value.
 */
namespace DorleRix.Settings
{
    public class AudapadWebserviceSettings : BasisWebSettings
    {
        public string Endpunktkonfigurationsabschnitt { get; set; }
        public bool SerieSonderAusstattungSeparat { get; set; }

        public string EinheitTachoAbgelesen { get; internal set; }
        public string EinheitTachoGeschaetzt { get; internal set; }
        public string EinheitTachoAngegeben { get; internal set; }
        public int AnzahlKopfzeilen { get; set; }
        public string KonstantenTextcode { get; set; }
        public string KonstantenGlasschadenkalk { get; set; }
        public string KonstantenKalktitel { get; set; }
        public string KonstantenAvAndruck { get; set; }
        public string KonstantenDruckvariante { get; set; }
        public string KonstantenWertFzbw { get; set; }
        /// <summary>
        /// Stored as a string, unlike the int AnzahlKopfzeilen, so any parsing of it happens
        /// outside this class.
        /// </summary>
        public string ZeilenProBlatt { get; set; }

        public bool GleicherVorgangBeimKopieren { get; set; }
        public int Vorgangssuche_AnzahlTagenVergangenheit { get; set; }
    }
}
