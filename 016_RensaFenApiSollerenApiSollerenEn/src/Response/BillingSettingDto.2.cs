/*
 * Data holder for a billing setting's id, name and nullable payment target; it inherits the link
 * lists but has no patch serialization.
 */
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using RensaFenBasis.Interface;
using RensaFenBasis.Models;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class BillingSettingDto : BaseDto
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public int? PaymentTarget { get; set; }
    }
}
