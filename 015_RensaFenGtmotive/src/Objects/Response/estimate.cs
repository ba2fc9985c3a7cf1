using System.Xml.Serialization;
using RensaFenGtmotive.Objects.Estimate;

namespace RensaFenGtmotive.Objects.Response
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class estimate {
    
    private estimateEstimateId estimateIdField;
    
    private estimateEstimateProfileId estimateProfileIdField;
    
    private estimateCalculated calculatedField;
    
    private string dateCreationField;
    
    private string modifyDateField;
    
    private string calculationDateField;
    
    private string rateDateField;
    
    private string stateField;
    
    private string jobReferenceField;
    
    private estimateEstimateStatus estimateStatusField;
    
    private estimateUserInfo userInfoField;
    
    private estimateUserData userDataField;
    
    private estimateVehicleInfo vehicleInfoField;
    
    private OperationType[] operationListField;
    
    private AdditionalDamagesType[] additionalDamagesListField;
    
    private estimateResult resultField;
    
    private estimateBusinessRulesResult businessRulesResultField;
    
    private estimateBehaviour behaviourField;
    
    private string lastCommitDateField;
    
    /// <remarks/>
    public estimateEstimateId estimateId {
        get {
            return this.estimateIdField;
        }
        set {
            this.estimateIdField = value;
        }
    }
    
    /// <remarks/>
    public estimateEstimateProfileId estimateProfileId {
        get {
            return this.estimateProfileIdField;
        }
        set {
            this.estimateProfileIdField = value;
        }
    }
    
    /// <remarks/>
    public estimateCalculated calculated {
        get {
            return this.calculatedField;
        }
        set {
            this.calculatedField = value;
        }
    }
    
    /// <remarks/>
    public string dateCreation {
        get {
            return this.dateCreationField;
        }
        set {
            this.dateCreationField = value;
        }
    }
    
    /// <remarks/>
    public string modifyDate {
        get {
            return this.modifyDateField;
        }
        set {
            this.modifyDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string calculationDate {
        get {
            return this.calculationDateField;
        }
        set {
            this.calculationDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string rateDate {
        get {
            return this.rateDateField;
        }
        set {
            this.rateDateField = value;
        }
    }
    
    /// <remarks/>
    public string state {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
        }
    }
    
    /// <remarks/>
    public string jobReference {
        get {
            return this.jobReferenceField;
        }
        set {
            this.jobReferenceField = value;
        }
    }
    
    /// <remarks/>
    public estimateEstimateStatus estimateStatus {
        get {
            return this.estimateStatusField;
        }
        set {
            this.estimateStatusField = value;
        }
    }
    
    /// <remarks/>
    public estimateUserInfo userInfo {
        get {
            return this.userInfoField;
        }
        set {
            this.userInfoField = value;
        }
    }
    
    /// <remarks/>
    public estimateUserData userData {
        get {
            return this.userDataField;
        }
        set {
            this.userDataField = value;
        }
    }
    
    /// <remarks/>
    public estimateVehicleInfo vehicleInfo {
        get {
            return this.vehicleInfoField;
        }
        set {
            this.vehicleInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("operation", IsNullable=false)]
    public OperationType[] operationList {
        get {
            return this.operationListField;
        }
        set {
            this.operationListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("additionaldamage", IsNullable=false)]
    public AdditionalDamagesType[] additionalDamagesList {
        get {
            return this.additionalDamagesListField;
        }
        set {
            this.additionalDamagesListField = value;
        }
    }
    
    /// <remarks/>
    public estimateResult result {
        get {
            return this.resultField;
        }
        set {
            this.resultField = value;
        }
    }
    
    /// <remarks/>
    public estimateBusinessRulesResult businessRulesResult {
        get {
            return this.businessRulesResultField;
        }
        set {
            this.businessRulesResultField = value;
        }
    }
    
    /// <remarks/>
    public estimateBehaviour behaviour {
        get {
            return this.behaviourField;
        }
        set {
            this.behaviourField = value;
        }
    }
    
    /// <remarks/>
    public string lastCommitDate {
        get {
            return this.lastCommitDateField;
        }
        set {
            this.lastCommitDateField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class estimateEstimateId {
    
    private string valueField;
    
    private bool lockedField;
    
    /// <remarks/>
    public string value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool locked {
        get {
            return this.lockedField;
        }
        set {
            this.lockedField = value;
        }
    }
}
}
