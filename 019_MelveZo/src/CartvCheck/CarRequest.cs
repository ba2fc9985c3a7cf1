// Written from ICheckService: the request and answer types of GetCarDetails and
// GetCarDetailsValue. Nothing in the program sets or reads their members, so they carry only
// what the service sends (ExtensionData).
namespace MelveZo.CartvCheck {
    using System.Runtime.Serialization;
    
    [DataContract(Name="CarRequest", Namespace="http://schemas.datacontract.org/2004/07/CheckService")]
    public class CarRequest : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name="CarDetails", Namespace="http://schemas.datacontract.org/2004/07/CheckService")]
    public class CarDetails : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name="CarResponseDetailsValue", Namespace="http://schemas.datacontract.org/2004/07/CheckService")]
    public class CarResponseDetailsValue : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
