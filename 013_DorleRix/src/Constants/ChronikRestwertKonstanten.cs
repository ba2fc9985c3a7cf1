namespace DorleRix.Constants
{
    /// <summary>
    /// These are the line numbers 1 to 4 of the chronicle text. Each value stands for one line, so
    /// the values must stay distinct.
    /// </summary>
    public class ChronikRestwertKonstanten
    {
        /// <summary>
        /// Zeile Schadenbeschreibung
        /// </summary>
        public const int CHRONIK_LT_ZEILE_SCHADENBESCHREIBUNG = 1;

        /// <summary>
        /// Zeile Ausstattung
        /// </summary>
        public const int CHRONIK_LT_ZEILE_AUSSTATTUNG = 2;

        /// <summary>
        /// Zeile Kalkulation
        /// </summary>
        public const int CHRONIK_LT_ZEILE_KALKULATION = 3;

        /// <summary>
        /// Zeile Bemerkung
        /// </summary>
        public const int CHRONIK_LT_ZEILE_BEMERKUNG = 4;
    }
}
