namespace CombiPlusInterop.Gtmotive
{
    /// <summary>
    /// The values start at 1, so a default of 0 matches no member; the numbers may be stored, so
    /// keep them fixed.
    /// </summary>
    public enum CalculationExportFormats
    {
        /// <summary>
        /// Im RichText-Format erzeugte Datei.
        /// </summary>
        Rtf = 1,

        /// <summary>
        /// Im HTML-Format erzeugte Datei.
        /// </summary>
        Html = 2,

        /// <summary>
        /// Bisheriges Verfahren über HTML.
        /// </summary>
        OldMethodViaHtml = 3
    }
}
