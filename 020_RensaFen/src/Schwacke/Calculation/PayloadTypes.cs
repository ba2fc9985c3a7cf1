// Payload types of the SchwackeNet calculation service, with the members its callers use
// (005_LormeMex/src/Schwacke); the rest of the schema is not needed by this program. XmlSerializer
// needs one value at least in each enum: where the code names none, the enum has the value "1" only.
namespace RensaFen.Schwacke.Calculation {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class HourlyRate {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public System.Nullable<int> id { get; set; }
        [XmlIgnoreAttribute()]
        public bool idSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string desc { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=2)]
        public float bodywork { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=3)]
        public float mechanic { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=4)]
        public float electrician { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=5)]
        public float saddler { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=6)]
        public float ding_repair { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=7)]
        public float painter { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=8)]
        public float extra_work { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=9)]
        public int time_unit { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=10)]
        public float discount_material { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=11)]
        public float discount_material_paint { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=12)]
        public float discount_work { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=13)]
        public float discount_work_paint { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleIn {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public int WE_Number { get; set; }
        [XmlIgnoreAttribute()]
        public bool WE_NumberSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<int> SchwackeCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool SchwackeCodeSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string HSN { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string TSN { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public System.Nullable<int> Mileage { get; set; }
        [XmlIgnoreAttribute()]
        public bool MileageSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=5)]
        public int RegistrationDay { get; set; }
        [XmlIgnoreAttribute()]
        public bool RegistrationDaySpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=6)]
        public int RegistrationMonth { get; set; }
        [XmlIgnoreAttribute()]
        public bool RegistrationMonthSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=7)]
        public int RegistrationYear { get; set; }
        [XmlIgnoreAttribute()]
        public bool RegistrationYearSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=8)]
        public int ConstructionMonth { get; set; }
        [XmlIgnoreAttribute()]
        public bool ConstructionMonthSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=9)]
        public int ConstructionYear { get; set; }
        [XmlIgnoreAttribute()]
        public bool ConstructionYearSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=10)]
        public int Owner_Number { get; set; }
        [XmlIgnoreAttribute()]
        public bool Owner_NumberSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="date", Order=11)]
        public System.DateTime General_Inspection { get; set; }
        [XmlIgnoreAttribute()]
        public bool General_InspectionSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="date", Order=12)]
        public System.DateTime Exhaust_Inspection { get; set; }
        [XmlIgnoreAttribute()]
        public bool Exhaust_InspectionSpecified { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=13)]
        public string Ident_Number { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=14)]
        public string Licence_Number { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class KernelOut {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public float RetailPrice { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=1)]
        public float TradeInPrice { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleFuel {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string Fuel_Type { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=1)]
        public float ECE_In { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=2)]
        public float ECE_Out { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=3)]
        public float ECE_All { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=4)]
        public float ECE_CO2 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class SerialEquipment {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string Desc_Short { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string Desc_Long { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class OptionalEquipment {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string Desc_Short { get; set; }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string Desc_Long { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class SpecialEquipment {
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string Desc { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class Customer {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class Address {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class Title {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleUpdate {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleFilterList {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleFilterResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleValuationQueueOut {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class WebmonitorSettingsType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class PdfTemplate {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleFuelWLTP {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleFuelWLTPElectro {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class EssentialAggregate {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class Aggregate {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class FzgCalcSumm {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum LossOfUseClass {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        J,
        K,
        L,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum VehicleSearchModul {
        [XmlEnumAttribute("1")]
        Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum VehicleTypeCode {
        [XmlEnumAttribute("1")]
        Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum PaintColourCode {
        [XmlEnumAttribute("1")]
        Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum PaintColourLightness {
        [XmlEnumAttribute("1")]
        Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum PaintColourType {
        [XmlEnumAttribute("1")]
        Item1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public enum taxation {
        [XmlEnumAttribute("1")]
        Item1,
    }
}
