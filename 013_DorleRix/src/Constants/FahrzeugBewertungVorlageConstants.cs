namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für die Fahrzeug-Bewertungen.
    /// </summary>
    public class FahrzeugBewertungVorlageConstants
    {
        /// <summary>
        /// Standard-Vorlage TEXT_KFZ_BELEG.
        /// </summary>
        public const int Standard = 0;

        /// <summary>
        /// DAT-Pkw-Vorlage TEXT_KFZ_BELEG_DAT.
        /// </summary>
        public const int DatPkw = -1;

        /// <summary>
        /// DAT-Lkw-Vorlage TEXT_KFZ_BELEG_DAT_LKW.
        /// </summary>
        public const int DatLkw = -2;

        /// <summary>
        /// Schwacke-Vorlage TEXT_KFZ_BELEG_SCHWACKE.
        /// </summary>
        public const int Schwacke = -3;
    }
}
