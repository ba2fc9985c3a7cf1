/*
 * Holds an optional manual purchase price that is left out of the XML while null.
 */
namespace ValtaRen.SaxifData
{
    public class ClaimSummary
    {
        public CurrencyAmountType ManualPurchasePrice { get; set; }
        public bool ShouldSerializeManualPurchasePrice() { return ManualPurchasePrice != null; }
    }
}
