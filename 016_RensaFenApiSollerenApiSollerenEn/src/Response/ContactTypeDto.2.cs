/*
 * Extends the base enum entry with an abbreviation in both patch forms, placing the abbreviation
 * ahead of what the base class contributes.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class ContactTypeDto : BaseEnumDto
	{
		#region Data members

		public string Abbreviation { get; set; }

		#endregion

		public List<string> ToPatchList(string parentProperty)
		{
			List<string> adjustmentpatchlist = new List<string> { CommonFunctions.ToPatchString(Abbreviation, "Abbreviation", parentProperty) };
			adjustmentpatchlist.AddRange(base.ToPatchList(parentProperty));
			return adjustmentpatchlist;
		}

		public string ToPatchValueString()
		{
			List<string> strPatchList = new List<string> { };

			if (!string.IsNullOrEmpty(Abbreviation))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Abbreviation, "Abbreviation"));
			}
			strPatchList.Add(base.ToPatchValueString());
			// No braces and no trailing comma are added here, which ContactDto relies on when it
			// newline-joins these pair lists; an empty base string is filtered out, so no dangling
			// comma appears.
			return string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
		}
	}
}
