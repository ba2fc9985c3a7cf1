namespace DorleRix.Enums
{
	// Enum-Definition enthält die Kundenentscheidung im Admin-Bereich bei Fahrzeug Vermarktung
	public enum VermarktungKundenEntscheidungEnum
	{
		/// <summary>
		/// Zero, the default of an unset field, means no decision recorded.
		/// </summary>
		Unknown = 0,
		Zustimmung = 1,
		Unentschlossen = 2,
		KeinInteresse = 3,
		Keinkontakt = 4,
		AgVorgabeNichtErfüllt = 5
	}
}
