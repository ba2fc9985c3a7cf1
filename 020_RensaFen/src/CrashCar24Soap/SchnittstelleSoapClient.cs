namespace RensaFen.CrashCar24Soap
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SchnittstelleSoapClient : System.ServiceModel.ClientBase<RensaFen.CrashCar24Soap.SchnittstelleSoap>, RensaFen.CrashCar24Soap.SchnittstelleSoap {

        public SchnittstelleSoapClient() {
        }

        public SchnittstelleSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SchnittstelleSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SchnittstelleSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SchnittstelleSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string ErzeugeGebote(RensaFen.CrashCar24Soap.CrashCar24_Export eintrag) {
            return base.Channel.ErzeugeGebote(eintrag);
        }

        public System.Threading.Tasks.Task<string> ErzeugeGeboteAsync(RensaFen.CrashCar24Soap.CrashCar24_Export eintrag) {
            return base.Channel.ErzeugeGeboteAsync(eintrag);
        }

        public RensaFen.CrashCar24Soap.CrashCar24_Import_Antwort Import(RensaFen.CrashCar24Soap.CrashCar24_Import eintrag) {
            return base.Channel.Import(eintrag);
        }

        public System.Threading.Tasks.Task<RensaFen.CrashCar24Soap.CrashCar24_Import_Antwort> ImportAsync(RensaFen.CrashCar24Soap.CrashCar24_Import eintrag) {
            return base.Channel.ImportAsync(eintrag);
        }

        public RensaFen.CrashCar24Soap.CrashCar24_Beenden_Antwort Beenden(RensaFen.CrashCar24Soap.CrashCar24_Beenden eintrag) {
            return base.Channel.Beenden(eintrag);
        }

        public System.Threading.Tasks.Task<RensaFen.CrashCar24Soap.CrashCar24_Beenden_Antwort> BeendenAsync(RensaFen.CrashCar24Soap.CrashCar24_Beenden eintrag) {
            return base.Channel.BeendenAsync(eintrag);
        }

        public RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort Export(RensaFen.CrashCar24Soap.CrashCar24_Export eintrag) {
            return base.Channel.Export(eintrag);
        }

        public System.Threading.Tasks.Task<RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort> ExportAsync(RensaFen.CrashCar24Soap.CrashCar24_Export eintrag) {
            return base.Channel.ExportAsync(eintrag);
        }
    }
}
