namespace RensaFen.CrashCar24Soap {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum Zustand {
        unbekannt,
        sehr_gut,
        gut,
        normal,
        mäßig,
        schlecht,
        sehr_schlecht,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public enum ZustandJaNein {
        unbekannt,
        ja,
        nein,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.crashcar24.de/schnittstelle", ConfigurationName="CrashCar24Soap.SchnittstelleSoap")]
    public interface SchnittstelleSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/ErzeugeGebote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ErzeugeGebote(CrashCar24_Export eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/ErzeugeGebote", ReplyAction="*")]
        System.Threading.Tasks.Task<string> ErzeugeGeboteAsync(CrashCar24_Export eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Import", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CrashCar24_Import_Antwort Import(CrashCar24_Import eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Import", ReplyAction="*")]
        System.Threading.Tasks.Task<CrashCar24_Import_Antwort> ImportAsync(CrashCar24_Import eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Beenden", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CrashCar24_Beenden_Antwort Beenden(CrashCar24_Beenden eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Beenden", ReplyAction="*")]
        System.Threading.Tasks.Task<CrashCar24_Beenden_Antwort> BeendenAsync(CrashCar24_Beenden eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Export", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CrashCar24_Export_Antwort Export(CrashCar24_Export eintrag);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.crashcar24.de/schnittstelle/Export", ReplyAction="*")]
        System.Threading.Tasks.Task<CrashCar24_Export_Antwort> ExportAsync(CrashCar24_Export eintrag);
    }
}
