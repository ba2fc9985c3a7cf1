using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Response
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class operationResult {
    
    private string shortNumberField;
    
    private operationResultDescription descriptionField;
    
    private operationResultActionDescription actionDescriptionField;
    
    private bool paintedField;
    
    /// <remarks/>
    public string shortNumber {
        get {
            return this.shortNumberField;
        }
        set {
            this.shortNumberField = value;
        }
    }
    
    /// <remarks/>
    public operationResultDescription description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    public operationResultActionDescription actionDescription {
        get {
            return this.actionDescriptionField;
        }
        set {
            this.actionDescriptionField = value;
        }
    }
    
    /// <remarks/>
    public bool painted {
        get {
            return this.paintedField;
        }
        set {
            this.paintedField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class operationResultDescription {
    
    private int idField;
    
    private bool idFieldSpecified;
    
    private object valueField;
    
    /// <remarks/>
    public int id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool idSpecified {
        get {
            return this.idFieldSpecified;
        }
        set {
            this.idFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public object value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class operationResultActionDescription {
    
    private string idField;
    
    private object valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public object value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
