/*
 * Renders garage cost rates as patch text in the same two shapes used for contacts. ToPatchList
 * gives one path-qualified entry per field, and ToPatchValueString gives a brace-wrapped object of
 * the set fields, ending in a comma. Both follow declaration order and leave the formatting of
 * each value to CommonFunctions. The Address object is in neither output; only AddressId is.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class DatGarageCostsDto
	{
		public string Description { get; set; }

		/// <summary>
		/// The three numbered variants in each cost group are separate values that the code treats
		/// identically, keeping them in this order in both outputs.
		/// </summary>
		public decimal? MechanicCosts1 { get; set; }

		public decimal? MechanicCosts2 { get; set; }

		public decimal? MechanicCosts3 { get; set; }

		public decimal? ElectricCosts1 { get; set; }

		public decimal? ElectricCosts2 { get; set; }

		public decimal? ElectricCosts3 { get; set; }

		public decimal? BodyCosts1 { get; set; }

		public decimal? BodyCosts2 { get; set; }

		public decimal? BodyCosts3 { get; set; }

		public decimal? Lacquer { get; set; }

		public decimal? LacquerFree { get; set; }

		public decimal? LackManufacturerSystem { get; set; }

		public decimal? LackAzt { get; set; }

		public bool? IsWageInclusiveMaterial { get; set; }

		public decimal? MaterialLackSurcharge { get; set; }

		public decimal? SmallPartsSurcharge { get; set; }

		public decimal? UpeSurcharge { get; set; }

		public decimal? ShipmentCosts { get; set; }

		public int? AddressId { get; set; }

		/// <summary>
		/// Not serialized by either method below, so only AddressId carries the address link in
		/// patch text.
		/// </summary>
		public Address Address { get; set; }

		/// <summary>
		/// Always returns 20 entries, one per field from Description to AddressId, whether or not
		/// each value is set; how a null renders is decided by CommonFunctions.ToPatchString.
		/// </summary>
		public List<string> ToPatchList(string parentProperty)
		{
			return new List<string> { CommonFunctions.ToPatchString(Description, "Description", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts1, "MechanicCosts1", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts2, "MechanicCosts2", parentProperty),
								CommonFunctions.ToPatchString(MechanicCosts3, "MechanicCosts3", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts1, "ElectricCosts1", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts2, "ElectricCosts2", parentProperty),
								CommonFunctions.ToPatchString(ElectricCosts3, "ElectricCosts3", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts1, "BodyCosts1", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts2, "BodyCosts2", parentProperty),
								CommonFunctions.ToPatchString(BodyCosts3, "BodyCosts3", parentProperty),
								CommonFunctions.ToPatchString(Lacquer, "Lacquer", parentProperty),
								CommonFunctions.ToPatchString(LacquerFree, "LacquerFree", parentProperty),
								CommonFunctions.ToPatchString(LackManufacturerSystem, "LackManufacturerSystem", parentProperty),
								CommonFunctions.ToPatchString(LackAzt, "LackAzt", parentProperty),
								CommonFunctions.ToPatchString(IsWageInclusiveMaterial, "IsWageInclusiveMaterial", parentProperty),
								CommonFunctions.ToPatchString(MaterialLackSurcharge, "MaterialLackSurcharge", parentProperty),
								CommonFunctions.ToPatchString(SmallPartsSurcharge, "SmallPartsSurcharge", parentProperty),
								CommonFunctions.ToPatchString(UpeSurcharge, "UpeSurcharge", parentProperty),
								CommonFunctions.ToPatchString(ShipmentCosts, "ShipmentCosts", parentProperty),
								CommonFunctions.ToPatchString(AddressId, "AddressId", parentProperty)
								};
		}

		public string ToPatchValueString()
		{
			List<string> strPatchList = new List<string> { };

			// Description is skipped when null or empty, whereas the numeric and boolean fields
			// below are skipped only when null, so a cost of 0 is still written.
			if (!string.IsNullOrEmpty(Description))
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Description, "Description"));
			}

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

			if (Lacquer != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(Lacquer, "Lacquer"));
			}

			if (LacquerFree != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(LacquerFree, "LacquerFree"));
			}

			if (LackManufacturerSystem != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(LackManufacturerSystem, "LackManufacturerSystem"));
			}

			if (LackAzt != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(LackAzt, "LackAzt"));
			}

			// False is non-null and is written, so the output can tell an explicit false apart
			// from an unset flag.
			if (IsWageInclusiveMaterial != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(IsWageInclusiveMaterial, "IsWageInclusiveMaterial"));
			}

			if (MaterialLackSurcharge != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(MaterialLackSurcharge, "MaterialLackSurcharge"));
			}

			if (SmallPartsSurcharge != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(SmallPartsSurcharge, "SmallPartsSurcharge"));
			}

			if (UpeSurcharge != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(UpeSurcharge, "UpeSurcharge"));
			}

			if (ShipmentCosts != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(ShipmentCosts, "ShipmentCosts"));
			}

			// AddressId is the last key, mirroring its last place in ToPatchList.
			if (AddressId != null)
			{
				strPatchList.Add(CommonFunctions.ToPatchValueString(AddressId, "AddressId"));
			}

			// Example: Description "A" and MechanicCosts1 = 0, with everything else null, give two
			// pairs joined by one comma and wrapped as "{" ... "},"; an object with nothing set
			// yields "{},".
			string patchstring = string.Join(",", strPatchList.Where(s => !string.IsNullOrEmpty(s)));
			patchstring = "{" + patchstring + "},";
			return patchstring;
		}

	}
}
