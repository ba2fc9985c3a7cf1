// Answer documents of the Gtmotive estimate service (estimate tree, codeurl, error, estimateList),
// with the members that GtmotiveWebRequestsFactory and 005_LormeMex/src/Gtmotive set and read.
using RensaFenGtmotive.Objects.Estimate;

namespace RensaFenGtmotive.Objects.Response
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateEstimateProfileId {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateCalculated {
        public string id { get; set; }
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateEstimateStatus {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateUserInfo {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateUserData {
        public estimateUserDataVehicleAttributes vehicleAttributes { get; set; }
        public estimateUserDataTyres tyres { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateUserDataVehicleAttributes {
        public estimateValue registrationDate { get; set; }
        public estimateValue colour { get; set; }
        public estimateValue manufacturerPaintColourCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateUserDataTyres {
        public estimateValue frontLeftTyreSize { get; set; }
        public estimateValue frontLeftTyreMake { get; set; }
        public estimateValue frontLeftTyreWear { get; set; }
        public estimateValue frontRightTyreSize { get; set; }
        public estimateValue frontRightTyreMake { get; set; }
        public estimateValue frontRightTyreWear { get; set; }
        public estimateValue rearLeftTyreSize { get; set; }
        public estimateValue rearLeftTyreMake { get; set; }
        public estimateValue rearLeftTyreWear { get; set; }
        public estimateValue rearRightTyreSize { get; set; }
        public estimateValue rearRightTyreMake { get; set; }
        public estimateValue rearRightTyreWear { get; set; }
        public estimateValue spareTyreSize { get; set; }
        public estimateValue spareTyreMake { get; set; }
        public estimateValue spareTyreWear { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateVehicleInfo {
        public estimateValue vin { get; set; }
        public estimateValue registrationNumber { get; set; }
        public estimateVehicleInfoMake make { get; set; }
        public estimateVehicleInfoMake model { get; set; }
        public estimateVehicleInfoUseBaseModel useBaseModel { get; set; }
        public estimateVehicleInfoMake customMake { get; set; }
        public estimateVehicleInfoMake customModel { get; set; }
        public estimateVehicleInfoEquipmentList equipmentList { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class estimateVehicleInfoMake {
        public estimateValue value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateVehicleInfoUseBaseModel {
        public bool value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateVehicleInfoEquipmentList {
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public estimateVehicleInfoEquipmentListItem[] item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateVehicleInfoEquipmentListItem {
        public string family { get; set; }
        public estimateValue familyDescription { get; set; }
        public estimateValue subFamilyDescription { get; set; }
        public estimateValue description { get; set; }
        [System.Xml.Serialization.XmlAnyElementAttribute("value")]
        public System.Xml.XmlElement[] value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class estimateValue {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateResult {
        public estimateResultLabourTime labourTime { get; set; }
        public estimateResultParts parts { get; set; }
        public estimateResultPaint paint { get; set; }
        public estimateResultOthers others { get; set; }
        public decimal taxBase { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateResultParts {
        public decimal total { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class OperationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class AdditionalDamagesType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class JobType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public class TechnicityType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultUnits {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultPrice {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultParent {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultPriceByHour {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultProposedValues {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultPartPlatformProposedValues {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultFieldDiscount {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class itemResultReferenceDetails {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class codeurl {
        public string url { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class error {
        public errorErrorInfo errorInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class errorErrorInfo {
        public string code { get; set; }
        public string description { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class estimateList {
        [System.Xml.Serialization.XmlElementAttribute("estimate")]
        public estimateType[] estimate { get; set; }
    }
}
