// The request document of the Gtmotive estimate service (GtmotiveWebService posts it inside GtRequestXml),
// with the members that GtmotiveWebRequestsFactory and 005_LormeMex/src/Gtmotive set and read.
namespace RensaFenGtmotive.Objects.Request
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class request {
        public requestAutenticationData autenticationData { get; set; }
        public requestRequestInfo requestInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestAutenticationData {
        public requestAutenticationDataUserId userId { get; set; }
        public requestAutenticationDataCustomerId customerId { get; set; }
        public requestAutenticationDataGsId gsId { get; set; }
        public requestAutenticationDataGsPwd gsPwd { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestAutenticationDataUserId {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestAutenticationDataCustomerId {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestAutenticationDataGsId {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestAutenticationDataGsPwd {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfo {
        [System.Xml.Serialization.XmlElementAttribute("estimate", typeof(requestRequestInfoEstimate))]
        [System.Xml.Serialization.XmlElementAttribute("estimateList", typeof(requestRequestInfoEstimateList))]
        public object Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateList {
        public requestRequestInfoEstimateListDateAddedFrom dateAddedFrom { get; set; }
        public requestRequestInfoEstimateListDateAddedTo dateAddedTo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateListDateAddedFrom {
        public System.DateTime value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateListDateAddedTo {
        public System.DateTime value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimate {
        public requestRequestInfoEstimateOperation operation { get; set; }
        public requestRequestInfoEstimateEstimateInfo estimateInfo { get; set; }
        public requestRequestInfoEstimateBehaviour behaviour { get; set; }
        public requestRequestInfoEstimateReportType reportType { get; set; }
        public requestRequestInfoEstimateCopyEstimate copyEstimate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateOperation {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfo {
        public requestRequestInfoEstimateEstimateInfoEstimateId estimateId { get; set; }
        public requestRequestInfoEstimateEstimateInfoVehicleInfo vehicleInfo { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserData userData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoEstimateId {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoVehicleInfo {
        public requestRequestInfoEstimateEstimateInfoVehicleInfoVin vin { get; set; }
        public requestRequestInfoEstimateEstimateInfoVehicleInfoRegistrationNumber registrationNumber { get; set; }
        public requestRequestInfoEstimateEstimateInfoVehicleInfoKilometers kilometers { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoVehicleInfoVin {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoVehicleInfoRegistrationNumber {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoVehicleInfoKilometers {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserData {
        public requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributes vehicleAttributes { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList priceByHourList { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPaint paint { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributes {
        public requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesRegistrationDate registrationDate { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesAccidentDate accidentDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesRegistrationDate {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataVehicleAttributesAccidentDate {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourList {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanics mechanics { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBody body { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaint paint { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricity electricity { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrim trim { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanics {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT1 t1 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT2 t2 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT3 t3 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT1 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT2 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListMechanicsT3 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBody {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT1 t1 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT2 t2 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT3 t3 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT1 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT2 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListBodyT3 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaint {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT1 t1 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT2 t2 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT3 t3 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT1 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT2 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListPaintT3 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricity {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT1 t1 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT2 t2 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT3 t3 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT1 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT2 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListElectricityT3 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrim {
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT1 t1 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT2 t2 { get; set; }
        public requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT3 t3 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT1 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT2 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPriceByHourListTrimT3 {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPaint {
        public requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem paintSystem { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystem {
        public requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum requestRequestInfoEstimateEstimateInfoUserDataPaintPaintSystemValue {
        Standox,
        SikkensCromax,
        NovolWop,
        SprintBlu02,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateBehaviour {
        public requestRequestInfoEstimateBehaviourUseIdCar useIdCar { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateBehaviourUseIdCar {
        public bool value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateReportType {
        public string value { get; set; }
        public string typeFormat { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateCopyEstimate {
        public requestRequestInfoEstimateCopyEstimateCopyMode copyMode { get; set; }
        public requestRequestInfoEstimateCopyEstimateDestinationEstimateId destinationEstimateId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateCopyEstimateCopyMode {
        public string value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class requestRequestInfoEstimateCopyEstimateDestinationEstimateId {
        public string value { get; set; }
    }
}
