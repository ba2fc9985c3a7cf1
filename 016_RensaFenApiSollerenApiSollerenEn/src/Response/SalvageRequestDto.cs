/*
 * Describes a salvage request for a case, with state, dates, order ids, documents and the
 * requesting user. The bid statistics have getters only and are computed from Bids on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class SalvageRequestDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public int? CaseId { get; set; }
        public CaseDto Case { get; set; }
        public int? SalvageExchangeId { get; set; }
        public BaseEnumDto SalvageExchange { get; set; }
        public int? SalvageRequestStateId { get; set; }
        public BaseEnumDto SalvageRequestState { get; set; }
        public string StatusMessage { get; set; }
        /// <summary>
        /// Gives 0, not null, when Bids is null.
        /// </summary>
        public int? NumberOfBids { get { return Bids?.Count ?? 0; } }
        /// <summary>
        /// Returns the highest BidValue, or null for a null or empty list. Null values sort lowest,
        /// so bids of 200, null and 500 give 500.
        /// </summary>
        public decimal? HighestBid { get { return Bids?.OrderByDescending(x => x.BidValue).FirstOrDefault()?.BidValue; } }
        /// <summary>
        /// Ascending order puts a null BidValue first, so bids of 200, null and 500 give null here.
        /// A null or empty list also gives null.
        /// </summary>
        public decimal? LowestBid { get { return Bids?.OrderBy(x => x.BidValue).FirstOrDefault()?.BidValue; } }
        public int? SalvageRadiusId { get; set; }
        public bool? HasToSendCalculation { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? FetchDate { get; set; }
        public string ExternalOrderId { get; set; }
        public string InternalOrderId { get; set; }
        public int? PublishedDocumentId { get; set; }
        public AttachmentDto PublishedDocument { get; set; }
        public int? CollectedDocumentId { get; set; }
        public AttachmentDto CollectedDocument { get; set; }
        public List<SalvageBidDto> Bids { get; set; }
        public int? RequestedByUserId { get; set; }
        public UserDto RequestedByUser { get; set; }
        public int? FailedCounter { get; set; }
        #endregion properties
    }
}
