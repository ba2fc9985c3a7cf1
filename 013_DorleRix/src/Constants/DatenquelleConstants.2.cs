/*
 * Integer codes for data sources: Leer is zero, Manuell is the only negative code (-1), and the
 * others run from 1 to 10.
 */
namespace DorleRix.Constants
{
	public class DatenquelleConstants
	{
		public const int Manuell = (-1);
		public const int Leer = 0;
		public const int Auda = 1;
		public const int Dat = 2;
		public const int Schwacke = 3;
		public const int DatOnline = 4;
		public const int AudaIntern = 5;
		public const int AudaExtern = 6;
		public const int Audaweb = 7;
		public const int SchwackeOnline = 8;
		public const int Gtmotive = 9;
		public const int Altedex = 10;
	}
}
