/*
 * One vehicle from a market search: the providers listing it, page and picture links, make and
 * model texts, a nullable dealer flag and a price with currency.
 */
using System.Collections.Generic;

namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResponseMarketVehicle
    {
        public List<string> providers { get; set; }
        public string detailPageUrl { get; set; }
        public string pictureUrl { get; set; }
        public string typeDesc { get; set; }
        public string category { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string modelDescription { get; set; }
        public bool? dealer { get; set; }
        public CpfResponseAmountCurrency price { get; set; }
    }
}
