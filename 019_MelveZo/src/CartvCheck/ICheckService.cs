namespace MelveZo.CartvCheck {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CartvCheck.ICheckService")]
    public interface ICheckService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarDetails", ReplyAction="http://tempuri.org/ICheckService/GetCarDetailsResponse")]
        CarDetails GetCarDetails(string userID, string pwd, CarRequest car);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarDetails", ReplyAction="http://tempuri.org/ICheckService/GetCarDetailsResponse")]
        System.Threading.Tasks.Task<CarDetails> GetCarDetailsAsync(string userID, string pwd, CarRequest car);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarDetailsValue", ReplyAction="http://tempuri.org/ICheckService/GetCarDetailsValueResponse")]
        CarResponseDetailsValue GetCarDetailsValue(string userID, string pwd, CarRequest car);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarDetailsValue", ReplyAction="http://tempuri.org/ICheckService/GetCarDetailsValueResponse")]
        System.Threading.Tasks.Task<CarResponseDetailsValue> GetCarDetailsValueAsync(string userID, string pwd, CarRequest car);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarTvCheckSessionID", ReplyAction="http://tempuri.org/ICheckService/GetCarTvCheckSessionIDResponse")]
        string GetCarTvCheckSessionID(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetCarTvCheckSessionID", ReplyAction="http://tempuri.org/ICheckService/GetCarTvCheckSessionIDResponse")]
        System.Threading.Tasks.Task<string> GetCarTvCheckSessionIDAsync(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/CalculateCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/CalculateCarTvCheckResponse")]
        string CalculateCarTvCheck(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/CalculateCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/CalculateCarTvCheckResponse")]
        System.Threading.Tasks.Task<string> CalculateCarTvCheckAsync(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetResultCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/GetResultCarTvCheckResponse")]
        string GetResultCarTvCheck(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/GetResultCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/GetResultCarTvCheckResponse")]
        System.Threading.Tasks.Task<string> GetResultCarTvCheckAsync(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/UpdateCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/UpdateCarTvCheckResponse")]
        string UpdateCarTvCheck(string xmlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICheckService/UpdateCarTvCheck", ReplyAction="http://tempuri.org/ICheckService/UpdateCarTvCheckResponse")]
        System.Threading.Tasks.Task<string> UpdateCarTvCheckAsync(string xmlRequest);
    }
}
