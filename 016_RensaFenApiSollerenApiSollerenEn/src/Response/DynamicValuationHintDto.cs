/*
 * Plain data with a nullable id, tenant id, description and active flag, added to BaseDto; no
 * logic.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class DynamicValuationHintDto : BaseDto
    {
        public int? Id { get; set; }
        public int? TenantId { get; set; }
        public string Description { get; set; }
        public bool? IsActive { get; set; }
    }
}
