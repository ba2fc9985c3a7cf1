namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für den Gutachtenstatus.
    /// </summary>
    public class GutachtenStatusConstants
    {
        #region public constants

        /// <summary>
        /// Status von EGUB
        /// </summary>
        public const int Egub = -3;

        /// <summary>
        /// Alle Gutachten.
        /// </summary>
        public const int Alle = -2;

        /// <summary>
        /// Offene Gutachten.
        /// </summary>
        public const int Offene = -1;

        /// <summary>
        /// Gutachten im Status Angelegt.
        /// </summary>
        public const int Angelegt = 0;

        /// <summary>
        /// Gutachten im Status vollständig.
        /// </summary>
        public const int Vollstaendig = 1000;

        #endregion public constants
    }
}
