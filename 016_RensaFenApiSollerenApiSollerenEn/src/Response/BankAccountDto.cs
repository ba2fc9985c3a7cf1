/*
 * BankAccountDto is a plain bank account record with a nullable id and flag. It has no patch
 * methods.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class BankAccountDto
    {
        public int? Id { get; set; }

        public string Description { get; set; }

        public string BankName { get; set; }

        public string Iban { get; set; }

        public string Bic { get; set; }

        public bool? UseForGdv { get; set; }
    }
}
