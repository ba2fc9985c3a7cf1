using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Forecasting
{
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesMarketValue
    {

        private decimal valueField;

        private bool lockedField;

        public decimal value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesOriginalPurchase
    {

        private decimal valueField;

        private bool lockedField;

        public decimal value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesRegistrationDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesRemainsValue
    {

        private decimal valueField;

        private bool lockedField;

        public decimal value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleState
    {

        private string valueField;

        private string codeField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlElement(DataType = "integer")]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesUpdatedPurchase
    {

        private decimal valueField;

        private bool lockedField;

        public decimal value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesFirstVisitDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesSecondVisitDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesThirdVisitDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesEntryDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesExitDate
    {

        private string valueField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamages
    {

        private forecastingUserDataVehicleAttributesVehicleDamagesGeneral generalField;

        private forecastingUserDataVehicleAttributesVehicleDamagesRoof roofField;

        private forecastingUserDataVehicleAttributesVehicleDamagesUnderside undersideField;

        private forecastingUserDataVehicleAttributesVehicleDamagesRear rearField;

        private forecastingUserDataVehicleAttributesVehicleDamagesRearLeft rearLeftField;

        private forecastingUserDataVehicleAttributesVehicleDamagesRearRight rearRightField;

        private forecastingUserDataVehicleAttributesVehicleDamagesLateralLeft lateralLeftField;

        private forecastingUserDataVehicleAttributesVehicleDamagesLateralRight lateralRightField;

        private forecastingUserDataVehicleAttributesVehicleDamagesFront frontField;

        private forecastingUserDataVehicleAttributesVehicleDamagesFrontLeft frontLeftField;

        private forecastingUserDataVehicleAttributesVehicleDamagesFrontRight frontRightField;

        public forecastingUserDataVehicleAttributesVehicleDamagesGeneral general
        {
            get
            {
                return this.generalField;
            }
            set
            {
                this.generalField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesRoof roof
        {
            get
            {
                return this.roofField;
            }
            set
            {
                this.roofField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesUnderside underside
        {
            get
            {
                return this.undersideField;
            }
            set
            {
                this.undersideField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesRear rear
        {
            get
            {
                return this.rearField;
            }
            set
            {
                this.rearField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesRearLeft rearLeft
        {
            get
            {
                return this.rearLeftField;
            }
            set
            {
                this.rearLeftField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesRearRight rearRight
        {
            get
            {
                return this.rearRightField;
            }
            set
            {
                this.rearRightField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesLateralLeft lateralLeft
        {
            get
            {
                return this.lateralLeftField;
            }
            set
            {
                this.lateralLeftField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesLateralRight lateralRight
        {
            get
            {
                return this.lateralRightField;
            }
            set
            {
                this.lateralRightField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesFront front
        {
            get
            {
                return this.frontField;
            }
            set
            {
                this.frontField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesFrontLeft frontLeft
        {
            get
            {
                return this.frontLeftField;
            }
            set
            {
                this.frontLeftField = value;
            }
        }

        public forecastingUserDataVehicleAttributesVehicleDamagesFrontRight frontRight
        {
            get
            {
                return this.frontRightField;
            }
            set
            {
                this.frontRightField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesGeneral
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesRoof
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesUnderside
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesRear
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesRearLeft
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesRearRight
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesLateralLeft
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesLateralRight
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesFront
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesFrontLeft
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesVehicleDamagesFrontRight
    {

        private bool valueField;

        private bool lockedField;

        public bool value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesColour
    {

        private string valueField;

        private string codeField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlElement(DataType = "integer")]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesManufacturerPaintColourCode
    {

        private string valueField;

        private bool lockedField;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesTotalLoss
    {

        private string valueField;

        private string codeField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlElement(DataType = "integer")]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesDangerousnessCriteria
    {

        private forecastingUserDataVehicleAttributesDangerousnessCriteriaCriteria[] criteriaListField;

        private bool lockedField;

        private bool lockedFieldSpecified;

        [XmlArrayItem("criteria", IsNullable = false)]
        public forecastingUserDataVehicleAttributesDangerousnessCriteriaCriteria[] criteriaList
        {
            get
            {
                return this.criteriaListField;
            }
            set
            {
                this.criteriaListField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlIgnore]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesDangerousnessCriteriaCriteria
    {

        private int idField;

        private string descriptionField;

        private bool lockedField;

        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesEconomicallyReparable
    {

        private forecastingUserDataVehicleAttributesEconomicallyReparableValue valueField;

        private bool lockedField;

        public forecastingUserDataVehicleAttributesEconomicallyReparableValue value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesEconomicallyReparableValue
    {

        private string idField;

        private string valueField;

        [XmlElement(DataType = "integer")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesTechnicallyReparable
    {

        private forecastingUserDataVehicleAttributesTechnicallyReparableValue valueField;

        private bool lockedField;

        public forecastingUserDataVehicleAttributesTechnicallyReparableValue value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute]
        public bool locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true)]
    public class forecastingUserDataVehicleAttributesTechnicallyReparableValue
    {

        private string idField;

        private string valueField;

        [XmlElement(DataType = "integer")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
