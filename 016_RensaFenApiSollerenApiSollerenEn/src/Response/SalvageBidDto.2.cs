/*
 * Carries one salvage bid: amount, bidder, dates, contact details, a selection flag and its owning
 * request.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class SalvageBidDto : BaseDto
	{
		public int? Id { get; set; }
		public decimal? BidValue { get; set; }
		public int? SalvageBidderId { get; set; }
		public ContactDto SalvageBidder { get; set; }
		public DateTime? DayOfBid { get; set; }
		public DateTime? ValidUntil { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public string Mail { get; set; }
		public bool? IsSelected { get; set; }
		public int? SalvageRequestId { get; set; }
		/// <summary>
		/// Together with SalvageRequestDto.Bids, this can form a reference cycle when both sides
		/// are filled.
		/// </summary>
		public SalvageRequestDto SalvageRequest { get; set; }
		public string ExternalBidNumber { get; set; }
	}
}
