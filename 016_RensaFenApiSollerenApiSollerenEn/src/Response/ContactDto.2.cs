/*
 * Turns a contact's fields into patch text in two shapes. ToPatchList gives one path-qualified
 * entry per scalar field, plus one replace entry for each child list that yields text.
 * ToPatchValueString gives the contact as a brace-wrapped object holding only its set fields,
 * followed by a comma. The overload that takes a list of contacts calls ToPatchValueString on each
 * one and packs the newline-joined objects into a single replace entry under the "Contacts" key.
 * Formatting of single values is left to CommonFunctions, so this type only decides which fields
 * go in, in what order, and how the pieces are joined.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class ContactDto : BaseDto
	{
		#region Data members

		public int? Id { get; set; }

		public int? CaseId { get; set; }

		public string Name1 { get; set; }

		public string Name2 { get; set; }

		public string NameAffix { get; set; }

		public string Street { get; set; }

		public int? SalutationId { get; set; }

		public string Zip { get; set; }

		public string City { get; set; }

		/// <summary>
		/// Each item is rendered through CommunicationDto's parameterless ToPatchValueString, and
		/// both output methods skip this list when it is null or empty.
		/// </summary>
		public List<CommunicationDto> Communications { get; set; }

		/// <summary>
		/// Each item renders as bare comma-joined pairs without braces (see ContactTypeDto), so
		/// items are separated from one another only by newlines.
		/// </summary>
		public List<ContactTypeDto> ContactTypes { get; set; }

		#endregion

		/// <summary>
		/// Writes every scalar field whether or not it is set, so nine entries always lead the list
		/// in declaration order; what a null value becomes is up to CommonFunctions.ToPatchString.
		/// </summary>
		public List<string> ToPatchList(string parentProperty)
		{
			List<string> strPatchList = new List<string> { CommonFunctions.ToPatchString(Id, "Id", parentProperty),
				CommonFunctions.ToPatchString(CaseId, "CaseId", parentProperty),
				CommonFunctions.ToPatchString(Name1, "Name1", parentProperty),
				CommonFunctions.ToPatchString(Name2, "Name2", parentProperty),
				CommonFunctions.ToPatchString(NameAffix, "NameAffix", parentProperty),
				CommonFunctions.ToPatchString(Street, "Street", parentProperty),
				CommonFunctions.ToPatchString(SalutationId, "SalutationId", parentProperty),
				CommonFunctions.ToPatchString(Zip, "Zip", parentProperty),
				CommonFunctions.ToPatchString(City, "City", parentProperty)
			};

			if (Communications != null && Communications.Count > 0)
			{
				List<string> communicationlist = new List<string> { };

				foreach (CommunicationDto communication in Communications)
				{
					communicationlist.Add(communication.ToPatchValueString());
				}

				if (communicationlist.Count > 0)
				{
					// Blank item strings are dropped before joining so no empty line appears; if
					// every item is blank, val is empty and no Communications entry is added.
					var val = string.Join(System.Environment.NewLine, communicationlist.Where(s => !string.IsNullOrEmpty(s)));

					if (!string.IsNullOrEmpty(val))
					{
						strPatchList.Add(CommonFunctions.ToReplaceValueListString(val, "Communications", parentProperty));
					}
				}
			}

			if (ContactTypes != null && ContactTypes.Count > 0)
			{
				List<string> contacttypelist = new List<string> { };

				foreach (ContactTypeDto contacttype in ContactTypes)
				{
					contacttypelist.Add(contacttype.ToPatchValueString());
				}

				if (contacttypelist.Count > 0)
				{
					var val = string.Join(System.Environment.NewLine, contacttypelist.Where(s => !string.IsNullOrEmpty(s)));

					if (!string.IsNullOrEmpty(val))
					{
						strPatchList.Add(CommonFunctions.ToReplaceValueListString(val, "ContactTypes", parentProperty));
					}
				}
			}

			return strPatchList;
		}

		/// <summary>
		/// Ignores the fields of the instance it is called on and works only from contactsDto; null
		/// or empty input yields an empty list, and a null element throws NullReferenceException at
		/// the call in the loop.
		/// </summary>
		public List<string> ToPatchList(List<ContactDto> contactsDto, string parentProperty)
		{
			List<string> strPatchList = new List<string> { };

			if (contactsDto != null && contactsDto.Count > 0)
			{
				List<string> dtoList = new List<string> { };

				foreach (ContactDto dto in contactsDto)
				{
					dtoList.Add(dto.ToPatchValueString(parentProperty));
				}

				if (dtoList.Count > 0)
				{
					// Each contact string ends in "}," and is never empty, so two contacts give
					// val as "{...}," newline "{...}," and any non-empty input produces exactly
					// one Contacts entry.
					var val = string.Join(System.Environment.NewLine, dtoList.Where(s => !string.IsNullOrEmpty(s)));

					if (!string.IsNullOrEmpty(val))
					{
						strPatchList.Add(CommonFunctions.ToReplaceValueListString(val, "Contacts", parentProperty));
					}
				}
			}

			return strPatchList;
		}

		/// <summary>
		/// Unlike ToPatchList, only set fields are written: numbers are skipped when null and
		/// strings when null or empty, so a contact with just Name1 and Zip gives two pairs, while
		/// Id = 0 is still written.
		/// </summary>
		public string ToPatchValueString(string parentProperty)
		{
			List<string> strPatchList = new List<string> { };

			if (Id != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Id, "Id"));
			}

			if (CaseId != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(CaseId, "CaseId"));
			}

			if (!string.IsNullOrEmpty(Name1))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Name1, "Name1"));
			}

			if (!string.IsNullOrEmpty(Name2))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Name2, "Name2"));
			}

			if (!string.IsNullOrEmpty(NameAffix))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(NameAffix, "NameAffix"));
			}

			if (!string.IsNullOrEmpty(Street))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Street, "Street"));
			}

			if (SalutationId != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(SalutationId, "SalutationId"));
			}

			if (!string.IsNullOrEmpty(Zip))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Zip, "Zip"));
			}

			if (!string.IsNullOrEmpty(City))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(City, "City"));
			}

			if (Communications != null && Communications.Count > 0)
			{
				List<string> communicationlist = new List<string> { };

				foreach (CommunicationDto communication in Communications)
				{
					communicationlist.Add(communication.ToPatchValueString());
				}

				if (communicationlist.Count > 0)
				{
					var val = string.Join(System.Environment.NewLine, communicationlist.Where(s => !string.IsNullOrEmpty(s)));

					if (!string.IsNullOrEmpty(val))
					{
						// The nested list entries reuse the caller's parentProperty unchanged and
						// are placed inside this contact's object text.
						strPatchList.Add(CommonFunctions.ToReplaceValueListString(val, "Communications", parentProperty));
					}
				}
			}

			if (ContactTypes != null && ContactTypes.Count > 0)
			{
				List<string> contacttypelist = new List<string> { };

				foreach (ContactTypeDto contacttype in ContactTypes)
				{
					contacttypelist.Add(contacttype.ToPatchValueString());
				}

				if (contacttypelist.Count > 0)
				{
					var val = string.Join(System.Environment.NewLine, contacttypelist.Where(s => !string.IsNullOrEmpty(s)));

					if (!string.IsNullOrEmpty(val))
					{
						strPatchList.Add(CommonFunctions.ToReplaceValueListString(val, "ContactTypes", parentProperty));
					}
				}
			}

			string patchstring = string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
			// The trailing comma lets callers place objects one after another; a contact with
			// nothing set still yields "{},".
			patchstring = "{" + patchstring + "},";
			return patchstring;
		}
	}
}
