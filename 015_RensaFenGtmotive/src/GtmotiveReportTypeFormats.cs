using System.ComponentModel;

namespace RensaFenGtmotive
{
    /// <summary>
    /// Tipos de formato que se puede solicitar en el ws Gtmotive.
    /// </summary>
    public enum GtmotiveReportTypeFormats
    {
        [Description("")]
        Unknown,

        /// <summary>
        /// The Description text is the format code the service receives, so keep it when renaming
        /// members.
        /// </summary>
        [Description("1")]
        Pdf,

        [Description("2")]
        Rtf,

        [Description("3")]
        Html,
    }
} 
