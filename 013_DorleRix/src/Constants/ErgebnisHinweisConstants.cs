namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für die Ergebnishinweise des Kurzgutachtens.
    /// </summary>
    public class ErgebnisHinweisConstants
    {
        #region public constants

        /// <summary>
        /// Reparaturauftrag liegt nicht vor.
        /// </summary>
        public const string ReparaturauftragLiegtNichtVor = "Reparaturauftrag liegt nicht vor";

        /// <summary>
        /// Reparaturauftrag liegt vor.
        /// </summary>
        public const string ReparaturauftragLiegtVor = "Reparaturauftrag liegt vor";

        /// <summary>
        /// Reparatur wurde begonnen.
        /// </summary>
        public const string ReparaturWurdeBegonnen = "Reparatur wurde begonnen";

        /// <summary>
        /// Totalschaden.
        /// </summary>
        public const string Totalschaden = "Totalschaden";

        #endregion public constants
    }
}
