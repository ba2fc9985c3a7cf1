/*
 * Adds an id, a name, a CaseStateId reference and an Order value to BaseDto.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class TenantCaseStateDto : BaseDto
	{
		public int? Id { get; set; }
		public string Name { get; set; }
		public int? CaseStateId { get; set; }
		public int? Order { get; set; }
	}
}
