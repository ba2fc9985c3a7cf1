/*
 * Holds a set of garage cost amounts and discounts and formats them as patch strings. ToPatchList
 * yields one entry per field under a given parent property. ToPatchValueString yields one
 * brace-wrapped object containing only the set fields. Neither method handles nested data, and the
 * per-field text comes from the ToPatchString and ToPatchValueString extension methods.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class SchwackeGarageCostsDto
	{
		public string Description { get; set; }
		public decimal? MechanicCosts { get; set; }
		public decimal? ElectricCosts { get; set; }
		public decimal? BodyCosts { get; set; }
		public decimal? Lacquer { get; set; }
		public decimal? SaddlerWork { get; set; }
		public decimal? BesideWork { get; set; }
		public decimal? DentRemoval { get; set; }
		public decimal? PartsMaterialDiscount { get; set; }
		public decimal? PartsCostsDiscount { get; set; }
		public decimal? LacquerMaterialDiscount { get; set; }
		public decimal? LacquerCostsDiscount { get; set; }

		public List<string> ToPatchList(string parentProperty)
		{
			// Twelve entries in declaration order, each built regardless of whether its value is
			// set.
			return new List<string>
			{
				Description.ToPatchString("Description", parentProperty),
				MechanicCosts.ToPatchString("MechanicCosts", parentProperty),
				ElectricCosts.ToPatchString("ElectricCosts", parentProperty),
				BodyCosts.ToPatchString("BodyCosts", parentProperty),
				Lacquer.ToPatchString("Lacquer", parentProperty),
				SaddlerWork.ToPatchString("SaddlerWork", parentProperty),
				BesideWork.ToPatchString("BesideWork", parentProperty),
				DentRemoval.ToPatchString("DentRemoval", parentProperty),
				PartsMaterialDiscount.ToPatchString("PartsMaterialDiscount", parentProperty),
				PartsCostsDiscount.ToPatchString("PartsCostsDiscount", parentProperty),
				LacquerMaterialDiscount.ToPatchString("LacquerMaterialDiscount", parentProperty),
				LacquerCostsDiscount.ToPatchString("LacquerCostsDiscount", parentProperty)
			};
		}

		/// <summary>
		/// Takes no parent property, unlike ToPatchList; each field name is passed alone.
		/// </summary>
		public string ToPatchValueString()
		{
			var ret = new List<string>();

			// Description is left out when null or empty, and each decimal only when null, so a
			// zero amount is still written.
			if (!string.IsNullOrEmpty(Description))
				ret.Add(Description.ToPatchValueString("Description"));

			if (MechanicCosts != null)
				ret.Add(MechanicCosts.ToPatchValueString("MechanicCosts"));

			if (ElectricCosts != null)
				ret.Add(ElectricCosts.ToPatchValueString("ElectricCosts"));

			if (BodyCosts != null)
				ret.Add(BodyCosts.ToPatchValueString("BodyCosts"));

			if (Lacquer != null)
				ret.Add(Lacquer.ToPatchValueString("Lacquer"));

			if (SaddlerWork != null)
				ret.Add(SaddlerWork.ToPatchValueString("SaddlerWork"));

			if (BesideWork != null)
				ret.Add(BesideWork.ToPatchValueString("BesideWork"));

			if (DentRemoval != null)
				ret.Add(DentRemoval.ToPatchValueString("DentRemoval"));

			if (PartsMaterialDiscount != null)
				ret.Add(PartsMaterialDiscount.ToPatchValueString("PartsMaterialDiscount"));

			if (PartsCostsDiscount != null)
				ret.Add(PartsCostsDiscount.ToPatchValueString("PartsCostsDiscount"));

			if (LacquerMaterialDiscount != null)
				ret.Add(LacquerMaterialDiscount.ToPatchValueString("LacquerMaterialDiscount"));

			if (LacquerCostsDiscount != null)
				ret.Add(LacquerCostsDiscount.ToPatchValueString("LacquerCostsDiscount"));

			// With only BodyCosts and Lacquer set, the result is '{' + the two strings joined by
			// ',' + '},'; with none set it is '{},'.
			var r = string.Join(",", ret.Where(s => !string.IsNullOrEmpty(s)));
			r = "{" + r + "},";
			return r;
		}
	}
}
