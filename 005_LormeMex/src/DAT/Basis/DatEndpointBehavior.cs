/*
 * Endpoint behavior whose only effect is to register a DatMessageInspector on client runtimes. The
 * three other IEndpointBehavior members are left empty.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LormeMex.DAT.Basis
{
    public class DatEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Passed by reference to the inspector, so headers reflect this object's state when each
        /// request is sent, not when the behavior was built.
        /// </summary>
        private DatAuthentication _datAuthentication;

        public DatEndpointBehavior(DatAuthentication datAuthentication)
        {
            _datAuthentication = datAuthentication;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            
        }

        /// <summary>
        /// Each call adds one more inspector, so applying the behavior twice would add both headers
        /// twice.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // MessageInspectors: the same collection; Mono leaves ClientMessageInspectors unimplemented.
            clientRuntime.MessageInspectors.Add(new DatMessageInspector(_datAuthentication));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            
        }
    }
}
