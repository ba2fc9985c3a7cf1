/*
 * Holds web settings for user values; only Authentication computes anything.
 */
using System;

namespace DorleRix.Settings
{
    public class ClassicDataSettings : BasisWebSettings
    {
        public string UserName { get; set; }

        public string UserPassword { get; set; }

        public string UserToken { get; set; }

        public string Authentication
        {
            // Returns empty unless both values are set. For "a" and "b" it Base64-encodes the
            // UTF-8 bytes of "a:b" and returns "Basic YTpi"; UserToken and ApiKey play no part.
            get { return !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(UserPassword) ?
                    $"Basic {Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{UserName}:{UserPassword}"))}" : string.Empty; }
        }

        public string ApiKey { get; set; }
    }
}
