/*
 * Integer print-mode codes: two negative values, KeinDruck at zero, and two positive values above
 * it.
 */
namespace DorleRix.Constants
{
	public class DatenquelleDruckConstants
	{
		public const int RtfText = -2;
		public const int Zeilen = -1;
		public const int KeinDruck = 0;
		public const int Standard = 1;
		public const int NachVorlage = 2;
	}
}
