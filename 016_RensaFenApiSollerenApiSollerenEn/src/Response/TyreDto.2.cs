/*
 * Holds one tyre's data and formats the set fields as a single brace-wrapped patch object string;
 * VehicleId and Vehicle are never part of that output.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class TyreDto : BaseDto
	{
		public string TyreType { get; set; }
		public string TyreManufacturer { get; set; }
		public string TyreCondition { get; set; }
		public string TyreRf { get; set; }
		public decimal? TreadDepth { get; set; }
		public string Dimension { get; set; }
		public int? VehicleId { get; set; }
		public VehicleDto Vehicle { get; set; }

		public string ToPatchValueString()
		{
			var ret = new List<string>();

			// Text fields are skipped when null or empty, and TreadDepth only when null, so a
			// depth of 0 is still written.
			if (!string.IsNullOrEmpty(TyreType))
				ret.Add(TyreType.ToPatchValueString("TyreType"));

			if (!string.IsNullOrEmpty(TyreManufacturer))
				ret.Add(TyreManufacturer.ToPatchValueString("TyreManufacturer"));

			if (!string.IsNullOrEmpty(TyreCondition))
				ret.Add(TyreCondition.ToPatchValueString("TyreCondition"));

			if (!string.IsNullOrEmpty(TyreRf))
				ret.Add(TyreRf.ToPatchValueString("TyreRf"));

			if (TreadDepth != null)
				ret.Add(TreadDepth.Value.ToPatchValueString("TreadDepth"));

			if (!string.IsNullOrEmpty(Dimension))
				ret.Add(Dimension.ToPatchValueString("Dimension"));

			// With only TyreType and TreadDepth set, the result is '{' + the two strings joined by
			// ',' + '},'.
			var r = string.Join(",", ret.Where(s => !string.IsNullOrEmpty(s)));
			r = "{" + r + "},";
			return r;
		}
	}
}
