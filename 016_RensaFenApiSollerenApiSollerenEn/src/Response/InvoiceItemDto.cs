/*
 * Describes one invoice line: name, quantity, unit, net unit price, tax rate and a stored amount,
 * plus its order position and the id of its invoice, all nullable.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class InvoiceItemDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string Name { get; set; }
        public decimal? Quantity { get; set; }
        public string Unit { get; set; }
        public decimal? PricePerItemNet { get; set; }
        public decimal? TaxPercentage { get; set; }
        public decimal? Figure { get; set; } //Betrag
        public int? OrderPosition { get; set; }
        public int? InvoiceId { get; set; }
        #endregion properties
    }
}
