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
    public class EstimationCalculationInternal
    {
        private string stateFlagsField;

        private string reservedField;

        public string StateFlags
        {
            get { return this.stateFlagsField; }
            set { this.stateFlagsField = value; }
        }

        public string Reserved
        {
            get { return this.reservedField; }
            set { this.reservedField = value; }
        }
    }
}
