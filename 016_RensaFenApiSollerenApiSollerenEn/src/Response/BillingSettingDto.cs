/*
 * BillingSettingDto holds a billing setting's id, name and payment target. It has no patch
 * methods.
 */
using RensaFenBasis.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class BillingSettingDto : BaseDto
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public int? PaymentTarget { get; set; }
    }
}
