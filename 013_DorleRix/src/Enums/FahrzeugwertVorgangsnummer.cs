/*
 * Two choices with explicit values: GutachtenNr is 0 and SchadenNr 1.
 */
namespace DorleRix.Enums
{
    public enum FahrzeugwertVorgangsnummer
    {
        GutachtenNr = 0,
        SchadenNr = 1,
    }
}
