using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LormeMex.Schwacke
{
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Estimation {
        
        private string uIDField;
        
        private EstimationGlobalSetting globalSettingField;
        
        private EstimationFileDamage fileDamageField;
        
        private EstimationContactInfo[] contactInfoField;
        
        private EstimationVehicle[] vehicleField;
        
        private string vINInformationField;
        
        private EstimationVehConfig vehConfigField;
        
        private EstimationVehTyres vehTyresField;
        
        private EstimationValuation valuationField;
        
        private EstimationCalculation calculationField;
        
        private EstimationAttachment[] attachmentField;

        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }

        public EstimationGlobalSetting GlobalSetting {
            get {
                return this.globalSettingField;
            }
            set {
                this.globalSettingField = value;
            }
        }

        public EstimationFileDamage FileDamage {
            get {
                return this.fileDamageField;
            }
            set {
                this.fileDamageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public EstimationContactInfo[] ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Vehicle")]
        public EstimationVehicle[] Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public string VINInformation {
            get {
                return this.vINInformationField;
            }
            set {
                this.vINInformationField = value;
            }
        }

        public EstimationVehConfig VehConfig {
            get {
                return this.vehConfigField;
            }
            set {
                this.vehConfigField = value;
            }
        }

        public EstimationVehTyres VehTyres {
            get {
                return this.vehTyresField;
            }
            set {
                this.vehTyresField = value;
            }
        }

        public EstimationValuation Valuation {
            get {
                return this.valuationField;
            }
            set {
                this.valuationField = value;
            }
        }

        public EstimationCalculation Calculation {
            get {
                return this.calculationField;
            }
            set {
                this.calculationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public EstimationAttachment[] Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class EstimationGlobalSetting {
        
        private EstimationGlobalSettingEtgCountryCd etgCountryCdField;
        
        private EstimationGlobalSettingEtgDbLangCd etgDbLangCdField;
        
        private EstimationGlobalSettingEtgUiLangCd etgUiLangCdField;
        
        private string xMLDocVersField;
        
        private string userGroupIDField;
        
        private string userGroupDescriptionField;

        public EstimationGlobalSettingEtgCountryCd EtgCountryCd {
            get {
                return this.etgCountryCdField;
            }
            set {
                this.etgCountryCdField = value;
            }
        }

        public EstimationGlobalSettingEtgDbLangCd EtgDbLangCd {
            get {
                return this.etgDbLangCdField;
            }
            set {
                this.etgDbLangCdField = value;
            }
        }

        public EstimationGlobalSettingEtgUiLangCd EtgUiLangCd {
            get {
                return this.etgUiLangCdField;
            }
            set {
                this.etgUiLangCdField = value;
            }
        }

        public string XMLDocVers {
            get {
                return this.xMLDocVersField;
            }
            set {
                this.xMLDocVersField = value;
            }
        }

        public string UserGroupID {
            get {
                return this.userGroupIDField;
            }
            set {
                this.userGroupIDField = value;
            }
        }

        public string UserGroupDescription {
            get {
                return this.userGroupDescriptionField;
            }
            set {
                this.userGroupDescriptionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AttachmentType {
        
        private string nameField;
        
        private string commentField;
        
        private string attachmentPurposeField;
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private AttachmentTypeType typeField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        public string AttachmentPurpose {
            get {
                return this.attachmentPurposeField;
            }
            set {
                this.attachmentPurposeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DocRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Document", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AttachmentTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }


    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PartDamageDictionaryType {
        
        private int numberOfButtonsField;
        
        private PartDamageDictionaryTypeTextGroup[] textGroupField;

        public int NumberOfButtons {
            get {
                return this.numberOfButtonsField;
            }
            set {
                this.numberOfButtonsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TextGroup")]
        public PartDamageDictionaryTypeTextGroup[] TextGroup {
            get {
                return this.textGroupField;
            }
            set {
                this.textGroupField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class PartDamageDictionaryTypeTextGroup {
        
        private string groupIDField;
        
        private string textField;
        
        private PartDamageDictionaryTypeTextGroupGroupElement[] groupElementField;
        
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GroupElement")]
        public PartDamageDictionaryTypeTextGroupGroupElement[] GroupElement {
            get {
                return this.groupElementField;
            }
            set {
                this.groupElementField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class PartDamageDictionaryTypeTextGroupGroupElement {
        
        private string elementIDField;
        
        private string textField;
        
        private PartDamageDictionaryTypeTextGroupGroupElementControl controlField;
        
        public string ElementID {
            get {
                return this.elementIDField;
            }
            set {
                this.elementIDField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public PartDamageDictionaryTypeTextGroupGroupElementControl Control {
            get {
                return this.controlField;
            }
            set {
                this.controlField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class VehPriceType {
        
        private double priceField;
        
        private string currencyField;
        
        private VehPriceTypeTax taxField;
        
        private VehPriceTypePriceType priceTypeField;
        
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public VehPriceTypeTax Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VehPriceTypePriceType PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class VehPriceTypeTax {
        
        private double itemField;

        private ItemChoiceType itemElementNameField;

        private VehPriceTypeTaxTaxType taxTypeField;

        [System.Xml.Serialization.XmlElementAttribute("TaxPercent", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("TaxValue", typeof(double))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public double Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VehPriceTypeTaxTaxType TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ContactType {
        private string fNameField;

        private string lNameField;
        
        private string mNameField;

        private string sName1Field;

        private string sName2Field;
        
        private string initialsField;
        
        private string compName1Field;
        
        private string compName2Field;
        
        private string titleField;
        
        private string jobTitleField;
        
        private string greNameField;
        
        private string profField;
        
        private string birthField;
        
        private string businessSectField;
        
        private string natField;
        
        private ContactTypeSex sexField;
        
        private string custIdField;
        
        private string vatNoField;

        public string FName {
            get {
                return this.fNameField;
            }
            set {
                this.fNameField = value;
            }
        }
        
        public string LName {
            get {
                return this.lNameField;
            }
            set {
                this.lNameField = value;
            }
        }
        
        public string MName {
            get {
                return this.mNameField;
            }
            set {
                this.mNameField = value;
            }
        }

        public string SName1 {
            get {
                return this.sName1Field;
            }
            set {
                this.sName1Field = value;
            }
        }
        
        public string SName2 {
            get {
                return this.sName2Field;
            }
            set {
                this.sName2Field = value;
            }
        }
        
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        public string CompName1 {
            get {
                return this.compName1Field;
            }
            set {
                this.compName1Field = value;
            }
        }
        
        public string CompName2 {
            get {
                return this.compName2Field;
            }
            set {
                this.compName2Field = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
            }
        }
        
        public string GreName {
            get {
                return this.greNameField;
            }
            set {
                this.greNameField = value;
            }
        }
        
        public string Prof {
            get {
                return this.profField;
            }
            set {
                this.profField = value;
            }
        }
        
        public string Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
            }
        }
        
        public string BusinessSect {
            get {
                return this.businessSectField;
            }
            set {
                this.businessSectField = value;
            }
        }
        
        public string Nat {
            get {
                return this.natField;
            }
            set {
                this.natField = value;
            }
        }
        
        public ContactTypeSex Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public string CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        public string VatNo {
            get {
                return this.vatNoField;
            }
            set {
                this.vatNoField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ContactTypeSex {
        
        private ContactTypeSexSex sexField;

        private bool sexFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ContactTypeSexSex Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SexSpecified {
            get {
                return this.sexFieldSpecified;
            }
            set {
                this.sexFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CommunicationType {
        
        private string contentField;
        
        private CommunicationTypeRole roleField;

        private bool roleFieldSpecified;
        
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommunicationTypeRole Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoleSpecified {
            get {
                return this.roleFieldSpecified;
            }
            set {
                this.roleFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddressDirectionType {
        
        private string streetField;
        
        private string streetAddField;
        
        private string streetNoField;
        
        private string zipField;
        
        private string cityField;
        
        private string regionField;
        
        private string countryField;
        
        private string coordinatesField;
        
        private string idField;
        
        private string roadTypeField;
        
        private CommunicationType[] communicationField;
        
        private AddressDirectionTypeRole roleField;
        
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string StreetAdd {
            get {
                return this.streetAddField;
            }
            set {
                this.streetAddField = value;
            }
        }
        
        public string StreetNo {
            get {
                return this.streetNoField;
            }
            set {
                this.streetNoField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
            }
        }
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string RoadType {
            get {
                return this.roadTypeField;
            }
            set {
                this.roadTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Communication")]
        public CommunicationType[] Communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddressDirectionTypeRole Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
    }
}
