/*
 * Base JSON request body for the BVSK endpoints. senderapp defaults to "combi", and JsonString
 * renders only that field by concatenating its value unchanged.
 */
using System.Text;

namespace LormeMex.Bvsk
{
    public class BvskBasisRequestObject
    {
        public string senderapp { get; set; }

        public string JsonString
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append("{");
                sb.Append("\"senderapp\" : \"" + senderapp + "\"");
                sb.Append("}");
                return sb.ToString();
            }
        }

        public BvskBasisRequestObject()
        {
            senderapp = "combi";
        }
    }
}
