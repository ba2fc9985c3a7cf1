using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using CpWebserviceBasis;

namespace RensaFen.DatWebService
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
public class MarketplacePreparation : object, System.ComponentModel.INotifyPropertyChanged
{
    private CpWebserviceBasis.fieldString vehicleNumberField;

    private CpWebserviceBasis.fieldBoolean exportFlagField;

    private CpWebserviceBasis.fieldString marketplaceVehicleTypeField;

    private string[] marketplaceAreaListField;

    private string[] marketplaceManufacturerListField;

    private string[] marketplaceModelGroupListField;

    private string[] marketplaceModelListField;

    private string[] marketplaceVehicleSectionListField;

    private string[] marketplaceTypeLineListField;

    private string[] marketplaceFuelConsumptionDataListField;

    private string[] marketplaceFuelAccordingEnVkVListField;

    private CpWebserviceBasis.fieldString marketplaceFuelAccordingEnVkVCustField;

    private string[] marketplaceColorInteriorFittingsListField;

    private CpWebserviceBasis.fieldString generalInspectionField;

    private CpWebserviceBasis.fieldBoolean generalInspectionNewFlagField;

    private CpWebserviceBasis.fieldBoolean withFullServiceHistoryFlagField;

    private string[] marketplaceAccidentalDamageListField;

    private CpWebserviceBasis.fieldString descriptionAccidentalDamageField;

    private CpWebserviceBasis.fieldBoolean dealerCarFlagField;

    private CpWebserviceBasis.fieldBoolean nonSmokerCarFlagField;

    private CpWebserviceBasis.fieldString marketplaceProductionCountryVersionField;

    private CpWebserviceBasis.fieldString periodOfDeliveryField;

    private string[] periodOfDeliverySpecificListField;

    private CpWebserviceBasis.fieldDate plannedDeliveryDateCustomerField;

    private CpWebserviceBasis.fieldBoolean taxiFlagField;

    private CpWebserviceBasis.fieldBoolean e10SuitableFlagField;

    private CpWebserviceBasis.fieldBoolean biodieselSuitableFlagField;

    private CpWebserviceBasis.fieldBoolean vegetableOilSuitableFlagField;

    private CpWebserviceBasis.fieldBoolean accessiblyDesignedFlagField;

    private string[] marketplaceWarrantyListField;

    private CpWebserviceBasis.fieldString equipmentFormatField;

    private CpWebserviceBasis.fieldString equipmentSortingField;

    private MarketplacePreparationMarketplaceEquipmentGroupList marketplaceEquipmentGroupListField;

    private EquipmentGroupItem[] marketplaceEquipmentGroupListNField;

    private CpWebserviceBasis.fieldString introductionTextField;

    private CpWebserviceBasis.fieldString finalTextField;

    private CpWebserviceBasis.fieldString mPConfigIntroTextField;

    private CpWebserviceBasis.fieldString mPConfigFinalTextField;

    private TextItem[] mPConfigIntroTextListField;

    private TextItem[] mPConfigFinalTextListField;

    private FeatureList[] advertisementFeaturesField;

    private MarketplaceEquipmentFlag[] marketplaceEquipmentFlagListField;

    private string[] qualityLabelsListField;

    private MpEquipmentFlagAttributesEntries[] mpEquipmentFlagAttributesDataField;

    private EnVKVAdditionals enVKVAdditionalsField;

