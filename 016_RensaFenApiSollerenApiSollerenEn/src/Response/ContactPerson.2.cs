using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	/// <summary>
	/// Contact person, either with a nested contact or with flat name and communication fields.
	/// </summary>
	public class ContactPerson
	{
		public ContactDto Contact { get; set; }

		public int? SalutationId { get; set; }

		public string Name1 { get; set; }

		public string Name2 { get; set; }

		public string Email { get; set; }

		public string PhoneNumber { get; set; }

		/// <summary>
		/// The nested contact string already ends in "}," and is embedded inside this object's
		/// braces, so the result holds a comma right before the next field.
		/// </summary>
		public string ToPatchValueString(string parentProperty)
		{
			List<string> strPatchList = new List<string> { };

			if (Contact != null)
			{
				strPatchList.Add(Contact.ToPatchValueString(parentProperty));
			}
			// Only non-null and non-empty values are emitted; an empty object yields "{},".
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

			string patchstring = string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
			patchstring = "{" + patchstring + "},";
			return patchstring;
		}

	}
}
