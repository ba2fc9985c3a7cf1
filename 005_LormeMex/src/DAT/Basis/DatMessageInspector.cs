/*
 * Client message inspector that writes the authorization token and product variant as HTTP headers
 * on every outgoing WCF request. It keeps no state between calls.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace LormeMex.DAT.Basis
{
    public class DatMessageInspector : IClientMessageInspector
    {
        private DatAuthentication _datAuthentication;

        public DatMessageInspector(DatAuthentication datAuthentication)
        {
            _datAuthentication = datAuthentication;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // A fresh property is filled from the dictionary and replaces any HTTP request
            // property already on the message, so headers set earlier on that property are
            // dropped.
            var httpRequestProperty = new HttpRequestMessageProperty();
            if (null != _datAuthentication.AuthenticationDictionary)
            {
                foreach (var item in _datAuthentication.AuthenticationDictionary)
                {
                    httpRequestProperty.Headers.Add(item.Key, item.Value);
                }
            }

            if (request.Properties.ContainsKey(HttpRequestMessageProperty.Name))
                request.Properties[HttpRequestMessageProperty.Name] = httpRequestProperty;
            else
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
            // No correlation state is needed, because AfterReceiveReply does nothing with the
            // reply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {

        }
    }
}
