/*
 * Pairs a nullable id with a display text for a quality-control state and has no logic.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class QualityControlStateDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string StateText { get; set; }
        #endregion properties
    }
}
