/*
 * Fetches a CARDETEKTIV authentication token by passing the given credentials and request URI to
 * an authentication object that logs to a fixed file name under logPath.
 */
namespace CombiPlusInterop.Cardetektiv
{
    public class CardetektivAbfrage : BasisInterop
    {
        private const string Caption = "CARDETEKTIV ...";

        public CardetektivAbfrage(string dbName, int userId) : base(dbName, userId)
        {
        }

        public string GetToken(string username, string password, string uriRequest, string logPath)
        {
            // A new authentication object is built on every call, so nothing is cached between
            // token requests.
            var auth = new LormeMex.Cardetectiv.CardetectivAuthentication(logPath, "cardetective_authentication.log");
            return auth.GetToken(username, password, uriRequest);
        }
    }
}
