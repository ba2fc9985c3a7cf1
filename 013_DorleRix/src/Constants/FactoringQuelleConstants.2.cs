namespace DorleRix.Constants
{
	/// <summary>
	/// Konstanten zu den allen in der O_T_FACTOJRING_QUELLEN Eintraegen
	/// </summary>
	public class FactoringQuelleConstants
	{
		/// <summary>
		/// Fuer Vorlagen, welche gleiche fuer alle Factoring Anbieter gelten
		/// </summary>
		public const int KeineId = 0;

		/// <summary>
		/// DSR24 = Kfzvs24
		/// </summary>
		public const int Dsr24Id = 1;
		/// <summary>
		/// This ID pairs with NameGoyaMobility, just as Dsr24Id pairs with NameKfzvs.
		/// </summary>
		public const int GoyaMobilityId = 2;

		/// <summary>
		/// DSR24 = Kfzvs24
		/// </summary>
		public const string NameKfzvs = "DSR24";
		public const string NameGoyaMobility = "Goya Mobility";
	}
}
