/*
 * Groups enum lists together with a hash code string; it only holds data.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class EnumCollectionDto
	{
		#region Data Members

		public string HashCode { get; set; }

		public List<EnumDto> Enums { get; set; }

		#endregion

	}
}
