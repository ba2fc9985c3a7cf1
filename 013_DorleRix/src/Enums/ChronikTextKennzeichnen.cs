/*
 * Lists six markers with explicit values 0 to 5; none carries a Description.
 */
namespace DorleRix.Enums
{
    public enum ChronikTextKennzeichnen
    {
        Autoonline = 0,
        Wom = 1,
        Winvalue = 2,
        Carcasion = 3,
        Cartv = 4,
        Claiton = 5,
    }
}
