/*
 * Template codes: Standard is zero, and the other three are negative.
 */
namespace DorleRix.Constants
{
	public class FahrzeugBewertungVorlageConstants
	{
		public const int Standard = 0;
		public const int DatPkw = -1;
		public const int DatLkw = -2;
		public const int Schwacke = -3;
	}
}
