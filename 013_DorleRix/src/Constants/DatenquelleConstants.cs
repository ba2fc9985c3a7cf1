namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für die Zuschnittsquelle CombiPlus
    /// </summary>
    public class DatenquelleConstants
    {
        /// <summary>
        /// Manuell eingegebene Zuschnittsquelle-Id.
        /// </summary>
        public const int Manuell = -1;

        /// <summary>
        /// Leer (keine Zuschnitt-Quelle definiert).
        /// </summary>
        public const int Leer = 0;

        /// <summary>
        /// AUDATEX Gutachten.
        /// </summary>
        public const int Auda = 1;

        /// <summary>
        /// DAT-Quelle.
        /// </summary>
        public const int Dat = 2;

        /// <summary>
        /// Schwacke Gutachten.
        /// </summary>
        public const int Schwacke = 3;

        /// <summary>
        /// DAT online.
        /// </summary>
        public const int DatOnline = 4;

        /// <summary>
        /// AUDATEX Internet.
        /// </summary>
        public const int AudaIntern = 5;

        /// <summary>
        /// AUDATEX Extern.
        /// </summary>
        public const int AudaExtern = 6;

        /// <summary>
        /// Audaweb Gutachten.
        /// </summary>
        public const int Audaweb = 7;

        /// <summary>
        /// Ermittlung online bei Schwacke
        /// </summary>
        public const int SchwackeOnline = 8;

        /// <summary>
        /// GT Motive Gutachten.
        /// </summary>
        public const int Gtmotive = 9;

        /// <summary>
        /// Altedex Gutachten.
        /// </summary>
        public const int Altedex = 10;
    }
}
