using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	/// <summary>
	/// Invoice with its items, totals, status flags and the template and attachment used to print
	/// it.
	/// </summary>
	public class InvoiceArticlesDto : BaseDto
	{
		#region Data Member's

		/// <summary>
		/// id of the invoice article
		/// </summary>
		public int? Id { get; set; }

		/// <summary>
		/// The number of invoice article
		/// </summary>
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// The invoice date
		/// </summary>
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// The service date
		/// </summary>
		public DateTime? ServiceDate { get; set; }

		/// <summary>
		/// The due date
		/// </summary>
		public DateTime? DueDate { get; set; }

		/// <summary>
		/// The case id
		/// </summary>
		public int? CaseId { get; set; }

		/// <summary>
		/// The case object
		/// </summary>
		public CaseDto Case { get; set; }

		/// <summary>
		/// The invoice items
		/// </summary>
		public InvoiceItemDto[] InvoiceItems { get; set; }

		/// <summary>
		/// The total amount gross
		/// </summary>
		public decimal? TotalAmountGross { get; set; }

		/// <summary>
		/// The total amount net
		/// </summary>
		public decimal? TotalAmountNet { get; set; }

		/// <summary>
		/// The tax
		/// </summary>
		public decimal? InvoiceTax { get; set; }

		/// <summary>
		/// The days to reminder
		/// </summary>
		public int? DaysToReminder { get; set; }

		/// <summary>
		/// Is the invoice billed.
		/// </summary>
		public bool? IsBilled { get; set; }

		/// <summary>
		/// Can the invoice be cancelled (storno).
		/// </summary>
		public bool? CanStorno { get; set; }

		/// <summary>
		/// Is the invoice part of a collective billing?
		/// </summary>
		public bool? IsCollectiveBilling { get; set; }

		/// <summary>
		/// Determines if an invoice has been provided for collective billing.
		/// </summary>
		public bool? IsProvideToCollectiveBilling { get; set; }

		/// <summary>
		/// Determines if an invoice has been added to a created collective billing.
		/// </summary>
		public bool? IsInCreatedCollectiveBilling { get; set; }

		/// <summary>
		/// Determines whether the invoice has been reversed
		/// </summary>
		public bool? IsReversed { get; set; }

		/// <summary>
		/// The value that determines whether an invoice is empty or full
		/// </summary>
		public bool? IsEmpty { get; set; }

		/// <summary>
		/// Marks the invoice as in progress.
		/// </summary>
		public DateTime? InProgress { get; set; }

		/// <summary>
		/// The billing id
		/// </summary>
		public int? BillingSettingId { get; set; }

		/// <summary>
		/// The billing object
		/// </summary>
		public BillingSettingDto BillingSetting { get; set; }

		/// <summary>
		/// The print template id
		/// </summary>
		public int? PrintTemplateId { get; set; }

		/// <summary>
		/// The print template object
		/// </summary>
		public PrintTemplateDto PrintTemplate { get; set; }

		/// <summary>
		/// The attachment id
		/// </summary>
		public int? PrintAttachmentId { get; set; }

		/// <summary>
		/// The attachment object
		/// </summary>
		public AttachmentDto PrintAttachment { get; set; }


		#endregion

	}
}
