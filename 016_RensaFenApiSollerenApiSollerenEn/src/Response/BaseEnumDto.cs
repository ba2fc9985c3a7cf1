/*
 * BaseEnumDto is an id, key, description and name entry. It can render itself as add operations or
 * as an object fragment for an array, and it can compare itself with another entry by Id.
 */
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class BaseEnumDto : BaseDto
    {
        public int? Id { get; set; }

        public string Key { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
                {
                    CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty),
                    CommonFunctions.ToPatchString(Key, nameof(Key), parentProperty),
                    CommonFunctions.ToPatchString(Description, nameof(Description), parentProperty),
                    CommonFunctions.ToPatchString(Name, nameof(Name), parentProperty),
                };
        }

        /// <summary>
        /// Emits only the set fields, skipping empty strings, as "{...},". An entry with only Id
        /// and Name gives "{"Id": &lt;value&gt;,"Name": &lt;value&gt;},", and one with nothing set
        /// gives "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            var list = new List<string>();

            if (Id != null)
            {
                list.Add(CommonFunctions.ToPatchValueString(Id.Value, nameof(Id)));
            }

            if (!string.IsNullOrEmpty(Key))
            {
                list.Add(CommonFunctions.ToPatchValueString(Key, nameof(Key)));
            }

            if (!string.IsNullOrEmpty(Description))
            {
                list.Add(CommonFunctions.ToPatchValueString(Description, nameof(Description)));
            }

            if (!string.IsNullOrEmpty(Name))
            {
                list.Add(CommonFunctions.ToPatchValueString(Name, nameof(Name)));
            }

            string all = string.Join(",", list.Where(s => !string.IsNullOrEmpty(s)));
            all = "{" + all + "},";

            return all;
        }

        /// <summary>
        /// Returns false for a null other; otherwise it compares Id alone. Two entries whose Ids
        /// are both null count as equal, because the lifted == treats two nulls as equal.
        /// </summary>
        public bool CompareTo(BaseEnumDto other)
        {
            if (other == null)
            {
                return false;
            }

            return this.Id == other.Id;
        }
    }
}
