namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für Factoring-Quelle.
    /// </summary>
    public class FactoringQuelleConstants
    {
        #region public constants

        /// <summary>
        /// Keine Factoring-Id bzw. Wert nicht definiert.
        /// </summary>
        public const int KeineId = 0;

        /// <summary>
        /// Id von DSR24.
        /// </summary>
        public const int Dsr24Id = 1;

        /// <summary>
        /// Id von Goya Mobility.
        /// </summary>
        public const int GoyaMobilityId = 2;

        /// <summary>
        /// DSR24 - Name.
        /// </summary>
        public const string NameKfzvs = "DSR24";

        /// <summary>
        /// Goya Mobility - Name.
        /// </summary>
        public const string NameGoyaMobility = "Goya Mobility";

        #endregion public constants
    }
}
