namespace MelveZo.Con2013 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="regional_enum", Namespace="http://cartv.eu/con2013/")]
    public enum regional_enum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        unbekannt = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        regio10 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        regio30 = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        regio50 = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        regio100 = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        regio200 = 205,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        bundesweit = 801,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        international = 909,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cartv.eu/con2013/", ConfigurationName="Con2013.ICon2013_Direkt")]
    public interface ICon2013_Direkt {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetMotorart", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetMotorartResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetMotorartFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Motorart[] GetMotorart(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetMotorart", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetMotorartResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Motorart[]> GetMotorartAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugart", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Fahrzeugart[] GetFahrzeugart(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugart", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Fahrzeugart[]> GetFahrzeugartAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartCARTV", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartCARTVResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartCARTVFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.FahrzeugartCARTV[] GetFahrzeugartCARTV(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartCARTV", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetFahrzeugartCARTVResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.FahrzeugartCARTV[]> GetFahrzeugartCARTVAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetVersicherungsUnternehmen", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetVersicherungsUnternehmenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetVersicherungsUnternehmenFehlermeldungF" +
            "ault", Name="Fehlermeldung")]
        MelveZo.Con2013.VersicherungsUnternehmen[] GetVersicherungsUnternehmen(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetVersicherungsUnternehmen", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetVersicherungsUnternehmenResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.VersicherungsUnternehmen[]> GetVersicherungsUnternehmenAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngebote", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Angebote GetAngebote(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngebote", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Angebote> GetAngeboteAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteRegional", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteRegionalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteRegionalFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Angebote GetAngeboteRegional(MelveZo.Con2013.Zugangsdaten Zugangsdaten, MelveZo.Con2013.Auftragsabruf Abruf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteRegional", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAngeboteRegionalResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Angebote> GetAngeboteRegionalAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, MelveZo.Con2013.Auftragsabruf Abruf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAuftragDokument", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAuftragDokumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAuftragDokumentFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.AuftragDoc GetAuftragDokument(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/GetAuftragDokument", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/GetAuftragDokumentResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.AuftragDoc> GetAuftragDokumentAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutDirekteinstellung", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutDirekteinstellungResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/PutDirekteinstellungFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Auftragsbestaetigung PutDirekteinstellung(MelveZo.Con2013.Zugangsdaten Zugangsdaten, MelveZo.Con2013.Direkteinstellung Direkteinstellung);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutDirekteinstellung", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutDirekteinstellungResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Auftragsbestaetigung> PutDirekteinstellungAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, MelveZo.Con2013.Direkteinstellung Direkteinstellung);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutStorno", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutStornoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/PutStornoFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Stornobestaetigung PutStorno(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutStorno", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutStornoResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Stornobestaetigung> PutStornoAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutAblaufaenderung", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutAblaufaenderungResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelveZo.Con2013.Fehlermeldung), Action="http://cartv.eu/con2013/ICon2013_Direkt/PutAblaufaenderungFehlermeldungFault", Name="Fehlermeldung")]
        MelveZo.Con2013.Ablaufbestaetigung PutAblaufaenderung(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag, System.DateTime Ablauf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cartv.eu/con2013/ICon2013_Direkt/PutAblaufaenderung", ReplyAction="http://cartv.eu/con2013/ICon2013_Direkt/PutAblaufaenderungResponse")]
        System.Threading.Tasks.Task<MelveZo.Con2013.Ablaufbestaetigung> PutAblaufaenderungAsync(MelveZo.Con2013.Zugangsdaten Zugangsdaten, string Auftrag, System.DateTime Ablauf);
    }
}
