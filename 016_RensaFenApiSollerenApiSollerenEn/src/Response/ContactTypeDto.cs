/*
 * Adds an abbreviation to the BaseEnumDto patch output and hands comparison to the base type.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class ContactTypeDto : BaseEnumDto
    {
        public string Abbreviation { get; set; }

        /// <summary>
        /// Abbreviation comes first, then the base entries, with nothing filtered.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            List<string> result = new List<string>
            {
                CommonFunctions.ToPatchString(Abbreviation, nameof(Abbreviation), parentProperty)
            };
            result.AddRange(base.ToPatchList(parentProperty));
            return result;
        }

        public string ToPatchValueString()
        {
            List<string> patchValues = new List<string>();

            if (!string.IsNullOrEmpty(Abbreviation))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Abbreviation, nameof(Abbreviation)));
            }

            patchValues.Add(base.ToPatchValueString());
            // Returns only the comma-joined pieces, with no braces or trailing comma added here;
            // ContactDto puts one such result on each line.
            return string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
        }

        /// <summary>
        /// Abbreviation is ignored, so two types that differ only in it compare equal; a null
        /// argument gives false.
        /// </summary>
        public bool CompareTo(ContactTypeDto other)
        {
            if (other == null)
            {
                return false;
            }

            return base.CompareTo(other);
        }
    }
}