    /// <remarks/>
    public CpWebserviceBasis.fieldString VehicleNumber
    {
        get
        {
            return this.vehicleNumberField;
        }
        set
        {
            this.vehicleNumberField = value;
            this.RaisePropertyChanged("VehicleNumber");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean ExportFlag
    {
        get
        {
            return this.exportFlagField;
        }
        set
        {
            this.exportFlagField = value;
            this.RaisePropertyChanged("ExportFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString MarketplaceVehicleType
    {
        get
        {
            return this.marketplaceVehicleTypeField;
        }
        set
        {
            this.marketplaceVehicleTypeField = value;
            this.RaisePropertyChanged("MarketplaceVehicleType");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("AreaItem", IsNullable = false)]
    public string[] MarketplaceAreaList
    {
        get
        {
            return this.marketplaceAreaListField;
        }
        set
        {
            this.marketplaceAreaListField = value;
            this.RaisePropertyChanged("MarketplaceAreaList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ManufacturerItem", IsNullable = false)]
    public string[] MarketplaceManufacturerList
    {
        get
        {
            return this.marketplaceManufacturerListField;
        }
        set
        {
            this.marketplaceManufacturerListField = value;
            this.RaisePropertyChanged("MarketplaceManufacturerList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ModelGroupItem", IsNullable = false)]
    public string[] MarketplaceModelGroupList
    {
        get
        {
            return this.marketplaceModelGroupListField;
        }
        set
        {
            this.marketplaceModelGroupListField = value;
            this.RaisePropertyChanged("MarketplaceModelGroupList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ModelItem", IsNullable = false)]
    public string[] MarketplaceModelList
    {
        get
        {
            return this.marketplaceModelListField;
        }
        set
        {
            this.marketplaceModelListField = value;
            this.RaisePropertyChanged("MarketplaceModelList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("VehicleSelectionItem", IsNullable = false)]
    public string[] MarketplaceVehicleSectionList
    {
        get
        {
            return this.marketplaceVehicleSectionListField;
        }
        set
        {
            this.marketplaceVehicleSectionListField = value;
            this.RaisePropertyChanged("MarketplaceVehicleSectionList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TypeLineItem", IsNullable = false)]
    public string[] MarketplaceTypeLineList
    {
        get
        {
            return this.marketplaceTypeLineListField;
        }
        set
        {
            this.marketplaceTypeLineListField = value;
            this.RaisePropertyChanged("MarketplaceTypeLineList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FuelConsumptionDataItem", IsNullable = false)]
    public string[] MarketplaceFuelConsumptionDataList
    {
        get
        {
            return this.marketplaceFuelConsumptionDataListField;
        }
        set
        {
            this.marketplaceFuelConsumptionDataListField = value;
            this.RaisePropertyChanged("MarketplaceFuelConsumptionDataList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FuelAccordingEnVkVItem", IsNullable = false)]
    public string[] MarketplaceFuelAccordingEnVkVList
    {
        get
        {
            return this.marketplaceFuelAccordingEnVkVListField;
        }
        set
        {
            this.marketplaceFuelAccordingEnVkVListField = value;
            this.RaisePropertyChanged("MarketplaceFuelAccordingEnVkVList");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString MarketplaceFuelAccordingEnVkVCust
    {
        get
        {
            return this.marketplaceFuelAccordingEnVkVCustField;
        }
        set
        {
            this.marketplaceFuelAccordingEnVkVCustField = value;
            this.RaisePropertyChanged("MarketplaceFuelAccordingEnVkVCust");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ColorInteriorFittingsItem", IsNullable = false)]
    public string[] MarketplaceColorInteriorFittingsList
    {
        get
        {
            return this.marketplaceColorInteriorFittingsListField;
        }
        set
        {
            this.marketplaceColorInteriorFittingsListField = value;
            this.RaisePropertyChanged("MarketplaceColorInteriorFittingsList");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString GeneralInspection
    {
        get
        {
            return this.generalInspectionField;
        }
        set
        {
            this.generalInspectionField = value;
            this.RaisePropertyChanged("GeneralInspection");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean GeneralInspectionNewFlag
    {
        get
        {
            return this.generalInspectionNewFlagField;
        }
        set
        {
            this.generalInspectionNewFlagField = value;
            this.RaisePropertyChanged("GeneralInspectionNewFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean WithFullServiceHistoryFlag
    {
        get
        {
            return this.withFullServiceHistoryFlagField;
        }
        set
        {
            this.withFullServiceHistoryFlagField = value;
            this.RaisePropertyChanged("WithFullServiceHistoryFlag");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("AccidentalDamageItem", IsNullable = false)]
    public string[] MarketplaceAccidentalDamageList
    {
        get
        {
            return this.marketplaceAccidentalDamageListField;
        }
        set
        {
            this.marketplaceAccidentalDamageListField = value;
            this.RaisePropertyChanged("MarketplaceAccidentalDamageList");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString DescriptionAccidentalDamage
    {
        get
        {
            return this.descriptionAccidentalDamageField;
        }
        set
        {
            this.descriptionAccidentalDamageField = value;
            this.RaisePropertyChanged("DescriptionAccidentalDamage");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean DealerCarFlag
    {
        get
        {
            return this.dealerCarFlagField;
        }
        set
        {
            this.dealerCarFlagField = value;
            this.RaisePropertyChanged("DealerCarFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean NonSmokerCarFlag
    {
        get
        {
            return this.nonSmokerCarFlagField;
        }
        set
        {
            this.nonSmokerCarFlagField = value;
            this.RaisePropertyChanged("NonSmokerCarFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString MarketplaceProductionCountryVersion
    {
        get
        {
            return this.marketplaceProductionCountryVersionField;
        }
        set
        {
            this.marketplaceProductionCountryVersionField = value;
            this.RaisePropertyChanged("MarketplaceProductionCountryVersion");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString PeriodOfDelivery
    {
        get
        {
            return this.periodOfDeliveryField;
        }
        set
        {
            this.periodOfDeliveryField = value;
            this.RaisePropertyChanged("PeriodOfDelivery");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PeriodOfDeliveryItem", IsNullable = false)]
    public string[] PeriodOfDeliverySpecificList
    {
        get
        {
            return this.periodOfDeliverySpecificListField;
        }
        set
        {
            this.periodOfDeliverySpecificListField = value;
            this.RaisePropertyChanged("PeriodOfDeliverySpecificList");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldDate PlannedDeliveryDateCustomer
    {
        get
        {
            return this.plannedDeliveryDateCustomerField;
        }
        set
        {
            this.plannedDeliveryDateCustomerField = value;
            this.RaisePropertyChanged("PlannedDeliveryDateCustomer");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean TaxiFlag
    {
        get
        {
            return this.taxiFlagField;
        }
        set
        {
            this.taxiFlagField = value;
            this.RaisePropertyChanged("TaxiFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean E10SuitableFlag
    {
        get
        {
            return this.e10SuitableFlagField;
        }
        set
        {
            this.e10SuitableFlagField = value;
            this.RaisePropertyChanged("E10SuitableFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean BiodieselSuitableFlag
    {
        get
        {
            return this.biodieselSuitableFlagField;
        }
        set
        {
            this.biodieselSuitableFlagField = value;
            this.RaisePropertyChanged("BiodieselSuitableFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean VegetableOilSuitableFlag
    {
        get
        {
            return this.vegetableOilSuitableFlagField;
        }
        set
        {
            this.vegetableOilSuitableFlagField = value;
            this.RaisePropertyChanged("VegetableOilSuitableFlag");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldBoolean AccessiblyDesignedFlag
    {
        get
        {
            return this.accessiblyDesignedFlagField;
        }
        set
        {
            this.accessiblyDesignedFlagField = value;
            this.RaisePropertyChanged("AccessiblyDesignedFlag");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("WarrantyItem", IsNullable = false)]
    public string[] MarketplaceWarrantyList
    {
        get
        {
            return this.marketplaceWarrantyListField;
        }
        set
        {
            this.marketplaceWarrantyListField = value;
            this.RaisePropertyChanged("MarketplaceWarrantyList");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString EquipmentFormat
    {
        get
        {
            return this.equipmentFormatField;
        }
        set
        {
            this.equipmentFormatField = value;
            this.RaisePropertyChanged("EquipmentFormat");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString EquipmentSorting
    {
        get
        {
            return this.equipmentSortingField;
        }
        set
        {
            this.equipmentSortingField = value;
            this.RaisePropertyChanged("EquipmentSorting");
        }
    }

    /// <remarks/>
    public MarketplacePreparationMarketplaceEquipmentGroupList MarketplaceEquipmentGroupList
    {
        get
        {
            return this.marketplaceEquipmentGroupListField;
        }
        set
        {
            this.marketplaceEquipmentGroupListField = value;
            this.RaisePropertyChanged("MarketplaceEquipmentGroupList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentGroupItem", IsNullable = false)]
    public EquipmentGroupItem[] MarketplaceEquipmentGroupListN
    {
        get
        {
            return this.marketplaceEquipmentGroupListNField;
        }
        set
        {
            this.marketplaceEquipmentGroupListNField = value;
            this.RaisePropertyChanged("MarketplaceEquipmentGroupListN");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString IntroductionText
    {
        get
        {
            return this.introductionTextField;
        }
        set
        {
            this.introductionTextField = value;
            this.RaisePropertyChanged("IntroductionText");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString FinalText
    {
        get
        {
            return this.finalTextField;
        }
        set
        {
            this.finalTextField = value;
            this.RaisePropertyChanged("FinalText");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString MPConfigIntroText
    {
        get
        {
            return this.mPConfigIntroTextField;
        }
        set
        {
            this.mPConfigIntroTextField = value;
            this.RaisePropertyChanged("MPConfigIntroText");
        }
    }

    /// <remarks/>
    public CpWebserviceBasis.fieldString MPConfigFinalText
    {
        get
        {
            return this.mPConfigFinalTextField;
        }
        set
        {
            this.mPConfigFinalTextField = value;
            this.RaisePropertyChanged("MPConfigFinalText");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TextItem", IsNullable = false)]
    public TextItem[] MPConfigIntroTextList
    {
        get
        {
            return this.mPConfigIntroTextListField;
        }
        set
        {
            this.mPConfigIntroTextListField = value;
            this.RaisePropertyChanged("MPConfigIntroTextList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TextItem", IsNullable = false)]
    public TextItem[] MPConfigFinalTextList
    {
        get
        {
            return this.mPConfigFinalTextListField;
        }
        set
        {
            this.mPConfigFinalTextListField = value;
            this.RaisePropertyChanged("MPConfigFinalTextList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FeatureList", IsNullable = false)]
    public FeatureList[] AdvertisementFeatures
    {
        get
        {
            return this.advertisementFeaturesField;
        }
        set
        {
            this.advertisementFeaturesField = value;
            this.RaisePropertyChanged("AdvertisementFeatures");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("MarketplaceEquipmentFlag", IsNullable = false)]
    public MarketplaceEquipmentFlag[] MarketplaceEquipmentFlagList
    {
        get
        {
            return this.marketplaceEquipmentFlagListField;
        }
        set
        {
            this.marketplaceEquipmentFlagListField = value;
            this.RaisePropertyChanged("MarketplaceEquipmentFlagList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("QualityLabel", IsNullable = false)]
    public string[] QualityLabelsList
    {
        get
        {
            return this.qualityLabelsListField;
        }
        set
        {
            this.qualityLabelsListField = value;
            this.RaisePropertyChanged("QualityLabelsList");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("MpEquipmentFlagAttributesEntries", IsNullable = false)]
    public MpEquipmentFlagAttributesEntries[] MpEquipmentFlagAttributesData
    {
        get
        {
            return this.mpEquipmentFlagAttributesDataField;
        }
        set
        {
            this.mpEquipmentFlagAttributesDataField = value;
            this.RaisePropertyChanged("MpEquipmentFlagAttributesData");
        }
    }

    /// <remarks/>
    public EnVKVAdditionals EnVKVAdditionals
    {
        get
        {
            return this.enVKVAdditionalsField;
        }
        set
        {
            this.enVKVAdditionalsField = value;
            this.RaisePropertyChanged("EnVKVAdditionals");
        }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class MarketplacePreparationMarketplaceEquipmentGroupList : object, System.ComponentModel.INotifyPropertyChanged {
    
    private EquipmentGroupItem equipmentGroupItemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EquipmentGroupItem EquipmentGroupItem {
        get {
            return this.equipmentGroupItemField;
        }
        set {
            this.equipmentGroupItemField = value;
            this.RaisePropertyChanged("EquipmentGroupItem");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class EquipmentGroupItem : object, System.ComponentModel.INotifyPropertyChanged {
    
    private CpWebserviceBasis.fieldInteger masterDataGroupIdField;
    
    private CpWebserviceBasis.fieldString groupDescriptionField;
    
    private EquipmentList equipmentListField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CpWebserviceBasis.fieldInteger MasterDataGroupId {
        get {
            return this.masterDataGroupIdField;
        }
        set {
            this.masterDataGroupIdField = value;
            this.RaisePropertyChanged("MasterDataGroupId");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CpWebserviceBasis.fieldString GroupDescription {
        get {
            return this.groupDescriptionField;
        }
        set {
            this.groupDescriptionField = value;
            this.RaisePropertyChanged("GroupDescription");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public EquipmentList EquipmentList {
        get {
            return this.equipmentListField;
        }
        set {
            this.equipmentListField = value;
            this.RaisePropertyChanged("EquipmentList");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class EquipmentList : object, System.ComponentModel.INotifyPropertyChanged {
    
    private EquipmentItem[] equipmentItemField;
    
    private EquipmentItemN[] equipmentItemNField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EquipmentItem", Order=0)]
    public EquipmentItem[] EquipmentItem {
        get {
            return this.equipmentItemField;
        }
        set {
            this.equipmentItemField = value;
            this.RaisePropertyChanged("EquipmentItem");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EquipmentItemN", Order=1)]
    public EquipmentItemN[] EquipmentItemN {
        get {
            return this.equipmentItemNField;
        }
        set {
            this.equipmentItemNField = value;
            this.RaisePropertyChanged("EquipmentItemN");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class EquipmentItem : object, System.ComponentModel.INotifyPropertyChanged {
    
    private CpWebserviceBasis.fieldString equipmentIdField;
    
    private CpWebserviceBasis.fieldInteger equipmentDescriptionField;
    
    private CpWebserviceBasis.fieldInteger equipmentOrderNumberField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CpWebserviceBasis.fieldString EquipmentId {
        get {
            return this.equipmentIdField;
        }
        set {
            this.equipmentIdField = value;
            this.RaisePropertyChanged("EquipmentId");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CpWebserviceBasis.fieldInteger EquipmentDescription {
        get {
            return this.equipmentDescriptionField;
        }
        set {
            this.equipmentDescriptionField = value;
            this.RaisePropertyChanged("EquipmentDescription");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public CpWebserviceBasis.fieldInteger EquipmentOrderNumber {
        get {
            return this.equipmentOrderNumberField;
        }
        set {
            this.equipmentOrderNumberField = value;
            this.RaisePropertyChanged("EquipmentOrderNumber");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class EquipmentItemN : object, System.ComponentModel.INotifyPropertyChanged {
    
    private CpWebserviceBasis.fieldInteger equipmentIdField;
    
    private CpWebserviceBasis.fieldString equipmentDescriptionField;
    
    private CpWebserviceBasis.fieldInteger equipmentOrderNumberField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CpWebserviceBasis.fieldInteger EquipmentId {
        get {
            return this.equipmentIdField;
        }
        set {
            this.equipmentIdField = value;
            this.RaisePropertyChanged("EquipmentId");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CpWebserviceBasis.fieldString EquipmentDescription {
        get {
            return this.equipmentDescriptionField;
        }
        set {
            this.equipmentDescriptionField = value;
            this.RaisePropertyChanged("EquipmentDescription");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public CpWebserviceBasis.fieldInteger EquipmentOrderNumber {
        get {
            return this.equipmentOrderNumberField;
        }
        set {
            this.equipmentOrderNumberField = value;
            this.RaisePropertyChanged("EquipmentOrderNumber");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class TextItem : object, System.ComponentModel.INotifyPropertyChanged {
    
    private CpWebserviceBasis.fieldString keyField;
    
    private CpWebserviceBasis.fieldString textField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CpWebserviceBasis.fieldString Key {
        get {
            return this.keyField;
        }
        set {
            this.keyField = value;
            this.RaisePropertyChanged("Key");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CpWebserviceBasis.fieldString Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
            this.RaisePropertyChanged("Text");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
public class FeatureList : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string featureNameField;
    
    private TargetMarketplaceFeatureItem[] targetMarketplaceFeatureItemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string FeatureName {
        get {
            return this.featureNameField;
        }
        set {
            this.featureNameField = value;
            this.RaisePropertyChanged("FeatureName");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TargetMarketplaceFeatureItem", Order=1)]
    public TargetMarketplaceFeatureItem[] TargetMarketplaceFeatureItem {
        get {
            return this.targetMarketplaceFeatureItemField;
        }
        set {
            this.targetMarketplaceFeatureItemField = value;
            this.RaisePropertyChanged("TargetMarketplaceFeatureItem");
        }
    }
    
    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
public class TargetMarketplaceFeatureItem : object, System.ComponentModel.INotifyPropertyChanged
{
    private CpWebserviceBasis.fieldString tMNameField;

    private string tMTypeField;

    private bool tMCheckboxField;

    private bool tMCheckboxFieldSpecified;

    private System.DateTime tMFromDateField;

    private bool tMFromDateFieldSpecified;

    private System.DateTime tMToDateField;

    private bool tMToDateFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public CpWebserviceBasis.fieldString TMName
    {
        get
        {
            return this.tMNameField;
        }
        set
        {
            this.tMNameField = value;
            this.RaisePropertyChanged("TMName");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string TMType
    {
        get
        {
            return this.tMTypeField;
        }
        set
        {
            this.tMTypeField = value;
            this.RaisePropertyChanged("TMType");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public bool TMCheckbox
    {
        get
        {
            return this.tMCheckboxField;
        }
        set
        {
            this.tMCheckboxField = value;
            this.RaisePropertyChanged("TMCheckbox");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TMCheckboxSpecified
    {
        get
        {
            return this.tMCheckboxFieldSpecified;
        }
        set
        {
            this.tMCheckboxFieldSpecified = value;
            this.RaisePropertyChanged("TMCheckboxSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
    public System.DateTime TMFromDate
    {
        get
        {
            return this.tMFromDateField;
        }
        set
        {
            this.tMFromDateField = value;
            this.RaisePropertyChanged("TMFromDate");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TMFromDateSpecified
    {
        get
        {
            return this.tMFromDateFieldSpecified;
        }
        set
        {
            this.tMFromDateFieldSpecified = value;
            this.RaisePropertyChanged("TMFromDateSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
    public System.DateTime TMToDate
    {
        get
        {
            return this.tMToDateField;
        }
        set
        {
            this.tMToDateField = value;
            this.RaisePropertyChanged("TMToDate");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TMToDateSpecified
    {
        get
        {
            return this.tMToDateFieldSpecified;
        }
        set
        {
            this.tMToDateFieldSpecified = value;
            this.RaisePropertyChanged("TMToDateSpecified");
        }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
public class MarketplaceEquipmentFlag : object, System.ComponentModel.INotifyPropertyChanged
{
    private bool mobileField;

    private bool mobileFieldSpecified;

    private bool autoscout24Field;

    private bool autoscout24FieldSpecified;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool mobile
    {
        get
        {
            return this.mobileField;
        }
        set
        {
            this.mobileField = value;
            this.RaisePropertyChanged("mobile");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool mobileSpecified
    {
        get
        {
            return this.mobileFieldSpecified;
        }
        set
        {
            this.mobileFieldSpecified = value;
            this.RaisePropertyChanged("mobileSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool autoscout24
    {
        get
        {
            return this.autoscout24Field;
        }
        set
        {
            this.autoscout24Field = value;
            this.RaisePropertyChanged("autoscout24");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool autoscout24Specified
    {
        get
        {
            return this.autoscout24FieldSpecified;
        }
        set
        {
            this.autoscout24FieldSpecified = value;
            this.RaisePropertyChanged("autoscout24Specified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

}
