/*
 * Pairs a block code id with a decimal value and formats them as patch entries, either as two
 * separate strings or as one brace-wrapped object.
 */
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class QcBlockCode
	{
		public int? QapterClaimsBlockCodeId { get; set; }
		public decimal? Value { get; set; }

		public List<string> ToPatchList(string parentProperty)
		{
			return new List<string>
			{
				QapterClaimsBlockCodeId.ToPatchString("QapterClaimsBlockCodeId", parentProperty),
				Value.ToPatchString("Value", parentProperty)
			};
		}

		public string ToPatchValueString()
		{
			var ret = new List<string>();

			if (QapterClaimsBlockCodeId != null)
				ret.Add(QapterClaimsBlockCodeId.Value.ToPatchValueString("QapterClaimsBlockCodeId"));

			if (Value != null)
				ret.Add(Value.Value.ToPatchValueString("Value"));

			var r = string.Join(",", ret.Where(s => !string.IsNullOrEmpty(s)));
			r = "{" + r + "},";
			return r;
		}
	}
}
