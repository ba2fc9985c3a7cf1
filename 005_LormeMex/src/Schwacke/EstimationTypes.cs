/*
 * Gives XmlSerializer concrete types for every type the estimation classes reference, so
 * serializers for those classes can be built. Empty classes serialize as empty elements. Each
 * single-member enum accepts only the text "1", and XmlSerializer throws on any other value in the
 * XML.
 */
using System.Xml.Serialization;

// Types of the ERE estimation XML (Estimation) that the classes of this folder name but no file
// holds. The code reads none of their members: the classes stand empty; an enum holds the values
// the code names, the element names of its choice, or the code value "1" (XmlSerializer needs one).
namespace LormeMex.Schwacke
{
    /// <summary>
    /// AnonymousType keeps the class from becoming a named schema type; it serializes as the
    /// content of whichever element uses it.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class EstimationFileDamage { }

    [XmlType(AnonymousType = true)]
    public class EstimationContactInfo { }

    [XmlType(AnonymousType = true)]
    public class EstimationVehicle { }

    [XmlType(AnonymousType = true)]
    public class EstimationVehConfig { }

    [XmlType(AnonymousType = true)]
    public class EstimationVehTyres { }

    /// <summary>
    /// Without XmlType it serializes under its own type name.
    /// </summary>
    public class StateType { }

    /// <summary>
    /// Choice enums for XmlChoiceIdentifier: each member name must equal an element name of the
    /// choice. IncludeInSchema = false keeps the enum out of the schema.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType1 { DocRef, Document }

    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType { TaxPercent, TaxValue }

    /// <summary>
    /// With no XmlEnum the value is written as the text PDF.
    /// </summary>
    public enum AttachmentTypeType { PDF }

    /// <summary>
    /// Item1 reads and writes as "1".
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum EstimationGlobalSettingEtgCountryCd { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationGlobalSettingEtgDbLangCd { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationGlobalSettingEtgUiLangCd { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum PartDamageDictionaryTypeTextGroupGroupElementControl { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum VehPriceTypePriceType { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum VehPriceTypeTaxTaxType { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum ContactTypeSexSex { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum CommunicationTypeRole { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum AddressDirectionTypeRole { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationAttachmentDocumentType { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationCriteriaAttr { [XmlEnum("1")] Item1 }

    /// <summary>
    /// Follows the same "1"-only pattern as the enums above.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationRateOtherDisposalCostSpecifier { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationUserPosQualifier { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationPositionPositionType { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationPositionCriteriaAttr { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationPositionPosType { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationPositionPriceBase { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationPositionRepairKind { [XmlEnum("1")] Item1 }

    [XmlType(AnonymousType = true)]
    public enum EstimationValuationFunction { [XmlEnum("1")] Item1 }

    /// <summary>
    /// The last of the single-value code enums.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum EstimationCalculationFunction { [XmlEnum("1")] Item1 }
}
