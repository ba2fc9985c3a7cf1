using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace LormeMex.Schwacke
{
    [GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class EstimationAttachment : AttachmentType
    {
        private EstimationAttachmentDocumentType documentTypeField;

        private bool documentTypeFieldSpecified;

        [XmlAttribute]
        public EstimationAttachmentDocumentType DocumentType
        {
            get { return this.documentTypeField; }
            set { this.documentTypeField = value; }
        }

        [XmlIgnore]
        public bool DocumentTypeSpecified
        {
            get { return this.documentTypeFieldSpecified; }
            set { this.documentTypeFieldSpecified = value; }
        }
    }
}
