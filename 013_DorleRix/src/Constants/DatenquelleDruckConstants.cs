namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für den Datenquelle-Druck.
    /// </summary>
    public class DatenquelleDruckConstants
    {
        /// <summary>
        /// Übernahme als RTF-Text.
        /// </summary>
        public const int RtfText = -2;

        /// <summary>
        /// Übernahme als Zeilen
        /// </summary>
        public const int Zeilen = -1;

        /// <summary>
        /// Diese externe Datenquelle wird nicht in das Gutachten übernommen.
        /// </summary>
        public const int KeinDruck = 0;

        /// <summary>
        /// Die gefundenen Texte in dieser externen Datenquelle werden am Ende des
        /// Gutachtens gedruckt.
        /// </summary>
        public const int Standard = 1;

        /// <summary>
        /// Die gefundenen Texte werden mit der definierten Vorlage gedruckt.
        /// </summary>
        public const int NachVorlage = 2;
    }
}
