/*
 * A request for fetching data, adding no members to its base request.
 */
namespace LormeMex.Bvsk
{
	public class BvskGetDataRequestObject : BvskBasisRequestObject
	{
		#region Lifecycle

		public BvskGetDataRequestObject()
		{

		}

		#endregion
	}
}
