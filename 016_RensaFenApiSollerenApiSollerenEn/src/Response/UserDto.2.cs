/*
 * Carries a user's id, email and names, and lists them as patch strings under a parent property.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class UserDto : BaseDto
	{
		public int? Id { get; set; }
		public string Email { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string DisplayName { get; set; }

		public List<string> ToPatchList(string parentProperty)
		{
			// Five entries in a fixed order; none are filtered here, so unset fields still yield
			// whatever the extension returns.
			return new List<string>
			{
				Id.ToPatchString("Id", parentProperty),
				Email.ToPatchString("Email", parentProperty),
				FirstName.ToPatchString("FirstName", parentProperty),
				LastName.ToPatchString("LastName", parentProperty),
				DisplayName.ToPatchString("DisplayName", parentProperty),
			};
		}
	}
}
