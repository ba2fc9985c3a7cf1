/*
 * DAT valuation block of a check result. Every amount is held as raw element text, and each of the
 * fourteen amount fields has a matching property with a Value suffix that reparses it through
 * CartvHelper.GetDecimalValue on every read. DatEntryXml is the only text field without such a
 * view.
 */
namespace MelveZo.Objects.Response
{
    public class DatValuation
    {
        public string OriginalPrice { get; set; }
        public string OriginalPriceGross { get; set; }
        public string BasePrice { get; set; }
        public string ReferenceMileage { get; set; }
        public string MileageCorr { get; set; }
        public string InitialRegistrationCorr { get; set; }
        public string EquipmentOriginalPrice { get; set; }
        public string EquipmentPrice { get; set; }
        public string SalesPrice { get; set; }
        public string SalesPriceGross { get; set; }
        public string PurchasePrice { get; set; }
        public string PurchasePriceGross { get; set; }
        public string VatAtConstructionTime { get; set; }
        public string VatAtValuationTime { get; set; }
        /// <summary>
        /// Carried as text only; nothing in this class parses or reads it.
        /// </summary>
        public string DatEntryXml { get; set; }

        /// <summary>
        /// XmlIgnore keeps these computed views out of the XML. Serializing an instance writes only
        /// the text fields, and deserializing fills only those.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? OriginalPriceValue
        {
            get { return CartvHelper.GetDecimalValue(OriginalPrice); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? OriginalPriceGrossValue
        {
            get { return CartvHelper.GetDecimalValue(OriginalPriceGross); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? BasePriceValue
        {
            get { return CartvHelper.GetDecimalValue(BasePrice); }
        }

        /// <summary>
        /// Goes through the same decimal conversion as the price fields; nothing here treats it
        /// differently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? ReferenceMileageValue
        {
            get { return CartvHelper.GetDecimalValue(ReferenceMileage); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? MileageCorrValue
        {
            get { return CartvHelper.GetDecimalValue(MileageCorr); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? InitialRegistrationCorrValue
        {
            get { return CartvHelper.GetDecimalValue(InitialRegistrationCorr); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? EquipmentOriginalPriceValue
        {
            get { return CartvHelper.GetDecimalValue(EquipmentOriginalPrice); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? EquipmentPriceValue
        {
            get { return CartvHelper.GetDecimalValue(EquipmentPrice); }
        }

        /// <summary>
        /// Results are never cached, so a change to SalesPrice shows on the next read of
        /// SalesPriceValue. The same holds for every view in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? SalesPriceValue
        {
            get { return CartvHelper.GetDecimalValue(SalesPrice); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? SalesPriceGrossValue
        {
            get { return CartvHelper.GetDecimalValue(SalesPriceGross); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? PurchasePriceValue
        {
            get { return CartvHelper.GetDecimalValue(PurchasePrice); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? PurchasePriceGrossValue
        {
            get { return CartvHelper.GetDecimalValue(PurchasePriceGross); }
        }

        /// <summary>
        /// The two VAT fields use the same conversion, and nothing in this class applies them to
        /// any price.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? VatAtConstructionTimeValue
        {
            get { return CartvHelper.GetDecimalValue(VatAtConstructionTime); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? VatAtValuationTimeValue
        {
            get { return CartvHelper.GetDecimalValue(VatAtValuationTime); }
        }

    }
}
