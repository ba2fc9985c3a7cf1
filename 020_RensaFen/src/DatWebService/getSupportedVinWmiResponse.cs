using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;

namespace RensaFen.DatWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getSupportedVinWmiResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getSupportedVinWmiResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("wmi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.stringStringPair1[] wmi;
        
        public getSupportedVinWmiResponse()
        {
        }
        
        public getSupportedVinWmiResponse(RensaFen.DatWebService.stringStringPair1[] wmi)
        {
            this.wmi = wmi;
        }
    }
}
