/*
 * Holds garage cost factors and a list of block codes, and turns them into patch strings in two
 * forms. ToPatchList returns one entry per scalar field, then each block code's own entries, then
 * one combined block-code entry. ToPatchValueString returns a single brace-wrapped object string
 * made of the set fields. Both hand the per-field formatting to the ToPatchString,
 * ToPatchValueString and ToReplaceValueListString extension methods, and both build the combined
 * block-code entry the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class QapterClaimsGarageCostsDto
	{
		public QapterClaimsGarageCostsDto()
		{
		}

		public string Description { get; set; }
		public decimal? WageFactor1 { get; set; }
		public decimal? WageFactor2 { get; set; }
		public decimal? WageFactor3 { get; set; }
		public decimal? LacquerFactorManufacturer { get; set; }
		public decimal? LacquerFactorAzt { get; set; }
		public decimal? WageFactorHail { get; set; }
		public int? QapterClaimsCalculationBaseId { get; set; }
		public int? AddressId { get; set; }
		public Address Address { get; set; }
		/// <summary>
		/// May be null or empty, and in both cases both methods leave out every block-code entry.
		/// </summary>
		public List<QcBlockCode> QcBlockCodes { get; set; }

		public List<string> ToPatchList(string parentProperty)
		{
			// Nine scalar entries in a fixed order, each built whether or not its value is set;
			// what an unset value yields is left to the extension.
			var ret = new List<string>
			{
				Description.ToPatchString("Description", parentProperty),
				WageFactor1.ToPatchString("WageFactor1", parentProperty),
				WageFactor2.ToPatchString("WageFactor2", parentProperty),
				WageFactor3.ToPatchString("WageFactor3", parentProperty),
				LacquerFactorManufacturer.ToPatchString("LacquerFactorManufacturer", parentProperty),
				LacquerFactorAzt.ToPatchString("LacquerFactorAzt", parentProperty),
				WageFactorHail.ToPatchString("WageFactorHail", parentProperty),
				QapterClaimsCalculationBaseId.ToPatchString("QapterClaimsCalculationBaseId", parentProperty),
				AddressId.ToPatchString("AddressId", parentProperty)
			};

			if (QcBlockCodes != null)
			{
				foreach (var cbc in QcBlockCodes)
				{
					// Block-code entries get the same parentProperty as this object's own fields,
					// not a per-item path.
					ret.AddRange(cbc.ToPatchList(parentProperty));
				}

				var t = new List<string>();
				foreach (var cbc in QcBlockCodes)
				{
					t.Add(cbc.ToPatchValueString());
				}

				if (t.Count > 0)
				{
					// Each block code string starts with '{', so with two codes v is their two
					// strings joined by Environment.NewLine.
					var v = string.Join(Environment.NewLine, t.Where(s => !string.IsNullOrEmpty(s)));
					if (!string.IsNullOrEmpty(v))
						ret.Add(v.ToReplaceValueListString("QcBlockCodes", parentProperty));
				}
			}

			return ret;
		}

		public string ToPatchValueString(string parentProperty)
		{
			var ret = new List<string>();

			if (!string.IsNullOrEmpty(Description))
				ret.Add(Description.ToPatchValueString("Description"));

			if (WageFactor1 != null)
				ret.Add(WageFactor1.ToPatchValueString("WageFactor1"));

			if (WageFactor2 != null)
				ret.Add(WageFactor2.ToPatchValueString("WageFactor2"));

			if (WageFactor3 != null)
				ret.Add(WageFactor3.ToPatchValueString("WageFactor3"));

			if (LacquerFactorManufacturer != null)
				ret.Add(LacquerFactorManufacturer.ToPatchValueString("LacquerFactorManufacturer"));

			if (LacquerFactorAzt != null)
				ret.Add(LacquerFactorAzt.ToPatchValueString("LacquerFactorAzt"));

			if (WageFactorHail != null)
				ret.Add(WageFactorHail.ToPatchValueString("WageFactorHail"));

			if (QapterClaimsCalculationBaseId != null)
				ret.Add(QapterClaimsCalculationBaseId.ToPatchValueString("QapterClaimsCalculationBaseId"));

			if (AddressId != null)
				ret.Add(AddressId.ToPatchValueString("AddressId"));

			if (QcBlockCodes != null)
			{
				var t = new List<string>();
				foreach (var cbc in QcBlockCodes)
				{
					t.Add(cbc.ToPatchValueString());
				}

				if (t.Count > 0)
				{
					var v = string.Join(Environment.NewLine, t.Where(s => !string.IsNullOrEmpty(s)));
					if (!string.IsNullOrEmpty(v))
						ret.Add(v.ToReplaceValueListString("QcBlockCodes", parentProperty));
				}
			}

			// Only set fields appear. With just WageFactor1 and AddressId set, the result is '{' +
			// both strings joined by ',' + '},', and with nothing set it is '{},'.
			var r = string.Join(",", ret.Where(s => !string.IsNullOrEmpty(s)));
			r = "{" + r + "},";
			return r;
		}
	}
}
