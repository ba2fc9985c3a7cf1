// Written from TaskServicePortClient and ApwsServiceFactory: the answer of every operation, its
// messages and the request parameters, in the schema namespace of B2BRequest.
namespace ValtaRen.TaskService {
    using System.Xml.Serialization;
    
    /// <summary>
    /// XmlSerializer writes returnCode, message and payload in the Order given. Once one member of
    /// a class uses Order, every serialized member of that class has to carry it, which is why all
    /// three do.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
    public class B2BResponse {
        
        /// <summary>
        /// A plain int with no Specified companion, so it is always written and reads as 0 when the
        /// element is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int returnCode { get; set; }
        
        /// <summary>
        /// XmlElement on an array writes each item as a sibling message element with no wrapper
        /// around them; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("message", Order=1)]
        public B2BMessage[] message { get; set; }
        
        /// <summary>
        /// Typed as object, so callers have to check the runtime type of the value before using it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object payload { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
    public class B2BMessage {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string taskId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string caseId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string messageCode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string localizedText { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string text { get; set; }
        
        /// <summary>
        /// Written like message: one additionalInfo element per string, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", Order=5)]
        public string[] additionalInfo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
    public class B2BParameter {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string context { get; set; }
        
        /// <summary>
        /// Written only when xsltParameterSpecified is true. For example, xsltParameter true with
        /// xsltParameterSpecified false leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool xsltParameter { get; set; }
        
        /// <summary>
        /// XmlSerializer pairs this flag with xsltParameter by its name: it controls whether that
        /// element is written, and reading sets it to true when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsltParameterSpecified { get; set; }
    }
}
