namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für den Datenquelle-Typ.
    /// </summary>
    public class DatenquelleTypConstants
    {
        /// <summary>
        /// Der Datenquelle-Typ ist leer.
        /// </summary>
        public const int Leer = 0;

        /// <summary>
        /// Der Datenquelle-Typ ist die Kalkulation bzw. die Bewertung.
        /// </summary>
        public const int KalkulationBewertung = 1;

        /// <summary>
        /// Der Datenquelle-Typ ist der FZB in den Siebenerfeldern.
        /// </summary>
        public const int Fzbw = 2;

        /// <summary>
        /// Der Datenquelle-Typ ist die VIN-Nr.
        /// </summary>
        public const int Vin = 3;

        /// <summary>
        /// Der Datenquelle-Typ ist die manuelle Kalkulation.
        /// </summary>
        public const int ManuelleKalkulation = 4;
    }
}
