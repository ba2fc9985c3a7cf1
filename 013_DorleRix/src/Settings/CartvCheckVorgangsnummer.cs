namespace DorleRix.Settings
{
    /// <summary>
    /// 0=Gutachten Nr., 1=Schaden Nr.
    /// </summary>
    public enum CartvCheckVorgangsnummer
    {
        /// <summary>
        /// Gutachten Nr.
        /// </summary>
        GutachtenNr,
        /// <summary>
        /// Schaden Nr.
        /// </summary>
        SchadenNr
    }
}
