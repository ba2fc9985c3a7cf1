#pragma warning disable 1591

namespace RensaFen.DatWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDVNEquipmentsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public class getDVNEquipmentsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dvnEquipmentsResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.datProcessInfoEquipments[] dvnEquipmentsResult;
        
        public getDVNEquipmentsResponse() {
        }
        
        public getDVNEquipmentsResponse(RensaFen.DatWebService.datProcessInfoEquipments[] dvnEquipmentsResult) {
            this.dvnEquipmentsResult = dvnEquipmentsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTemplatesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public class getTemplatesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ExportProduct", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.ExportProduct[] ExportProduct;
        
        public getTemplatesResponse() {
        }
        
        public getTemplatesResponse(RensaFen.DatWebService.ExportProduct[] ExportProduct) {
            this.ExportProduct = ExportProduct;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroupsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public class getAssemblyGroupsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AssemblyGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.assemblyGroup[] AssemblyGroup;
        
        public getAssemblyGroupsResponse() {
        }
        
        public getAssemblyGroupsResponse(RensaFen.DatWebService.assemblyGroup[] AssemblyGroup) {
            this.AssemblyGroup = AssemblyGroup;
        }
    }
}
