/*
 * Holds an id with a description and a reason text; it has no methods and no patch support.
 */
#region Imports
using RensaFenBasis;
#endregion
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class ChangingReasonDto : BaseDto
    {
        #region Properties

        public int? Id { get; set; }

        public string Description { get; set; }

        public string Reason { get; set; }

        #endregion
    }
}
