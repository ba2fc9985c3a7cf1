/*
 * Base settings with a number and two folders of its own.
 */
namespace DorleRix.Settings
{
    public class DebitorenSettings : BasisSettings
    {
        public int Sammelmandantennummer { get; set; }

        /// <summary>
        /// Unlike the inherited folders, these have no ".\\" fallback.
        /// </summary>
        public string VerzeichnisImport { get; set; }

        public string VerzeichnisExport { get; set; }
    }
}
