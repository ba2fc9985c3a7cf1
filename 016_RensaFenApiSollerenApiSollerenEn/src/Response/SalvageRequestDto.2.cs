/*
 * Carries a salvage request with its related case, states, documents, user and bids. The bid count
 * and the highest and lowest bids are computed from Bids on every read, not stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class SalvageRequestDto : BaseDto
	{
		public int? Id { get; set; }
		public int? CaseId { get; set; }
		public CaseDto Case { get; set; }
		public int? SalvageExchangeId { get; set; }
		public BaseEnumDto SalvageExchange { get; set; }
		public int? SalvageRequestStateId { get; set; }
		public BaseEnumDto SalvageRequestState { get; set; }
		public string StatusMessage { get; set; }
		/// <summary>
		/// Returns 0, never null, when Bids is null.
		/// </summary>
		public int? NumberOfBids { get { return Bids?.Count ?? 0; } }
		public decimal? HighestBid { get { return Bids?.OrderByDescending(x => x.BidValue).FirstOrDefault()?.BidValue; } }
		/// <summary>
		/// Nullable decimals sort null first, so bids of 100, null and 250 give LowestBid null but
		/// HighestBid 250; an empty or null list gives null for both.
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
	}
}
