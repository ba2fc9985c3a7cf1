/*
 * Holds four distinct integer constants, numbered 1 to 4, each naming one CHRONIK_LT_ZEILE kind.
 */
namespace LormeMex.RestwertBoersen
{
    public class ChronikRestwertKonstanten
    {
        /// <summary>
        /// Being const, these values are copied into callers when they compile, so callers need a
        /// rebuild after any change.
        /// </summary>
        public const int CHRONIK_LT_ZEILE_SCHADENBESCHREIBUNG	= 1;
        public const int CHRONIK_LT_ZEILE_AUSSTATTUNG			= 2;
        public const int CHRONIK_LT_ZEILE_KALKULATION			= 3;
        public const int CHRONIK_LT_ZEILE_BEMERKUNG             = 4;
    }
}
