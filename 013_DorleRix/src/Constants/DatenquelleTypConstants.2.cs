/*
 * Integer data-source type codes, running from Leer at zero up to 4.
 */
namespace DorleRix.Constants
{
	public class DatenquelleTypConstants
	{
		public const int Leer = 0;
		public const int KalkulationBewertung = 1;
		public const int Fzbw = 2;
		public const int Vin = 3;
		public const int ManuelleKalkulation = 4;
	}
}
