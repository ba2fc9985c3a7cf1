/*
 * A request that sends data to a recipient. Its JSON is assembled by hand: the base request's
 * members and four string fields go into one flat object. The constructor fills in the fixed
 * recipient app and empty defaults.
 */
using System.Text;

namespace LormeMex.Bvsk
{
	public class BvskSendDataRequestObject : BvskBasisRequestObject
	{
		#region Properties

		private const string SEND_DATA_RECEPIENT_APP_NAME = "ct17";

		public string recipientapp { get; set; }

		public string recipientid { get; set; }

		public string caseno { get; set; }

		public string data { get; set; }

		public string JsonString
		{
			get
			{
				StringBuilder sbJsonString = new StringBuilder();
				sbJsonString.Append("{");
				// The braces are stripped so the base members join this object. For example, base
				// `{"a":"1"}` becomes `"a":"1" , ` ahead of the fields below.
				sbJsonString.Append(base.JsonString.Replace("{", string.Empty).Replace("}", string.Empty) + " , ");
				sbJsonString.Append("\"recipientapp\" : \"" + recipientapp + "\" , ");
				sbJsonString.Append("\"recipientid\" : \"" + recipientid + "\" , ");
				sbJsonString.Append("\"caseno\" : \"" + caseno + "\" , ");
				sbJsonString.Append("\"data\" : \"" + data + "\"");
				sbJsonString.Append("}");
				return sbJsonString.ToString();
			}
		}

		#endregion

		#region Lifecycle

		public BvskSendDataRequestObject()
		{
			// The recipient app is always preset to the constant. The other fields start empty, so
			// the JSON carries empty strings until they are set.
			recipientapp = SEND_DATA_RECEPIENT_APP_NAME;
			recipientid = string.Empty;
			caseno = string.Empty;
			data = string.Empty;
		}

		#endregion
	}
}
