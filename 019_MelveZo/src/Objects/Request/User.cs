/*
 * Login data and email address of the requesting user, sent as plain XML elements.
 */
namespace MelveZo.Objects.Request
{
    using System.Xml.Serialization;

    public class User
    {
        public string UserID { get; set; }

        public string UserPassword { get; set; }

        public string Email { get; set; }
    }
}
