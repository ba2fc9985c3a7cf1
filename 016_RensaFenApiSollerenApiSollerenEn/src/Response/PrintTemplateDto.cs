/*
 * Holds a print template: its name, description and content text, and four nullable decimal
 * margins, Top, Left, Right and Bottom, with no logic attached.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class PrintTemplateDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
        public string Description { get; set; }
        public decimal? Top { get; set; }
        public decimal? Left { get; set; }
        public decimal? Right { get; set; }
        public decimal? Bottom { get; set; }
        #endregion properties
    }
}
