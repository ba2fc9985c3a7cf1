using System;
using System.ServiceModel;
using CombiPlusExternalServices.SalvageExchangeSvc;

namespace CombiPlusExternalServices
{
    /// <summary>
    /// Sends one request to the central salvage exchange service at the given address and hands
    /// back the first answer. A failed call gives an answer with TransferError (ServiceTimeOut on a
    /// timeout) and the reason in ErrorText, so callers always get a response to check.
    /// </summary>
    public class SalvageExchangeService
    {
        private readonly Uri _url;

        public string ErrorText { get; private set; } = string.Empty;

        public SalvageExchangeService(string url)
        {
            _url = new Uri(url);
        }

        public SalvageExchangeResponse RunGetBid(SalvageExchangeBidRequest request)
        {
            return Run(client => client.GetBidResults(request));
        }

        public SalvageExchangeResponse RunCancellation(SalvageExchangeCancellationRequest request)
        {
            return Run(client => client.Cancellation(request));
        }

        private SalvageExchangeResponse Run(Func<SalvageExchangeServiceClient, SalvageExchangeResponse[]> call)
        {
            ErrorText = string.Empty;
            var client = new SalvageExchangeServiceClient(ServiceBinding.For(_url), new EndpointAddress(_url));
            try
            {
                var responses = call(client);
                client.Close();
                if (responses == null || responses.Length == 0 || responses[0] == null)
                {
                    ErrorText = "Die zentrale Sammeleinstellung hat keine Antwort geliefert.";
                    return new SalvageExchangeResponse { ResponseCode = SalvageExchangeResponseCode.ServiceError };
                }

                if (responses[0].ResponseCode != SalvageExchangeResponseCode.Success)
                    ErrorText = "ResponseCode=" + responses[0].ResponseCode;
                return responses[0];
            }
            catch (Exception ex)
            {
                client.Abort();
                ErrorText = ex.GetType().Name + ": " + ex.Message;
                return new SalvageExchangeResponse { ResponseCode = ex is TimeoutException ? SalvageExchangeResponseCode.ServiceTimeOut : SalvageExchangeResponseCode.TransferError };
            }
        }
    }
}
