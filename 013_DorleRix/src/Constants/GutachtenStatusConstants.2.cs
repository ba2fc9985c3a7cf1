/*
 * Status codes with negative values from -3 to -1, Angelegt at 0, and Vollstaendig set well apart
 * at 1000.
 */
namespace DorleRix.Constants
{
	/// <summary>
	/// [datenbank-name] entspricht Feld [datenbank-tabellen-feld]
	/// </summary>
	public class GutachtenStatusConstants
	{
		public const int Egub = -3;
		public const int Alle = -2;
		public const int Offene = -1;
		public const int Angelegt = 0;
		public const int Vollstaendig = 1000;
	}
}
