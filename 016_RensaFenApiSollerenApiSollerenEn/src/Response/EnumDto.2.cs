/*
 * Pairs a string key with its list of base enum entries; it has no logic.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class EnumDto
	{
		#region Data Member's

		public string Key { get; set; }

		public List<BaseEnumDto> Value { get; set; }

		#endregion

	}
}
