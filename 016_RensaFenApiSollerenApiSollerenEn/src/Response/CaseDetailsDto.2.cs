#region Imports
using System;
using RensaFenBasis;
#endregion
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Detail texts and dates of a case; no patch method is defined here.
    /// </summary>
    public class CaseDetailsDto : BaseDto
    {
        #region Properties

        public int? Id { get; set; }

        /// <summary>
        /// Can be a common Text or the payload of a EditedCalculationXml
        /// </summary>
        public string EditedCalculationText { get; set; }

        /// <summary>
        /// Can be a common Text or the payload of a CalculationXml
        /// </summary>
        public string CalculationText { get; set; }

        /// <summary>
        /// The calculation date
        /// </summary>
        public DateTime? CalculationDate { get; set; }

        /// <summary>
        /// Can be a common Text or the payload of a EditedCaseXml
        /// </summary>
        public string CaseText { get; set; }

        /// <summary>
        /// Can be a common Text or the payload of a EditedValuationXml
        /// </summary>
        public string ValuationText { get; set; }

        /// <summary>
        /// The valuation date
        /// </summary>
        public DateTime? ValuationDate { get; set; }
        /// <summary>
        /// Vehicle identification text, carried without any processing in this class.
        /// </summary>
        public string VinText { get; set; }
        /// <summary>
        /// The CalculationText as a payload encoded with Base64
        /// </summary>
        public string CalculationTextHtml { get; set; }
        
        /// <summary>
        /// Controls auto calculaion of skpped workshop costs via video call
        /// </summary>
        public bool? DoGatherVideoCallData { get; set; }

        #endregion
    }
}
