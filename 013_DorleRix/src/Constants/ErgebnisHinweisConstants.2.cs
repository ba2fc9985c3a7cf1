/*
 * Fixed German hint texts held as string constants; since they are const, editing one changes the
 * text wherever the constant is used.
 */
namespace DorleRix.Constants
{
	/// <summary>
	/// Alle Hinweise im Ergebnisfenster von Kalkulation.
	/// </summary>
	public class ErgebnisHinweisConstants
	{
		public const string ReparaturauftragLiegtNichtVor = "Reparaturauftrag liegt nicht vor";
		public const string ReparaturauftragLiegtVor = "Reparaturauftrag liegt vor";
		public const string ReparaturWurdeBegonnen = "Reparatur wurde begonnen";
		public const string Totalschaden = "Totalschaden";
	}
}
