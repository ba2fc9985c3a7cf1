/*
 * Adds a username and password to RestwertboerseSettings; RestwertboerseSettings.AssignTo leaves
 * both unset in the copy.
 */
namespace DorleRix.Settings
{
    public class CartvCon2013Settings : RestwertboerseSettings
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
