using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Request
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        includeEstimate,
        
        includeImages,
        
        includeReport,
    }
}
