using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using RensaFenGtmotive.Objects.Request;
using RensaFenGtmotive.Objects.Estimate;
using System.Xml.Serialization;
using System;


namespace RensaFenGtmotive.GtInterfaceWS
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://gtmotive.com/", ConfigurationName="GtInterfaceWS.GtInterfaceWSSoap")]
    public interface GtInterfaceWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtmotive.com/GTIWS", ReplyAction="*")]
        GTIWSResponse GTIWS(GTIWSRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://gtmotive.com/GTIWS", ReplyAction="*")]
        Task<GTIWSResponse> GTIWSAsync(GTIWSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gtmotive.com/GTIService", ReplyAction="*")]
        GTIServiceResponse GTIService(GTIServiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://gtmotive.com/GTIService", ReplyAction="*")]
        Task<GTIServiceResponse> GTIServiceAsync(GTIServiceRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GtInterfaceWSSoapClient : System.ServiceModel.ClientBase<RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap>, RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap {
        
        public GtInterfaceWSSoapClient() {
        }
        
        public GtInterfaceWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GtInterfaceWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GtInterfaceWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GtInterfaceWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFenGtmotive.GtInterfaceWS.GTIWSResponse RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap.GTIWS(RensaFenGtmotive.GtInterfaceWS.GTIWSRequest request) {
            return base.Channel.GTIWS(request);
        }
        
        public string GTIWS(string xml) {
            RensaFenGtmotive.GtInterfaceWS.GTIWSRequest inValue = new RensaFenGtmotive.GtInterfaceWS.GTIWSRequest();
            inValue.Body = new RensaFenGtmotive.GtInterfaceWS.GTIWSRequestBody();
            inValue.Body.xml = xml;
            RensaFenGtmotive.GtInterfaceWS.GTIWSResponse retVal = ((RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap)(this)).GTIWS(inValue);
            return retVal.Body.GTIWSResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFenGtmotive.GtInterfaceWS.GTIWSResponse> RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap.GTIWSAsync(RensaFenGtmotive.GtInterfaceWS.GTIWSRequest request) {
            return base.Channel.GTIWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFenGtmotive.GtInterfaceWS.GTIWSResponse> GTIWSAsync(string xml) {
            RensaFenGtmotive.GtInterfaceWS.GTIWSRequest inValue = new RensaFenGtmotive.GtInterfaceWS.GTIWSRequest();
            inValue.Body = new RensaFenGtmotive.GtInterfaceWS.GTIWSRequestBody();
            inValue.Body.xml = xml;
            return ((RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap)(this)).GTIWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFenGtmotive.GtInterfaceWS.GTIServiceResponse RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap.GTIService(RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest request) {
            return base.Channel.GTIService(request);
        }
        
        public string GTIService(string GtRequestXml) {
            RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest inValue = new RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest();
            inValue.Body = new RensaFenGtmotive.GtInterfaceWS.GTIServiceRequestBody();
            inValue.Body.GtRequestXml = GtRequestXml;
            RensaFenGtmotive.GtInterfaceWS.GTIServiceResponse retVal = ((RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap)(this)).GTIService(inValue);
            return retVal.Body.GTIServiceResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFenGtmotive.GtInterfaceWS.GTIServiceResponse> RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap.GTIServiceAsync(RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest request) {
            return base.Channel.GTIServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFenGtmotive.GtInterfaceWS.GTIServiceResponse> GTIServiceAsync(string GtRequestXml) {
            RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest inValue = new RensaFenGtmotive.GtInterfaceWS.GTIServiceRequest();
            inValue.Body = new RensaFenGtmotive.GtInterfaceWS.GTIServiceRequestBody();
            inValue.Body.GtRequestXml = GtRequestXml;
            return ((RensaFenGtmotive.GtInterfaceWS.GtInterfaceWSSoap)(this)).GTIServiceAsync(inValue);
        }
    }
}
