using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Response
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class estimateType
    {
        private string estimateIdField;

        private string referenceField;

        private System.DateTime dateAddedField;

        private System.DateTime dateModifiedField;

        private estimateTypeState stateField;

        private estimateTypeCalculated calculatedField;

        private string clientIdField;

        private string registrationNumberField;

        private string vinField;

        private string makeField;

        private string modelField;

        /// <remarks/>
        public string estimateId
        {
            get
            {
                return this.estimateIdField;
            }
            set
            {
                this.estimateIdField = value;
            }
        }

        /// <remarks/>
        public string reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }

        /// <remarks/>
        public System.DateTime dateAdded
        {
            get
            {
                return this.dateAddedField;
            }
            set
            {
                this.dateAddedField = value;
            }
        }

        /// <remarks/>
        public System.DateTime dateModified
        {
            get
            {
                return this.dateModifiedField;
            }
            set
            {
                this.dateModifiedField = value;
            }
        }

        /// <remarks/>
        public estimateTypeState state
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public estimateTypeCalculated calculated
        {
            get
            {
                return this.calculatedField;
            }
            set
            {
                this.calculatedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string clientId
        {
            get
            {
                return this.clientIdField;
            }
            set
            {
                this.clientIdField = value;
            }
        }

        /// <remarks/>
        public string registrationNumber
        {
            get
            {
                return this.registrationNumberField;
            }
            set
            {
                this.registrationNumberField = value;
            }
        }

        /// <remarks/>
        public string vin
        {
            get
            {
                return this.vinField;
            }
            set
            {
                this.vinField = value;
            }
        }

        /// <remarks/>
        public string make
        {
            get
            {
                return this.makeField;
            }
            set
            {
                this.makeField = value;
            }
        }

        /// <remarks/>
        public string model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }
    }
}
