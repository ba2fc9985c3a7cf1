/*
 * Plain data holder for a hint with id, tenant id, description and active flag; it has no
 * behavior.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class DynamicValuationHintDto : BaseDto
	{
		#region Data members

		public int? Id { get; set; }

		public int? TenantId { get; set; }

		public string Description { get; set; }

		public bool? IsActive { get; set; }

		#endregion
	}
}
