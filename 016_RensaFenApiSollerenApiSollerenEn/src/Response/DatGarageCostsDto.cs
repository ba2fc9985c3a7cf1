/*
 * Carries one garage cost record and turns it into patch text: a description, three numbered
 * mechanic, electric and body cost values, lacquer values, surcharges, shipment costs and an
 * address id. ToPatchList yields one operation per scalar field under a given parent path, with no
 * filtering. ToPatchValueString instead writes only the fields that hold a value, as one "{...},"
 * object. Neither method writes the Address object, only AddressId, so the nested address itself
 * never reaches the patch text.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Has no base class and no CompareTo, so this type offers no equality check of its own.
    /// </summary>
    public class DatGarageCostsDto
    {
        public string Description { get; set; }
        /// <summary>
        /// Nullable so that unset and zero stay distinct: ToPatchValueString skips null but still
        /// writes 0.
        /// </summary>
        public decimal? MechanicCosts1 { get; set; }
        public decimal? MechanicCosts2 { get; set; }
        public decimal? MechanicCosts3 { get; set; }
        public decimal? ElectricCosts1 { get; set; }
        public decimal? ElectricCosts2 { get; set; }
        public decimal? ElectricCosts3 { get; set; }
        public decimal? BodyCosts1 { get; set; }
        public decimal? BodyCosts2 { get; set; }
        public decimal? BodyCosts3 { get; set; }
        public decimal? Lacquer { get; set; }
        public decimal? LacquerFree { get; set; }
        public decimal? LackManufacturerSystem { get; set; }
        public decimal? LackAzt { get; set; }
        /// <summary>
        /// A nullable flag: false is still written by ToPatchValueString because HasValue is true;
        /// only null is left out.
        /// </summary>
        public bool? IsWageInclusiveMaterial { get; set; }
        public decimal? MaterialLackSurcharge { get; set; }
        public decimal? SmallPartsSurcharge { get; set; }
        public decimal? UpeSurcharge { get; set; }
        public decimal? ShipmentCosts { get; set; }
        /// <summary>
        /// Only this id reaches the patch output; the Address property below is never serialized by
        /// this class.
        /// </summary>
        public int? AddressId { get; set; }
        public Address Address { get; set; }

        /// <summary>
        /// Entries follow the property order. Null fields still produce entries, and what those
        /// entries hold is left to ToPatchString.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            List<string> patchList = new List<string>
            {
                CommonFunctions.ToPatchString(Description, nameof(Description), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts1, nameof(MechanicCosts1), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts2, nameof(MechanicCosts2), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts3, nameof(MechanicCosts3), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts1, nameof(ElectricCosts1), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts2, nameof(ElectricCosts2), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts3, nameof(ElectricCosts3), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts1, nameof(BodyCosts1), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts2, nameof(BodyCosts2), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts3, nameof(BodyCosts3), parentProperty),
                CommonFunctions.ToPatchString(Lacquer, nameof(Lacquer), parentProperty),
                CommonFunctions.ToPatchString(LacquerFree, nameof(LacquerFree), parentProperty),
                CommonFunctions.ToPatchString(LackManufacturerSystem, nameof(LackManufacturerSystem), parentProperty),
                CommonFunctions.ToPatchString(LackAzt, nameof(LackAzt), parentProperty),
                CommonFunctions.ToPatchString(IsWageInclusiveMaterial, nameof(IsWageInclusiveMaterial), parentProperty),
                CommonFunctions.ToPatchString(MaterialLackSurcharge, nameof(MaterialLackSurcharge), parentProperty),
                CommonFunctions.ToPatchString(SmallPartsSurcharge, nameof(SmallPartsSurcharge), parentProperty),
                CommonFunctions.ToPatchString(UpeSurcharge, nameof(UpeSurcharge), parentProperty),
                CommonFunctions.ToPatchString(ShipmentCosts, nameof(ShipmentCosts), parentProperty),
                CommonFunctions.ToPatchString(AddressId, nameof(AddressId), parentProperty)
            };

            return patchList;
        }

        /// <summary>
        /// Checks fields in the same order as ToPatchList, leaving out Address as that method does;
        /// a record with nothing set yields "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            List<string> patchValues = new List<string>();
            // An empty Description is treated like null and omitted.
            if (!string.IsNullOrEmpty(Description))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Description, nameof(Description)));
            }

            // Example: with MechanicCosts1 = 0 and MechanicCosts2 = null, a piece is written for
            // MechanicCosts1 only.
            if (MechanicCosts1.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(MechanicCosts1, nameof(MechanicCosts1)));
            }

            if (MechanicCosts2.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(MechanicCosts2, nameof(MechanicCosts2)));
            }

            if (MechanicCosts3.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(MechanicCosts3, nameof(MechanicCosts3)));
            }

            if (ElectricCosts1.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(ElectricCosts1, nameof(ElectricCosts1)));
            }

            if (ElectricCosts2.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(ElectricCosts2, nameof(ElectricCosts2)));
            }

            if (ElectricCosts3.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(ElectricCosts3, nameof(ElectricCosts3)));
            }

            if (BodyCosts1.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(BodyCosts1, nameof(BodyCosts1)));
            }

            if (BodyCosts2.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(BodyCosts2, nameof(BodyCosts2)));
            }

            if (BodyCosts3.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(BodyCosts3, nameof(BodyCosts3)));
            }

            if (Lacquer.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Lacquer, nameof(Lacquer)));
            }

            if (LacquerFree.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(LacquerFree, nameof(LacquerFree)));
            }

            if (LackManufacturerSystem.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(LackManufacturerSystem, nameof(LackManufacturerSystem)));
            }

            if (LackAzt.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(LackAzt, nameof(LackAzt)));
            }

            if (IsWageInclusiveMaterial.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(IsWageInclusiveMaterial, nameof(IsWageInclusiveMaterial)));
            }

            if (MaterialLackSurcharge.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(MaterialLackSurcharge, nameof(MaterialLackSurcharge)));
            }

            if (SmallPartsSurcharge.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(SmallPartsSurcharge, nameof(SmallPartsSurcharge)));
            }

            if (UpeSurcharge.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(UpeSurcharge, nameof(UpeSurcharge)));
            }

            if (ShipmentCosts.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(ShipmentCosts, nameof(ShipmentCosts)));
            }

            // An AddressId of 0 is still written; only null is skipped.
            if (AddressId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(AddressId, nameof(AddressId)));
            }

            // Filtering out empty pieces keeps stray commas out of the join; two set fields give
            // "{a,b},", where a and b are their pieces.
            string patch = string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
            patch = "{" + patch + "},";
            return patch;
        }
    }
}
