/*
 * Adds no members to BaseDto, and its constructor only calls the base constructor.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class TotalLossServiceDecisionTypeDto : BaseDto
    {
        #region constructor
        public TotalLossServiceDecisionTypeDto() : base()
        { }
        #endregion constructor
    }
}
