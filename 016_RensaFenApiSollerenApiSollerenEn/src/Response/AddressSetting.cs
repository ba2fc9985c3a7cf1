/*
 * Serializes one address setting into an object fragment that Address joins into its
 * AddressSettings array value.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AddressSetting
    {
        public int? AddressSettingTypeId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Unit { get; set; }


        /// <summary>
        /// Adds a member only for a set type id or a non-empty string, joins the members with
        /// commas, and wraps them in braces with a trailing comma. For example, Name and Unit set
        /// give {"Name": ...,"Unit": ...}, and nothing set gives "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            List<string> subPatchList = new List<string>();

            if (this.AddressSettingTypeId != null)
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.AddressSettingTypeId.Value, "AddressSettingTypeId"));
            if (!string.IsNullOrEmpty(this.Name))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Name, "Name"));
            if (!string.IsNullOrEmpty(this.Value))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Value, "Value"));
            if (!string.IsNullOrEmpty(this.Unit))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Unit, "Unit"));

            var resultString = string.Join(",", subPatchList.Where(s => !string.IsNullOrEmpty(s)));
            resultString = "{" + resultString + "},";
            return resultString;
        }
    }
}
