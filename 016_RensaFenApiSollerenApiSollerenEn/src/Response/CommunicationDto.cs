/*
 * Turns a communication entry, a type id plus a number, into patch text and compares two entries
 * field by field. ToPatchList yields one operation per field. ToPatchValueString builds the object
 * form that ContactDto joins into its Communications list operation. CompareTo is what
 * ContactDto.CompareTo calls for each pair of entries at the same index.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CommunicationDto : BaseDto
    {
        public int? CommunicationTypeId { get; set; }
        public string Number { get; set; }

        /// <summary>
        /// Fills in the list of patch operations for this communication entry
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Both entries are added even when a field is null, since nothing is filtered here;
            // what a null turns into is left to ToPatchString.
            List<string> patchList = new List<string>
            {
                CommonFunctions.ToPatchString(CommunicationTypeId, nameof(CommunicationTypeId), parentProperty),
                CommonFunctions.ToPatchString(Number, nameof(Number), parentProperty)
            };

            return patchList;
        }

        /// <summary>
        /// Only set fields are written, wrapped as "{...},"; with neither field set, the empty join
        /// gives "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            List<string> patchValues = new List<string>();
            if (CommunicationTypeId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(CommunicationTypeId.Value, nameof(CommunicationTypeId)));
            }

            if (!string.IsNullOrEmpty(Number))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Number, nameof(Number)));
            }

            string patch = string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
            patch = "{" + patch + "},";
            return patch;
        }

        /// <summary>
        /// Both fields must match exactly: Number is case-sensitive, and a null Number differs from
        /// an empty one, unlike the text checks in ContactDto.CompareTo.
        /// </summary>
        public bool CompareTo(CommunicationDto other)
        {
            if (other == null)
            {
                return false;
            }

            if (CommunicationTypeId != other.CommunicationTypeId)
            {
                return false;
            }

            if (Number != other.Number)
            {
                return false;
            }

            return true;
        }
    }
}
