/*
 * Adds nothing to BaseDto beyond an explicit empty public constructor.
 */
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class TotalLossServiceDecisionTypeDto : BaseDto
	{
		public TotalLossServiceDecisionTypeDto()
		{
		}
	}
}
