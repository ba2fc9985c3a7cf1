using System.ComponentModel;

namespace CombiPlusInterop.Debitoren
{
    /// <summary>
    /// Auswahl wo die ausgewählten Anlagen abgelegt werden.
    /// </summary>
    public enum CategoryAttachments
    {
        /// <summary>
        /// Im Gutachten.
        /// </summary>
        [Description("Gutachten")]
        Gutachten,

        /// <summary>
        /// In der Rechnung.
        /// </summary>
        [Description("Rechnung")]
        Invoice
    }
}
