using System;
using System.ServiceModel;

namespace CombiPlusExternalServices
{
    /// <summary>
    /// SOAP 1.1 binding for a service address: transport security for https, none for http.
    /// Answers may carry documents, so their size is not limited.
    /// </summary>
    internal static class ServiceBinding
    {
        public static BasicHttpBinding For(Uri address)
        {
            var binding = new BasicHttpBinding(address.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue
            };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }
    }
}
