/*
 * Holds garage cost rates and discounts and offers two serialised forms of them. ToPatchList
 * returns one CommonFunctions patch string for each of the twelve fields, null or not, under the
 * caller's parentProperty. ToPatchValueString writes only the fields that are set into a single
 * brace-wrapped value object. Neither method changes the object, so they can be called in any
 * order.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Has no Id and does not derive from BaseDto. No constructor is declared, so all properties
    /// start out null.
    /// </summary>
    public class SchwackeGarageCostsDto
    {
        #region properties
        public string Description { get; set; }
        public decimal? MechanicCosts { get; set; }
        public decimal? ElectricCosts { get; set; }
        public decimal? BodyCosts { get; set; }
        public decimal? Lacquer { get; set; }
        public decimal? SaddlerWork { get; set; }
        public decimal? BesideWork { get; set; }
        public decimal? DentRemoval { get; set; }
        public decimal? PartsMaterialDiscount { get; set; }
        public decimal? PartsCostsDiscount { get; set; }
        public decimal? LacquerMaterialDiscount { get; set; }
        public decimal? LacquerCostsDiscount { get; set; }
        #endregion properties

        #region functions
        /// <summary>
        /// Always returns exactly twelve entries in field order, each built with false as the
        /// fourth argument. Null values are handed to CommonFunctions.ToPatchString as they are.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
            {
                CommonFunctions.ToPatchString(Description, "Description", parentProperty, false),
                CommonFunctions.ToPatchString(MechanicCosts, "MechanicCosts", parentProperty, false),
                CommonFunctions.ToPatchString(ElectricCosts, "ElectricCosts", parentProperty, false),
                CommonFunctions.ToPatchString(BodyCosts, "BodyCosts", parentProperty, false),
                CommonFunctions.ToPatchString(Lacquer, "Lacquer", parentProperty, false),
                CommonFunctions.ToPatchString(SaddlerWork, "SaddlerWork", parentProperty, false),
                CommonFunctions.ToPatchString(BesideWork, "BesideWork", parentProperty, false),
                CommonFunctions.ToPatchString(DentRemoval, "DentRemoval", parentProperty, false),
                CommonFunctions.ToPatchString(PartsMaterialDiscount, "PartsMaterialDiscount", parentProperty, false),
                CommonFunctions.ToPatchString(PartsCostsDiscount, "PartsCostsDiscount", parentProperty, false),
                CommonFunctions.ToPatchString(LacquerMaterialDiscount, "LacquerMaterialDiscount", parentProperty, false),
                CommonFunctions.ToPatchString(LacquerCostsDiscount, "LacquerCostsDiscount", parentProperty, false),
            };
        }
        /// <summary>
        /// Takes no parentProperty. Field names are passed bare to
        /// CommonFunctions.ToPatchValueString.
        /// </summary>
        public string ToPatchValueString()
        {
            var result = new List<string>();
            // Description is skipped when null or empty. Each decimal is skipped only when null,
            // so a discount of 0 is still written.
            if (!string.IsNullOrEmpty(Description))
            {
                result.Add(CommonFunctions.ToPatchValueString(Description, "Description"));
            }
            // The order of these checks fixes the order of the keys in the output.
            if (MechanicCosts != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(MechanicCosts, "MechanicCosts"));
            }
            if (ElectricCosts != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(ElectricCosts, "ElectricCosts"));
            }
            if (BodyCosts != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(BodyCosts, "BodyCosts"));
            }
            if (Lacquer != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(Lacquer, "Lacquer"));
            }
            if (SaddlerWork != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(SaddlerWork, "SaddlerWork"));
            }
            if (BesideWork != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(BesideWork, "BesideWork"));
            }
            if (DentRemoval != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(DentRemoval, "DentRemoval"));
            }
            if (PartsMaterialDiscount != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(PartsMaterialDiscount, "PartsMaterialDiscount"));
            }
            if (PartsCostsDiscount != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(PartsCostsDiscount, "PartsCostsDiscount"));
            }
            if (LacquerMaterialDiscount != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(LacquerMaterialDiscount, "LacquerMaterialDiscount"));
            }
            if (LacquerCostsDiscount != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(LacquerCostsDiscount, "LacquerCostsDiscount"));
            }
            // Joins the non-empty parts with commas, and the next line wraps them as "{...},".
            // With only MechanicCosts and Lacquer set, the braces hold those two value strings in
            // that order. With nothing set the result is "{},".
            string patchValue = string.Join(",", result.Where(s => !string.IsNullOrEmpty(s)));
            patchValue = "{" + patchValue + "},";
            return patchValue;
        }
        #endregion functions
    }
}
