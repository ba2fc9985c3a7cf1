using System.ComponentModel;

namespace DorleRix.Enums
{
	// Definiert verfügbaren Restwertbörsen.
	public enum RestwertBoersenEnum
	{
		/// <summary>
		/// Zero is the default of an unset field, so it stands for no exchange.
		/// </summary>
		None = 0,

		AutoOnline = 1,
        
		CarTv = 2,
        
		CarCasion = 3,
        
		Wom = 4,
        
		WinValue = 5,
        
		Claiton = 6,

		CrashCar24 = 7,

		Hueskes = 8,

		/// <summary>
		/// Description holds display text that differs from the member name.
		/// </summary>
		[Description("Restwert-24")]
		Restwert24 = 9,

		Copart = 10,

		[Description("ecx")]
		Ecx = 11,

		[Description("RW4.0")]
		Rw40 = 12,

		[Description("Copart Price Finder")]
		CopartPriceFinder = 13,

		[Description("CARTV check RWP")]
		CartvCheckRestwertprognose = 14,

		// exchanges the order data tells apart (VU number rules) that have no query of their own
		Partner = 15,

		DatenTransfer = 16,

		Restworth = 17,

		CarSecur24 = 18,


	}
}
