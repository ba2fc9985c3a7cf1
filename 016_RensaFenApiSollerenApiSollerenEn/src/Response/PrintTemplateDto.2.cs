/*
 * Plain data for a print template: name, content, description and four nullable decimals named for
 * the edges, with no behavior.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class PrintTemplateDto : BaseDto
	{
		#region Data Member's

		public int? Id { get; set; }

		public string Name { get; set; }

		public string Content { get; set; }

		public string Description { get; set; }

		public decimal? Top { get; set; }

		public decimal? Left { get; set; }

		public decimal? Right { get; set; }

		public decimal? Bottom { get; set; }

		#endregion

	}
}
