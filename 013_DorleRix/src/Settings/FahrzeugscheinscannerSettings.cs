/*
 * Web settings whose Authentication gives "Bearer " plus ApiKey, for example "Bearer k1", or ""
 * when no key is set.
 */
namespace DorleRix.Settings
{
    public class FahrzeugscheinscannerSettings : BasisWebSettings
    {
        public string ApiKey { get; set; }

        public string Authentication
        {
            get { return !string.IsNullOrEmpty(ApiKey) ? $"Bearer {ApiKey}" : string.Empty; }
        }
    }
}
