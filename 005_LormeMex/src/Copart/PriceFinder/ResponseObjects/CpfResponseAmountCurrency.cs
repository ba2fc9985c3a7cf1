/*
 * A money amount with its currency and a nullable flag for whether VAT applies.
 */
namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResponseAmountCurrency
    {
        public string currency { get; set; }
        public decimal? amount { get; set; }
        public bool? vatable { get; set; }
    }
}
