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
    public class EstimationCalculationUserPos
    {
        private string textField;

        private double priceField;

        private bool priceFieldSpecified;

        private double timeField;

        private bool timeFieldSpecified;

        private EstimationCalculationUserPosQualifier qualifierField;

        public string Text
        {
            get { return this.textField; }
            set { this.textField = value; }
        }

        public double Price
        {
            get { return this.priceField; }
            set { this.priceField = value; }
        }

        [XmlIgnore]
        public bool PriceSpecified
        {
            get { return this.priceFieldSpecified; }
            set { this.priceFieldSpecified = value; }
        }

        public double Time
        {
            get { return this.timeField; }
            set { this.timeField = value; }
        }

        [XmlIgnore]
        public bool TimeSpecified
        {
            get { return this.timeFieldSpecified; }
            set { this.timeFieldSpecified = value; }
        }

        [XmlAttribute]
        public EstimationCalculationUserPosQualifier Qualifier
        {
            get { return this.qualifierField; }
            set { this.qualifierField = value; }
        }
    }
}
