namespace LormeMex.Gtmotive
{
    /// <summary>
    /// Paint system stored as a number in LohnfaktorenGtmotiveData.Lackiersystem
    /// (0 none; order-specific rates store 1).
    /// </summary>
    public enum ELackiersystem
    {
        Nichts = 0,
        Standox = 1,
        SikkensCromax = 2,
        NovolWop = 3,
        SprintBlu02 = 4
    }
}
