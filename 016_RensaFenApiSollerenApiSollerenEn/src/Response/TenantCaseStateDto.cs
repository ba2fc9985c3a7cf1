/*
 * Holds a tenant-specific case state: an id, a name, the linked CaseStateId and a nullable Order
 * number.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class TenantCaseStateDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string Name { get; set; }
        public int? CaseStateId { get; set; }
        public int? Order { get; set; }
        #endregion properties
    }
}
