/*
 * Residual value result within a case response. The amounts are nullable ints and the flag is a
 * nullable bool, so a missing value stays distinct from 0 or false. Dates and the PDF link are
 * kept as strings.
 */
namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResidual
    {
        public string processDate { get; set; }
        public int? repairCostNet { get; set; }
        public int? marketSearchMiddleValue { get; set; }
        public bool? middleValueChangedByUser { get; set; }
        public int? correctionValue { get; set; }
        public string correctionComment { get; set; }
        public int? replacementValueGross { get; set; }
        public int? value { get; set; }
        public string message { get; set; }
        public CpfCompany company { get; set; }
        public string purchaseStartDate { get; set; }
        public string purchaseEndDate { get; set; }
        public string pdfLink { get; set; }
    }
}
