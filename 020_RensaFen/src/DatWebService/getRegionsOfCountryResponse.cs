namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRegionsOfCountryResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getRegionsOfCountryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("region", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public region[] region;
        
        public getRegionsOfCountryResponse() {
        }
        
        public getRegionsOfCountryResponse(region[] region) {
            this.region = region;
        }
    }
}
