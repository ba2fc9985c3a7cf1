namespace LormeMex.Schwacke
{
    // HINWEIS: Für den generierten Code ist möglicherweise mindestens .NET Framework 4.5 oder .NET Core/Standard 2.0 erforderlich.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class EstimationCalculationPositionPartDamageDescriptionGroupElementDescription
    {
        private string groupIDField;

        private string elementIDField;

        private string groupTextField;

        private string elementTextField;

        private string extraTextField;

        public string GroupID
        {
            get
            {
                return this.groupIDField;
            }
            set
            {
                this.groupIDField = value;
            }
        }

        public string ElementID
        {
            get
            {
                return this.elementIDField;
            }
            set
            {
                this.elementIDField = value;
            }
        }

        public string GroupText
        {
            get
            {
                return this.groupTextField;
            }
            set
            {
                this.groupTextField = value;
            }
        }

        public string ElementText
        {
            get
            {
                return this.elementTextField;
            }
            set
            {
                this.elementTextField = value;
            }
        }

        public string ExtraText
        {
            get
            {
                return this.extraTextField;
            }
            set
            {
                this.extraTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class EstimationCalculationUserPos
    {
        private string textField;

        private double priceField;

        private bool priceFieldSpecified;

        private double timeField;

        private bool timeFieldSpecified;

        private EstimationCalculationUserPosQualifier qualifierField;

        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public double Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified
        {
            get
            {
                return this.priceFieldSpecified;
            }
            set
            {
                this.priceFieldSpecified = value;
            }
        }

        public double Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified
        {
            get
            {
                return this.timeFieldSpecified;
            }
            set
            {
                this.timeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EstimationCalculationUserPosQualifier Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class EstimationCalculationInternal
    {
        private string stateFlagsField;

        private string reservedField;

        public string StateFlags
        {
            get
            {
                return this.stateFlagsField;
            }
            set
            {
                this.stateFlagsField = value;
            }
        }

        public string Reserved
        {
            get
            {
                return this.reservedField;
            }
            set
            {
                this.reservedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class EstimationAttachment : AttachmentType
    {
        private EstimationAttachmentDocumentType documentTypeField;

        private bool documentTypeFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EstimationAttachmentDocumentType DocumentType
        {
            get
            {
                return this.documentTypeField;
            }
            set
            {
                this.documentTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentTypeSpecified
        {
            get
            {
                return this.documentTypeFieldSpecified;
            }
            set
            {
                this.documentTypeFieldSpecified = value;
            }
        }
    }
}
