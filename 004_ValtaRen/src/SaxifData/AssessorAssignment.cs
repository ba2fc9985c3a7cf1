/*
 * Holds one TristateTypes flag per kind of assessor assignment for XML serialisation. Each flag
 * has a ShouldSerialize method, which XmlSerializer finds by naming convention and calls before
 * writing the property. The method returns false while the flag still equals the enum's zero
 * value, so untouched flags are left out of the XML. Only flags set to a non-zero member are
 * written.
 */
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    public class AssessorAssignment
    {
        public TristateTypes Capturing { get; set; }
        /// <summary>
        /// Comparing with literal 0 compiles for any enum because zero converts to it implicitly. A
        /// new flag added to this class needs its own method with the same test, or it is always
        /// written, zero included.
        /// </summary>
        public bool ShouldSerializeCapturing() { return Capturing != 0; }
        public TristateTypes EmergencyRepairCheck { get; set; }
        public bool ShouldSerializeEmergencyRepairCheck() { return EmergencyRepairCheck != 0; }
        public TristateTypes CarValuation { get; set; }
        public bool ShouldSerializeCarValuation() { return CarValuation != 0; }
        public TristateTypes Audit { get; set; }
        public bool ShouldSerializeAudit() { return Audit != 0; }
        public TristateTypes AccidentReconstruction { get; set; }
        public bool ShouldSerializeAccidentReconstruction() { return AccidentReconstruction != 0; }
        public TristateTypes OtherInquiry { get; set; }
        public bool ShouldSerializeOtherInquiry() { return OtherInquiry != 0; }
        public TristateTypes InspectSceneOfAccident { get; set; }
        public bool ShouldSerializeInspectSceneOfAccident() { return InspectSceneOfAccident != 0; }
        public TristateTypes ReInspection { get; set; }
        public bool ShouldSerializeReInspection() { return ReInspection != 0; }
        public TristateTypes Assessment { get; set; }
        public bool ShouldSerializeAssessment() { return Assessment != 0; }
        public TristateTypes ComparisonOfInvolvedVehicles { get; set; }
        public bool ShouldSerializeComparisonOfInvolvedVehicles() { return ComparisonOfInvolvedVehicles != 0; }
        public TristateTypes OtherAssignment { get; set; }
        public bool ShouldSerializeOtherAssignment() { return OtherAssignment != 0; }
        public TristateTypes MedicalReport { get; set; }
        public bool ShouldSerializeMedicalReport() { return MedicalReport != 0; }
        public TristateTypes RegulationOfCase { get; set; }
        public bool ShouldSerializeRegulationOfCase() { return RegulationOfCase != 0; }
        public TristateTypes DamageReport { get; set; }
        public bool ShouldSerializeDamageReport() { return DamageReport != 0; }
        public TristateTypes EstimateRepairCosts { get; set; }
        /// <summary>
        /// As with the others, EstimateRepairCosts is written only when it differs from the enum's
        /// zero value.
        /// </summary>
        public bool ShouldSerializeEstimateRepairCosts() { return EstimateRepairCosts != 0; }
    }
}
