using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;

namespace CombiPlusExternalServices.AssignmentTrackingSvc
{
    /// <summary>
    /// Sends one state of an assignment to the tracking service at the given address. SendState
    /// hands back the service's result code, or the kind and text of the error when the call
    /// fails; the sent data and the answer go to ProcessLoggingEvent.
    /// </summary>
    public class AssignmentTrackingService
    {
        private readonly Uri _url;

        public event Action<string> ProcessLoggingEvent;

        public AssignmentTrackingService(Uri url)
        {
            _url = url;
        }

        public string SendState(string user, string password, AssignmentTrackingData data)
        {
            Log("Request AssignmentTracking" + Environment.NewLine + ToXml(data));
            var client = new AssignmentTrackingServiceClient(ServiceBinding.For(_url), new EndpointAddress(_url));
            string result;
            try
            {
                result = client.AssignmentTracking(password, user, data) ?? string.Empty;
                client.Close();
            }
            catch (Exception ex)
            {
                client.Abort();
                result = ex.GetType().Name + (ex is FaultException fault ? " " + fault.Code?.Name : string.Empty) + ": " + ex.Message
                    + (ex.InnerException != null ? " " + ex.InnerException.Message : string.Empty);
            }

            Log("Response AssignmentTracking" + Environment.NewLine + result);
            return result;
        }

        private void Log(string toLog)
        {
            ProcessLoggingEvent?.Invoke(toLog);
        }

        private static string ToXml(AssignmentTrackingData data)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(AssignmentTrackingData)).WriteObject(stream, data);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
