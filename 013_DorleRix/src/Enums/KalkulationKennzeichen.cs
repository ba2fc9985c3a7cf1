namespace DorleRix.Enums
{
    /// <summary>
    /// Without explicit values, inserting a member changes the numbers of later ones.
    /// </summary>
    public enum KalkulationKennzeichen
    {
        FZBW,
        Kalk,
        Restw,
        VIN,
        VinDat
    }
}
