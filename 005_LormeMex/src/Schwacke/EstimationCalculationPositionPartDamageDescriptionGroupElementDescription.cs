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
    public class EstimationCalculationPositionPartDamageDescriptionGroupElementDescription
    {
        private string groupIDField;

        private string elementIDField;

        private string groupTextField;

        private string elementTextField;

        private string extraTextField;

        public string GroupID
        {
            get { return this.groupIDField; }
            set { this.groupIDField = value; }
        }

        public string ElementID
        {
            get { return this.elementIDField; }
            set { this.elementIDField = value; }
        }

        public string GroupText
        {
            get { return this.groupTextField; }
            set { this.groupTextField = value; }
        }

        public string ElementText
        {
            get { return this.elementTextField; }
            set { this.elementTextField = value; }
        }

        public string ExtraText
        {
            get { return this.extraTextField; }
            set { this.extraTextField = value; }
        }
    }
}
