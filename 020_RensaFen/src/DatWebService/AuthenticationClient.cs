using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ServiceModel;

namespace RensaFen.DatWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticationClient : System.ServiceModel.ClientBase<RensaFen.DatWebService.Authentication>, RensaFen.DatWebService.Authentication
    {
        
        public AuthenticationClient()
        {
        }
        
        public AuthenticationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public AuthenticationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AuthenticationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.authenticateInterfacePartnerResponse1 RensaFen.DatWebService.Authentication.authenticateInterfacePartner(RensaFen.DatWebService.authenticateInterfacePartnerRequest request)
        {
            return base.Channel.authenticateInterfacePartner(request);
        }
        
        public void authenticateInterfacePartner(string arg0, string arg1)
        {
            RensaFen.DatWebService.authenticateInterfacePartnerRequest inValue = new RensaFen.DatWebService.authenticateInterfacePartnerRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            RensaFen.DatWebService.authenticateInterfacePartnerResponse1 retVal = ((RensaFen.DatWebService.Authentication)(this)).authenticateInterfacePartner(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.authenticateInterfacePartnerResponse1> RensaFen.DatWebService.Authentication.authenticateInterfacePartnerAsync(RensaFen.DatWebService.authenticateInterfacePartnerRequest request)
        {
            return base.Channel.authenticateInterfacePartnerAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.authenticateInterfacePartnerResponse1> authenticateInterfacePartnerAsync(string arg0, string arg1)
        {
            RensaFen.DatWebService.authenticateInterfacePartnerRequest inValue = new RensaFen.DatWebService.authenticateInterfacePartnerRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((RensaFen.DatWebService.Authentication)(this)).authenticateInterfacePartnerAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getProductVersionResponse1 RensaFen.DatWebService.Authentication.getProductVersion(RensaFen.DatWebService.getProductVersionRequest request)
        {
            return base.Channel.getProductVersion(request);
        }
        
        public string getProductVersion()
        {
            RensaFen.DatWebService.getProductVersionRequest inValue = new RensaFen.DatWebService.getProductVersionRequest();
            RensaFen.DatWebService.getProductVersionResponse1 retVal = ((RensaFen.DatWebService.Authentication)(this)).getProductVersion(inValue);
            return retVal.productVersion;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getProductVersionResponse1> RensaFen.DatWebService.Authentication.getProductVersionAsync(RensaFen.DatWebService.getProductVersionRequest request)
        {
            return base.Channel.getProductVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getProductVersionResponse1> getProductVersionAsync()
        {
            RensaFen.DatWebService.getProductVersionRequest inValue = new RensaFen.DatWebService.getProductVersionRequest();
            return ((RensaFen.DatWebService.Authentication)(this)).getProductVersionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.authenticateUserResponse1 RensaFen.DatWebService.Authentication.authenticateUser(RensaFen.DatWebService.authenticateUserRequest request)
        {
            return base.Channel.authenticateUser(request);
        }
        
        public RensaFen.DatWebService.datCredentials authenticateUser(string arg0, string arg1, string arg2, string arg3)
        {
            RensaFen.DatWebService.authenticateUserRequest inValue = new RensaFen.DatWebService.authenticateUserRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            RensaFen.DatWebService.authenticateUserResponse1 retVal = ((RensaFen.DatWebService.Authentication)(this)).authenticateUser(inValue);
            return retVal.@return;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.authenticateUserResponse1> RensaFen.DatWebService.Authentication.authenticateUserAsync(RensaFen.DatWebService.authenticateUserRequest request)
        {
            return base.Channel.authenticateUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.authenticateUserResponse1> authenticateUserAsync(string arg0, string arg1, string arg2, string arg3)
        {
            RensaFen.DatWebService.authenticateUserRequest inValue = new RensaFen.DatWebService.authenticateUserRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            return ((RensaFen.DatWebService.Authentication)(this)).authenticateUserAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.generateTokenResponse1 RensaFen.DatWebService.Authentication.generateToken(RensaFen.DatWebService.generateTokenRequest1 request)
        {
            return base.Channel.generateToken(request);
        }
        
        public string generateToken(RensaFen.DatWebService.generateTokenRequest request)
        {
            RensaFen.DatWebService.generateTokenRequest1 inValue = new RensaFen.DatWebService.generateTokenRequest1();
            inValue.request = request;
            RensaFen.DatWebService.generateTokenResponse1 retVal = ((RensaFen.DatWebService.Authentication)(this)).generateToken(inValue);
            return retVal.token;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.generateTokenResponse1> RensaFen.DatWebService.Authentication.generateTokenAsync(RensaFen.DatWebService.generateTokenRequest1 request)
        {
            return base.Channel.generateTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.generateTokenResponse1> generateTokenAsync(RensaFen.DatWebService.generateTokenRequest request)
        {
            RensaFen.DatWebService.generateTokenRequest1 inValue = new RensaFen.DatWebService.generateTokenRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.Authentication)(this)).generateTokenAsync(inValue);
        }
    }
}
