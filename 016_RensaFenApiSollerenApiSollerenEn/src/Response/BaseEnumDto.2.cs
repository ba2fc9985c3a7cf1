/*
 * Shared shape for lookup entries with Id, Key, Description and Name. It offers two
 * serializations: ToPatchList patches the entry's own fields, and ToPatchValueString embeds the
 * entry as an object inside an array value.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class BaseEnumDto : BaseDto
    {
        public int? Id { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Always returns four entries in a fixed order; any null field leaves an empty string in
        /// its slot.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var patchList = new List<string>
                        {
                            CommonFunctions.ToPatchString(this.Id, "Id", parentProperty),
                            CommonFunctions.ToPatchString(this.Key, "Key", parentProperty),
                            CommonFunctions.ToPatchString(this.Description, "Description", parentProperty),
                            CommonFunctions.ToPatchString(this.Name, "Name", parentProperty),
                        };
            return patchList;

        }

        /// <summary>
        /// Includes only set members. For example, Id and Name set give {"Id": ...,"Name": ...},.
        /// The result always ends in "},", even when no member is set and it is just "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            List<string> subPatchList = new List<string>();
            
            if (this.Id != null)
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Id.Value, "Id"));
            if (!string.IsNullOrEmpty(this.Key))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Key, "Key"));
            if (!string.IsNullOrEmpty(this.Description))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Description, "Description"));
            if (!string.IsNullOrEmpty(this.Name))
                subPatchList.Add(CommonFunctions.ToPatchValueString(this.Name, "Name"));


            var resultString = string.Join(",", subPatchList.Where(s => !string.IsNullOrEmpty(s)));
            resultString = "{" + resultString + "},";
            return resultString;
        }
    }
}
