/*
 * Carries a case's free-text details: calculation texts (plain, edited and HTML), case, valuation
 * and VIN texts, the calculation and valuation dates, and one nullable flag. It has no behaviour
 * of its own.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseDetailsDto : BaseDto
    {
        public Int32? Id { get; set; }
        public String EditedCalculationText { get; set; }
        public String CalculationText { get; set; }
        public DateTime? CalculationDate { get; set; }
        public String CaseText { get; set; }
        public String ValuationText { get; set; }
        public DateTime? ValuationDate { get; set; }
        public String VinText { get; set; }
        public String CalculationTextHtml { get; set; }
        public Boolean? DoGatherVideoCallData { get; set; }
    }
}
