/*
 * Prints a file by mapping a local print-app enum onto the LormeMex.Drucken enum and handing the
 * file to DruckenHelper. Success is judged only by the helper's ErrorText: a null or empty text
 * means true.
 */
using LormeMex;
using LormeMex.Drucken;
using System;

namespace CombiPlusInterop
{
    /// <summary>
    /// This enum mirrors the one in LormeMex.Drucken so callers do not need a reference to
    /// that assembly.
    /// </summary>
    public class Drucken
    {
        // Siehe zugehörige Klasse
        public enum PdfAppToPrintTypes
        {
            ViaTxTextControl,
            ViaFoxitReaderOld,
            ViaFoxitReaderNew,
            ViaStandardPdfApp
        }
        public string ErrorText { get; private set; }

        #region Methods

        /// <summary>
        /// Uses ViaTxTextControl as the default print path.
        /// </summary>
        public bool UeberStandard(string filename)
        {
            return this.UeberApp(filename, PdfAppToPrintTypes.ViaTxTextControl);
        }

        public bool UeberApp(string filename, PdfAppToPrintTypes pdfAppPrintType)
        {
            LormeMex.Drucken.PdfAppToPrintTypes appType;
            // Mapping case by case keeps the two enums independent of each other's numeric values.
            // An undefined value, such as a cast integer, falls back to ViaTxTextControl.
            switch (pdfAppPrintType)
            {
                case PdfAppToPrintTypes.ViaTxTextControl:
                    appType = LormeMex.Drucken.PdfAppToPrintTypes.ViaTxTextControl;
                    break;
                case PdfAppToPrintTypes.ViaFoxitReaderOld:
                    appType = LormeMex.Drucken.PdfAppToPrintTypes.ViaFoxitReaderOld;
                    break;
                case PdfAppToPrintTypes.ViaFoxitReaderNew:
                    appType = LormeMex.Drucken.PdfAppToPrintTypes.ViaFoxitReaderNew;
                    break;
                case PdfAppToPrintTypes.ViaStandardPdfApp:
                    appType = LormeMex.Drucken.PdfAppToPrintTypes.ViaStandardPdfApp;
                    break;
                default:
                    appType = LormeMex.Drucken.PdfAppToPrintTypes.ViaTxTextControl;
                    break;
            }
            var d = new DruckenHelper();
            d.Drucken(filename, appType);
            // ErrorText is replaced on every call, so it reflects only the latest print.
            this.ErrorText = d.ErrorText;

            return String.IsNullOrEmpty(this.ErrorText);
        }

        #endregion // Methods
    }
}
