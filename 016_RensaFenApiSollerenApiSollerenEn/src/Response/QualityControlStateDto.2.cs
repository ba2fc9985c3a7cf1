/*
 * Adds an optional id and a state text to BaseDto.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class QualityControlStateDto : BaseDto
	{
		public int? Id { get; set; }
		public string StateText { get; set; }
	}
}
