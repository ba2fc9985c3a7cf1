namespace DorleRix.Constants
{
    /// <summary>
    /// Konstanten für den Wiederbeschaffungswert.
    /// </summary>
    public class WiederbeschaffungswertConstants
    {
        #region public constants

        /// <summary>
        /// Name für car.tv Check.
        /// </summary>
        public const string GKZ_CartvCheck = "car.tv check";

        #endregion public constants
    }
}
