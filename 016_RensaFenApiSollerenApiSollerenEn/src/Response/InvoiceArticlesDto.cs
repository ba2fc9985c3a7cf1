/*
 * Holds an invoice as response data: header dates, the owning case, an array of InvoiceItemDto
 * lines, and gross, net and tax totals. It also has billing and collective-billing flags and links
 * to a billing setting, a print template and a print attachment. Every property is nullable, and
 * nothing here derives the totals from the items.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class InvoiceArticlesDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? ServiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public int? CaseId { get; set; }
        public CaseDto Case { get; set; }
        public InvoiceItemDto[] InvoiceItems { get; set; }
        public decimal? TotalAmountGross { get; set; }
        public decimal? TotalAmountNet { get; set; }
        public decimal? InvoiceTax { get; set; }
        public int? DaysToReminder { get; set; }
        public bool? IsBilled { get; set; }
        public bool? CanStorno { get; set; }
        public bool? IsCollectiveBilling { get; set; }
        public bool? IsProvideToCollectiveBilling { get; set; }
        public bool? IsInCreatedCollectiveBilling { get; set; }
        public bool? IsReversed { get; set; }
        public bool? IsEmpty { get; set; }
        /// <summary>
        /// InProgress is a nullable DateTime, not a bool like the flags around it.
        /// </summary>
        public DateTime? InProgress { get; set; }
        public int? BillingSettingId { get; set; }
        public BillingSettingDto BillingSetting { get; set; }
        public int? PrintTemplateId { get; set; }
        public PrintTemplateDto PrintTemplate { get; set; }
        public int? PrintAttachmentId { get; set; }
        public AttachmentDto PrintAttachment {get;set;}
        #endregion properties
    }
}
