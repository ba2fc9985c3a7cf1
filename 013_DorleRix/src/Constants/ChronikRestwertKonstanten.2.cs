namespace DorleRix.Constants
{
	/// <summary>
	/// Konstanten welche in Restwert sowohl in Rtf als auch in Server verwendet werden funktionieren müssen.
	/// </summary>
	public class ChronikRestwertKonstanten
	{
		/// <summary>
		/// Fixed line numbers of the chronicle text block; Rtf and server code share them, so the
		/// values must not change.
		/// </summary>
		public const int CHRONIK_LT_ZEILE_SCHADENBESCHREIBUNG = 1;
		public const int CHRONIK_LT_ZEILE_AUSSTATTUNG = 2;
		public const int CHRONIK_LT_ZEILE_KALKULATION = 3;
		public const int CHRONIK_LT_ZEILE_BEMERKUNG = 4;
	}
}
