/*
 * RestwertboerseSettings plus an ApiKey, which nothing here turns into a header.
 */
namespace DorleRix.Settings
{
    public class EcxSettings : RestwertboerseSettings
    {
        public string ApiKey { get; set; }
    }
}
