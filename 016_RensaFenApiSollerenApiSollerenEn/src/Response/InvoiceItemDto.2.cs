namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	/// <summary>
	/// One line on an invoice, with quantity, net unit price and tax rate.
	/// </summary>
	public class InvoiceItemDto : BaseDto
	{
		#region Data Member's

		/// <summary>
		/// ID of the invoice item
		/// </summary>
		public int? Id { get; set; }

		/// <summary>
		/// Name of the invoice item
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The Quantity of the invoice item
		/// </summary>
		public decimal? Quantity { get; set; }

		/// <summary>
		/// Unit of the invoice item
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// The price of per invoice item
		/// </summary>
		public decimal? PricePerItemNet { get; set; }

		/// <summary>
		/// The tax percentage
		/// </summary>
		public decimal? TaxPercentage { get; set; }

		/// <summary>
		/// Figure of the invoice item
		/// </summary>
		public decimal? Figure { get; set; }

		/// <summary>
		/// The order position of invoice item
		/// </summary>
		public int? OrderPosition { get; set; }

		/// <summary>
		/// The id of the invoice
		/// </summary>
		public int? InvoiceId { get; set; }

		#endregion

	}
}
