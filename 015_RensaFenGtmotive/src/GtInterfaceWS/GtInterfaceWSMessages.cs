// Message contracts of GtInterfaceWSSoap (GTIWS and GTIService: an XML text in, an XML text out).
namespace RensaFenGtmotive.GtInterfaceWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GTIWSRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GTIWS", Namespace="http://gtmotive.com/", Order=0)]
        public GTIWSRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://gtmotive.com/")]
    public class GTIWSRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GTIWSResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GTIWSResponse", Namespace="http://gtmotive.com/", Order=0)]
        public GTIWSResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://gtmotive.com/")]
    public class GTIWSResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GTIWSResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GTIServiceRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GTIService", Namespace="http://gtmotive.com/", Order=0)]
        public GTIServiceRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://gtmotive.com/")]
    public class GTIServiceRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GtRequestXml;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GTIServiceResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GTIServiceResponse", Namespace="http://gtmotive.com/", Order=0)]
        public GTIServiceResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://gtmotive.com/")]
    public class GTIServiceResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GTIServiceResult;
    }
}
