using System.ComponentModel;

namespace LormeMex.DAT.Enums
{
    /// <summary>
    /// Taxation of a valuation as read from the dossier's VAT type (compared in lower case);
    /// Brutto is the regular taxation.
    /// </summary>
    public enum TaxationTypes
    {
        [Description("difference")] Difference = 0,
        [Description("regular")] Regular = 1,
        [Description("regular")] Brutto = Regular
    }
}
