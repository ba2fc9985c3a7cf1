namespace MelveZo.CartvCheck {
    /// <summary>
    /// Bietet Zugriff auf den Dealerservice. Hierbei kann die Wertermittlung auf Basis des DAT C2C Corridors 
    ///		realisiert werden.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckServiceClient : System.ServiceModel.ClientBase<ICheckService>, ICheckService {
        public CheckServiceClient() {
        }

        public CheckServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public CheckServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public CheckServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public CheckServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        }

        public CarDetails GetCarDetails(string userID, string pwd, CarRequest car) {
            return base.Channel.GetCarDetails(userID, pwd, car);
        }

        public System.Threading.Tasks.Task<CarDetails> GetCarDetailsAsync(string userID, string pwd, CarRequest car) {
            return base.Channel.GetCarDetailsAsync(userID, pwd, car);
        }

        /// <summary>
        /// ??berpr??ft die Zugangskennung und ermittelt Informationen zu einem Fahrzeug. Wird ein Kennzeichen 
        ///			als Fahrzeugidentifikation angegeben, liefert das System die im Portal eingetragene DAT Zuordnung
        ///			(sofern vorhanden) und den Corridor der C2C Marktpreise.
        ///			Wird die Hersteller/Modell/EVB/kW Kombination als Fahrzeug angegeben, liefert das System die passende
        ///			Zustandsklasse und die Essential-Options im Fahrzeug.
        /// </summary>
        public CarResponseDetailsValue GetCarDetailsValue(string userID, string pwd, CarRequest car) {
            return base.Channel.GetCarDetailsValue(userID, pwd, car);
        }

        public System.Threading.Tasks.Task<CarResponseDetailsValue> GetCarDetailsValueAsync(string userID, string pwd, CarRequest car) {
            return base.Channel.GetCarDetailsValueAsync(userID, pwd, car);
        }

        /// <summary>
        /// Ermittelt eine CarTv SessionId
        /// </summary>
        public string GetCarTvCheckSessionID(string xmlRequest) {
            return base.Channel.GetCarTvCheckSessionID(xmlRequest);
        }

        public System.Threading.Tasks.Task<string> GetCarTvCheckSessionIDAsync(string xmlRequest) {
            return base.Channel.GetCarTvCheckSessionIDAsync(xmlRequest);
        }

        /// <summary>
        /// Löst die Berechnungen im CarTv-Check auf Basis von Sitzungsdaten aus
        /// </summary>
        public string CalculateCarTvCheck(string xmlRequest) {
            return base.Channel.CalculateCarTvCheck(xmlRequest);
        }

        public System.Threading.Tasks.Task<string> CalculateCarTvCheckAsync(string xmlRequest) {
            return base.Channel.CalculateCarTvCheckAsync(xmlRequest);
        }

        /// <summary>
        /// Liefert das Ergebnis einer Sitzung
        /// </summary>
        public string GetResultCarTvCheck(string xmlRequest) {
            return base.Channel.GetResultCarTvCheck(xmlRequest);
        }

        public System.Threading.Tasks.Task<string> GetResultCarTvCheckAsync(string xmlRequest) {
            return base.Channel.GetResultCarTvCheckAsync(xmlRequest);
        }

        /// <summary>
        /// Aktualisiert Sitzungsdaten
        /// </summary>
        public string UpdateCarTvCheck(string xmlRequest) {
            return base.Channel.UpdateCarTvCheck(xmlRequest);
        }

        public System.Threading.Tasks.Task<string> UpdateCarTvCheckAsync(string xmlRequest) {
            return base.Channel.UpdateCarTvCheckAsync(xmlRequest);
        }
    }
}
