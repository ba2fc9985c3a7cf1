/*
 * Holds garage cost rates in mechanic, body, paint, electric and trim groups, plus a paint system,
 * and renders them in two patch shapes: a per-field entry list and a brace-wrapped object of the
 * set fields ending in a comma. Field order in both outputs follows declaration order, which
 * places body and paint before electric, unlike DatGarageCostsDto. The Address object is left out
 * of both outputs; only AddressId is written.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class GtMotiveGarageCostsDto
	{
		public string Description { get; set; }

		public decimal? MechanicCosts1 { get; set; }

		public decimal? MechanicCosts2 { get; set; }

		public decimal? MechanicCosts3 { get; set; }

		public decimal? BodyCosts1 { get; set; }

		public decimal? BodyCosts2 { get; set; }

		public decimal? BodyCosts3 { get; set; }

		public decimal? PaintCosts1 { get; set; }

		public decimal? PaintCosts2 { get; set; }

		public decimal? PaintCosts3 { get; set; }

		public decimal? ElectricCosts1 { get; set; }

		public decimal? ElectricCosts2 { get; set; }

		public decimal? ElectricCosts3 { get; set; }

		public decimal? TrimCosts1 { get; set; }

		public decimal? TrimCosts2 { get; set; }

		public decimal? TrimCosts3 { get; set; }

		/// <summary>
		/// The only string field besides Description, and like it, it is omitted from the object
		/// text when empty as well as when null.
		/// </summary>
		public string PaintSystem { get; set; }

		public int? AddressId { get; set; }

		/// <summary>
		/// Not serialized by either method below; only AddressId appears in patch text.
		/// </summary>
		public Address Address { get; set; }

		/// <summary>
		/// Always returns 18 entries in declaration order, regardless of which values are set; the
		/// rendering of null values is left to CommonFunctions.ToPatchString.
		/// </summary>
		public List<string> ToPatchList(string parentProperty)
		{
			return new List<string> { CommonFunctions.ToPatchString(Description, "Description", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts1, "MechanicCosts1", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts2, "MechanicCosts2", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts3, "MechanicCosts3", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts1, "BodyCosts1", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts2, "BodyCosts2", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts3, "BodyCosts3", parentProperty),
								CommonFunctions.ToPatchString(PaintCosts1, "PaintCosts1", parentProperty),
								CommonFunctions.ToPatchString(PaintCosts2, "PaintCosts2", parentProperty),
								CommonFunctions.ToPatchString(PaintCosts3, "PaintCosts3", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts1, "ElectricCosts1", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts2, "ElectricCosts2", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts3, "ElectricCosts3", parentProperty),
								CommonFunctions.ToPatchString(TrimCosts1, "TrimCosts1", parentProperty),
								CommonFunctions.ToPatchString(TrimCosts2, "TrimCosts2", parentProperty),
								CommonFunctions.ToPatchString(TrimCosts3, "TrimCosts3", parentProperty),
								CommonFunctions.ToPatchString(PaintSystem, "PaintSystem", parentProperty),
								CommonFunctions.ToPatchString(AddressId, "AddressId", parentProperty)
								};
		}

		public string ToPatchValueString()
		{
			List<string> strPatchList = new List<string> { };

			if (!string.IsNullOrEmpty(Description))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Description, "Description"));
			}

			// Cost fields are tested only against null, so 0 is written as a real value while an
			// unset cost is left out.
			if (MechanicCosts1 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(MechanicCosts1, "MechanicCosts1"));
			}

			if (MechanicCosts2 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(MechanicCosts2, "MechanicCosts2"));
			}

			if (MechanicCosts3 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(MechanicCosts3, "MechanicCosts3"));
			}

			if (BodyCosts1 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(BodyCosts1, "BodyCosts1"));
			}

			if (BodyCosts2 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(BodyCosts2, "BodyCosts2"));
			}

			if (BodyCosts3 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(BodyCosts3, "BodyCosts3"));
			}

			if (PaintCosts1 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(PaintCosts1, "PaintCosts1"));
			}

			if (PaintCosts2 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(PaintCosts2, "PaintCosts2"));
			}

			if (PaintCosts3 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(PaintCosts3, "PaintCosts3"));
			}

			if (ElectricCosts1 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(ElectricCosts1, "ElectricCosts1"));
			}

			if (ElectricCosts2 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(ElectricCosts2, "ElectricCosts2"));
			}

			if (ElectricCosts3 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(ElectricCosts3, "ElectricCosts3"));
			}

			if (TrimCosts1 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(TrimCosts1, "TrimCosts1"));
			}

			if (TrimCosts2 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(TrimCosts2, "TrimCosts2"));
			}

			if (TrimCosts3 != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(TrimCosts3, "TrimCosts3"));
			}

			if (!string.IsNullOrEmpty(PaintSystem))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(PaintSystem, "PaintSystem"));
			}

			if (AddressId != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(AddressId, "AddressId"));
			}

			// Example: only PaintSystem "X" and TrimCosts2 = 5 set gives the TrimCosts2 pair and
			// then the PaintSystem pair, in declaration order, inside "{" and "},"; with nothing
			// set the result is "{},".
			string patchstring = string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
			patchstring = "{" + patchstring + "},";
			return patchstring;
		}
	}
}
