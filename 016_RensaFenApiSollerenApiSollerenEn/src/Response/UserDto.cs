/*
 * Holds a user's id, e-mail address, first name, last name and display name, and can turn them
 * into patch strings.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class UserDto : BaseDto
    {
        #region properties
        public int? Id { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        #endregion properties

        #region functions
        /// <summary>
        /// Returns five entries in fixed order, Id first. Each is passed to
        /// CommonFunctions.ToPatchString with the caller's parentProperty and false, even when the
        /// value is null.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
            {
                CommonFunctions.ToPatchString(Id, "Id", parentProperty, false),
                CommonFunctions.ToPatchString(Email, "Email", parentProperty, false),
                CommonFunctions.ToPatchString(FirstName, "FirstName", parentProperty, false),
                CommonFunctions.ToPatchString(LastName, "LastName", parentProperty, false),
                CommonFunctions.ToPatchString(DisplayName, "DisplayName", parentProperty, false),
            };
        }
        #endregion functions
    }
}
