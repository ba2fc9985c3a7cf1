namespace CombiPlusBasis.Configuration
{
    public class ConfigData
    {
        /// <summary>
        /// Name of the settings file ConfigLoader opens and reads its values from.
        /// </summary>
        public const string CONFIG_FILENAME = "LormeMex.dll.config";

        /// <summary>DAT-Online: Protokollierung von Abfragen (Request und Antwort)</summary>
        public bool Dat_RequestLogging { get; set; }
        /// <summary>BVSK: Protokollierung von Abfragen (Request und Antwort)</summary>
        public bool Bvsk_RequestLogging { get; set; }
    }
}
