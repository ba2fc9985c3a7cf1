/*
 * Carries one garage cost record and turns it into patch text: a description, three numbered
 * mechanic, body, paint, electric and trim cost values, a paint system name and an address id.
 * ToPatchList yields one operation per scalar field under a given parent path, including null
 * ones. ToPatchValueString writes only the fields that hold a value, as one "{...}," object.
 * Neither method writes the Address object itself, only AddressId.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Has no base class and no comparison method, unlike the contact types.
    /// </summary>
    public class GtMotiveGarageCostsDto
    {
        /// <summary>
        /// Both methods omit an empty Description just as they omit a null one.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Nullable cost values: null means unset and is skipped by ToPatchValueString, while 0 is
        /// a value and is written.
        /// </summary>
        public decimal? MechanicCosts1 { get; set; }
        public decimal? MechanicCosts2 { get; set; }
        public decimal? MechanicCosts3 { get; set; }
        public decimal? BodyCosts1 { get; set; }
        public decimal? BodyCosts2 { get; set; }
        public decimal? BodyCosts3 { get; set; }
        public decimal? PaintCosts1 { get; set; }
        public decimal? PaintCosts2 { get; set; }
        public decimal? PaintCosts3 { get; set; }
        public decimal? ElectricCosts1 { get; set; }
        public decimal? ElectricCosts2 { get; set; }
        public decimal? ElectricCosts3 { get; set; }
        public decimal? TrimCosts1 { get; set; }
        public decimal? TrimCosts2 { get; set; }
        public decimal? TrimCosts3 { get; set; }
        /// <summary>
        /// Text, so ToPatchValueString leaves out both null and empty.
        /// </summary>
        public string PaintSystem { get; set; }
        /// <summary>
        /// The only address data that reaches the patch text; Address below is never serialized
        /// here.
        /// </summary>
        public int? AddressId { get; set; }
        public Address Address { get; set; }

        /// <summary>
        /// Entries follow the property order, and null fields still produce an entry each; what
        /// that entry holds is left to ToPatchString.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            List<string> patchList = new List<string>
            {
                CommonFunctions.ToPatchString(Description, nameof(Description), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts1, nameof(MechanicCosts1), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts2, nameof(MechanicCosts2), parentProperty),
                CommonFunctions.ToPatchString(MechanicCosts3, nameof(MechanicCosts3), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts1, nameof(BodyCosts1), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts2, nameof(BodyCosts2), parentProperty),
                CommonFunctions.ToPatchString(BodyCosts3, nameof(BodyCosts3), parentProperty),
                CommonFunctions.ToPatchString(PaintCosts1, nameof(PaintCosts1), parentProperty),
                CommonFunctions.ToPatchString(PaintCosts2, nameof(PaintCosts2), parentProperty),
                CommonFunctions.ToPatchString(PaintCosts3, nameof(PaintCosts3), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts1, nameof(ElectricCosts1), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts2, nameof(ElectricCosts2), parentProperty),
                CommonFunctions.ToPatchString(ElectricCosts3, nameof(ElectricCosts3), parentProperty),
                CommonFunctions.ToPatchString(TrimCosts1, nameof(TrimCosts1), parentProperty),
                CommonFunctions.ToPatchString(TrimCosts2, nameof(TrimCosts2), parentProperty),
                CommonFunctions.ToPatchString(TrimCosts3, nameof(TrimCosts3), parentProperty),
                CommonFunctions.ToPatchString(PaintSystem, nameof(PaintSystem), parentProperty),
                CommonFunctions.ToPatchString(AddressId, nameof(AddressId), parentProperty)
            };

            return patchList;
        }

        /// <summary>
        /// Fields are checked in the same order as ToPatchList; a record with nothing set yields
        /// "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            List<string> patchValues = new List<string>();
            if (!string.IsNullOrEmpty(Description))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Description, nameof(Description)));
            }

            // Example: with MechanicCosts1 = 12.5 and MechanicCosts2 and MechanicCosts3 null, only
            // the first gets a piece.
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

            if (PaintCosts1.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(PaintCosts1, nameof(PaintCosts1)));
            }

            if (PaintCosts2.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(PaintCosts2, nameof(PaintCosts2)));
            }

            if (PaintCosts3.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(PaintCosts3, nameof(PaintCosts3)));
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

            if (TrimCosts1.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(TrimCosts1, nameof(TrimCosts1)));
            }

            if (TrimCosts2.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(TrimCosts2, nameof(TrimCosts2)));
            }

            if (TrimCosts3.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(TrimCosts3, nameof(TrimCosts3)));
            }

            // An empty PaintSystem is treated like null and left out.
            if (!string.IsNullOrEmpty(PaintSystem))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(PaintSystem, nameof(PaintSystem)));
            }

            // An AddressId of 0 still counts as set and is written.
            if (AddressId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(AddressId, nameof(AddressId)));
            }

            // Empty pieces are filtered before joining so no stray commas appear; with three set
            // fields, the result is "{a,b,c},".
            string patch = string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
            patch = "{" + patch + "},";
            return patch;
        }
    }
}
