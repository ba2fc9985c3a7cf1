/*
 * Builds the patch object text for a contact person: an optional nested contact, then salutation,
 * names, email and phone. Each is written only when set, and the result is wrapped as "{...},".
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class ContactPerson
    {
        /// <summary>
        /// This object and Contact each carry SalutationId, Name1 and Name2, and both sets are
        /// written independently, so they can differ.
        /// </summary>
        public ContactDto Contact { get; set; }
        public int? SalutationId { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }

        public string ToPatchValueString(string parentProperty)
        {
            // Only set fields are written; the nested Contact goes in as its object under the
            // "Contact" key, ahead of the person's own fields.
            List<string> patchValues = new List<string>();

            if (Contact != null)
            {
                // TrimEnd strips the trailing comma from the nested contact's "{...}," so it can
                // stand as a value; its nested lists use the same parentProperty.
                patchValues.Add("\"" + nameof(Contact) + "\":" + Contact.ToPatchValueString(parentProperty).TrimEnd(','));
            }

            if (SalutationId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(SalutationId, nameof(SalutationId)));
            }

            if (!string.IsNullOrEmpty(Name1))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Name1, nameof(Name1)));
            }

            if (!string.IsNullOrEmpty(Name2))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Name2, nameof(Name2)));
            }

            if (!string.IsNullOrEmpty(Email))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Email, nameof(Email)));
            }

            if (!string.IsNullOrEmpty(PhoneNumber))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(PhoneNumber, nameof(PhoneNumber)));
            }

            // With nothing set, the result is "{},"; with only Contact set, it becomes "Contact"
            // mapped to that object, wrapped in braces and followed by a comma.
            string patch = string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
            patch = "{" + patch + "},";
            return patch;
        }
    }
}
