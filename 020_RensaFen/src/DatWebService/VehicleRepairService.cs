using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace RensaFen.DatWebService
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroupsNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
public class getAssemblyGroupsNResponse
{

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("AssemblyGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public RensaFen.DatWebService.assemblyGroup[] AssemblyGroup;
    
    public getAssemblyGroupsNResponse()
    {
    }
    
    public getAssemblyGroupsNResponse(RensaFen.DatWebService.assemblyGroup[] AssemblyGroup)
    {
        this.AssemblyGroup = AssemblyGroup;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getValidDATProcessesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
public class getValidDATProcessesResponse
{

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("datProcessId", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long[] datProcessId;
    
    public getValidDATProcessesResponse()
    {
    }
    
    public getValidDATProcessesResponse(long[] datProcessId)
    {
        this.datProcessId = datProcessId;
    }
}
}
