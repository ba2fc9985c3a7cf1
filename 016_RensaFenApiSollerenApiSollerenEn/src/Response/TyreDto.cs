/*
 * Holds one tyre's type, maker, condition, TyreRf, tread depth and dimension, linked to a vehicle.
 * It serialises the fields that are set into a brace-wrapped value string. VehicleId and Vehicle
 * are left out of that string.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class TyreDto : BaseDto
    {
        #region properties
        public string TyreType { get; set; }
        public string TyreManufacturer { get; set; }
        public string TyreCondition { get; set; }
        public string TyreRf { get; set; }
        public decimal? TreadDepth { get; set; }
        public string Dimension { get; set; }
        public int? VehicleId { get; set; }
        public VehicleDto Vehicle { get; set; }
        #endregion properties

        #region functions
        /// <summary>
        /// Strings are written only when non-empty, and TreadDepth only when not null, in which
        /// case it is unwrapped with .Value. The output order follows the order of the checks.
        /// </summary>
        public string ToPatchValueString()
        {
            var result = new List<string>();
            if (!string.IsNullOrEmpty(TyreType))
            {
                result.Add(CommonFunctions.ToPatchValueString(TyreType, "TyreType"));
            }
            if (!string.IsNullOrEmpty(TyreManufacturer))
            {
                result.Add(CommonFunctions.ToPatchValueString(TyreManufacturer, "TyreManufacturer"));
            }
            if (!string.IsNullOrEmpty(TyreCondition))
            {
                result.Add(CommonFunctions.ToPatchValueString(TyreCondition, "TyreCondition"));
            }
            if (!string.IsNullOrEmpty(TyreRf))
            {
                result.Add(CommonFunctions.ToPatchValueString(TyreRf, "TyreRf"));
            }
            if (TreadDepth != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(TreadDepth.Value, "TreadDepth"));
            }
            if (!string.IsNullOrEmpty(Dimension))
            {
                result.Add(CommonFunctions.ToPatchValueString(Dimension, "Dimension"));
            }
            // Comma-joins the parts, which are then wrapped as "{...},". A tyre with only a tread
            // depth of 7.5 gives braces around that single value string, and an empty tyre gives
            // "{},".
            string patchValue = string.Join(",", result.Where(s => !string.IsNullOrEmpty(s)));
            patchValue = "{" + patchValue + "},";
            return patchValue;
        }
        #endregion functions  
    }
}
