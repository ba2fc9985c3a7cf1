/*
 * Renders a contact person as brace-wrapped object text that holds only its set fields, with an
 * optional nested contact produced by ContactDto.ToPatchValueString.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class ContactPerson
	{
		public ContactDto Contact { get; set; }

		public int? SalutationId { get; set; }

		public string Name1 { get; set; }

		public string Name2 { get; set; }

		public string Email { get; set; }

		public string PhoneNumber { get; set; }

		/// <summary>
		/// The nested contact string already ends in "}," so its trailing comma is trimmed and it
		/// is embedded under the "Contact" key inside this object's braces.
		/// </summary>
		public string ToPatchValueString(string parentProperty)
		{
			List<string> strPatchList = new List<string> { };

			if (Contact != null)
			{
				// parentProperty is used only here, handed on to the nested contact for its
				// child-list entries; when a contact is present, its pair always comes first.
				strPatchList.Add("\"Contact\":" + Contact.ToPatchValueString(parentProperty).TrimEnd(','));
			}
			if (SalutationId != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(SalutationId, "SalutationId"));
			}

			if (!string.IsNullOrEmpty(Name1))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Name1, "Name1"));
			}

			if (!string.IsNullOrEmpty(Name2))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Name2, "Name2"));
			}

			if (!string.IsNullOrEmpty(Email))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Email, "Email"));
			}

			if (!string.IsNullOrEmpty(PhoneNumber))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(PhoneNumber, "PhoneNumber"));
			}

			// Example: with only Name1 and Email set, two pairs are joined by one comma, wrapped
			// in braces and followed by a comma; with nothing set the result is "{},".
			string patchstring = string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
			patchstring = "{" + patchstring + "},";
			return patchstring;
		}

	}
}
