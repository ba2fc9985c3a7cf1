/*
 * Converts plain text, HTML, RTF, Word and PDF input into RTF, and converts RTF back out to PDF,
 * HTML or plain text. Each call works in its own ServerTextControl, which the method creates, uses
 * and disposes. The public Convert methods set some of the thread-static flags and then call a
 * private ToRtf overload. Most overloads load or append the input, may call ChangeFont, strip page
 * borders and headers, save to RTF, and then pass the string through WorkingCalculationSchwacke
 * and, for file lists, WorkingCalculationDat. A flag that a method does not set keeps the value
 * left by the previous call on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using TXTextControl;

namespace CombiPlusTXTextControl
{
    /// <summary>
    /// Conversion settings live in thread-static fields that each public Convert method sets before
    /// calling ToRtf, so calls on the same thread share them while calls on different threads
    /// keep their own settings.
    /// </summary>
    public class CpTxTextControl
    {
        /// <summary>
        /// Several Convert methods compare the caller's font against these defaults and trigger
        /// ChangeFont only when the name or size differs.
        /// </summary>
        public const string FontNameDefault = "Courier New";
        /// <summary>
        /// The size is in points; ChangeFont multiplies it by 20 before applying it.
        /// </summary>
        public const int FontSizeDefault = 9;
        /// <summary>
        /// When true, ChangeFont sets the whole document to the requested font name and size.
        /// </summary>
        [ThreadStatic]
        private static bool _changeFontCalculation;
        /// <summary>
        /// When true, ChangeFont makes the document bold. Either this flag or
        /// _changeFontCalculation alone makes the ToRtf overloads call ChangeFont.
        /// </summary>
        [ThreadStatic]
        private static bool _fontStyleBold;
        /// <summary>
        /// Enables the rewrites in WorkingCalculationSchwacke. Only ConvertSchwackeTxtToRtf sets it
        /// to true, and only the path-based HTML and RTF converters reset it to false.
        /// </summary>
        [ThreadStatic]
        private static bool _schwackeReplace;
        /// <summary>
        /// Enables WorkingCalculationDat. Only ConvertDocxToRtf sets it, and only the list-based
        /// ToRtf reads it.
        /// </summary>
        [ThreadStatic]
        private static bool _datReplace;

        /// <summary>
        /// Resolves to the single-argument ToRtf, so the RTF is returned with no font change, no
        /// border or header removal and no string rewrites.
        /// </summary>
        public bool ConvertTxtToRtf(string text, ref string rtfText)
        {
            rtfText = ToRtf(text);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Returns true when AddToRtf produced non-empty RTF; the new text goes in as plain text,
        /// separated from the existing RTF by a line break.
        /// </summary>
        public bool AppendTxtToRtf(string rtfText, string text, ref string newRtfText, bool addToTop = false)
        {
            newRtfText = AddToRtf(rtfText, text, addToTop);
            return !string.IsNullOrEmpty(newRtfText);
        }

        /// <summary>
        /// Sets _changeFontCalculation to true outright instead of comparing, so the default font
        /// is applied even when the text already uses it.
        /// </summary>
        public bool ConvertTextToRtfWithDefaultFont(string text, ref string rtfText)
        {
            _changeFontCalculation = true;
            _fontStyleBold = false;
            rtfText = ToRtf(text, FontNameDefault, FontSizeDefault);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Example: for "Arial" at size 9, the name differs from the default, so ChangeFont applies
        /// Arial at 180. Passing the defaults skips ChangeFont, because bold is also false.
        /// </summary>
        public bool ConvertTextToRtf(string text, string fontName, int fontSize, out string rtfText)
        {
            _changeFontCalculation = fontName != FontNameDefault || fontSize != FontSizeDefault;
            _fontStyleBold = false;
            rtfText = ToRtf(text, fontName, fontSize);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Reads the plain-text file at path; a missing file gives empty RTF and false. The default
        /// font and the WorkingCalculationSchwacke rewrites are always applied, and bold is added
        /// when requested.
        /// </summary>
        public bool ConvertSchwackeTxtToRtf(string path, bool fontStyleBold, out string rtfText)
        {
            _schwackeReplace = true;
            _changeFontCalculation = true;
            _fontStyleBold = fontStyleBold;
            rtfText = ToRtf(path, StreamType.PlainText, FontNameDefault, FontSizeDefault);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Loads an HTML file; a missing file returns false. Resetting _schwackeReplace stops an
        /// earlier ConvertSchwackeTxtToRtf call on this thread from rewriting this output.
        /// </summary>
        public bool ConvertHtmlToRtf(string path, string fontName, int fontSize, bool fontStyleBold, out string rtfText)
        {
            _schwackeReplace = false;
            _changeFontCalculation = fontName != FontNameDefault || fontSize != FontSizeDefault;
            _fontStyleBold = fontStyleBold;
            rtfText = ToRtf(path, StreamType.HTMLFormat, fontName, fontSize);
            return !string.IsNullOrEmpty(rtfText);
        }
        
        /// <summary>
        /// Takes HTML markup as a string, not a path, and sets no flags. Its ToRtf overload never
        /// calls ChangeFont, but it still runs WorkingCalculationSchwacke with whatever flag value
        /// is current.
        /// </summary>
        public bool ConvertHtmlToRtf(string htmlText, ref string rtfText)
        {
            rtfText = ToRtf(htmlText, StringStreamType.HTMLFormat);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Reloads an RTF file so the font, bold, border and header steps can be applied to it; a
        /// missing file gives empty RTF and false.
        /// </summary>
        public bool ConvertRtfToRtf(string path, string fontName, int fontSize, bool fontStyleBold, out string rtfText)
        {
            _schwackeReplace = false;
            _changeFontCalculation = fontName != FontNameDefault || fontSize != FontSizeDefault;
            _fontStyleBold = fontStyleBold;
            rtfText = ToRtf(path, StreamType.RichTextFormat, fontName, fontSize);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Joins the Word files in list order, with page breaks between them, and makes no font
        /// change. isDatDocuments switches on the paragraph-run collapsing in
        /// WorkingCalculationDat.
        /// </summary>
        public bool ConvertDocxToRtf(List<string> paths, ref string rtfText, bool isDatDocuments = false)
        {
            _changeFontCalculation = false;
            _fontStyleBold = false;
            _datReplace = isDatDocuments;
            rtfText = ToRtf(paths, StreamType.WordprocessingML);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// The flag is computed before the null and zero fallbacks, so an empty name or size 0
        /// counts as different. Example: (null, 0) sets the flag true, and ChangeFont then applies
        /// the default font at 9 × 20 = 180.
        /// </summary>
        public bool ConvertTextToRtf(List<string> paths, string fontName, int fontSize, ref string rtfText)
        {
            _changeFontCalculation = fontName != FontNameDefault || fontSize != FontSizeDefault;
            _fontStyleBold = false;
            if (string.IsNullOrEmpty(fontName))
            {
                fontName = FontNameDefault;
            }
            if (fontSize == 0)
            {
                fontSize = FontSizeDefault;
            }
            rtfText = ToRtf(paths, StreamType.PlainText, fontName, fontSize);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Converts a PDF file with no font change; a missing file gives empty RTF and false.
        /// </summary>
        public bool ConvertPdfToRtf(string path, out string rtfText)
        {
            _changeFontCalculation = false;
            _fontStyleBold = false;
            rtfText = ToRtf(path, StreamType.AdobePDF);
            return !string.IsNullOrEmpty(rtfText);
        }

        /// <summary>
        /// Returns an empty string for a null or empty list without creating a control. Null or
        /// empty entries are skipped, and each remaining RTF starts a new section in the combined
        /// output.
        /// </summary>
        public string ConcatenateRtfTexts(List<string> listRtfTexts)
        {
            if (listRtfTexts == null || listRtfTexts.Count == 0)
            {
                return string.Empty;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                foreach (var rtfText in listRtfTexts)
                {
                    if (!string.IsNullOrEmpty(rtfText))
                    {
                        var path = Path.GetTempFileName();
                        // This Append call takes a file path, so each RTF string is written to a
                        // temporary file first, encoded with Encoding.Default.
                        File.WriteAllBytes(path, Encoding.Default.GetBytes(rtfText));
                        serverTextControl.Append(path, StreamType.RichTextFormat, AppendSettings.StartWithNewSection);
                        // The temporary file is deleted right after its Append returns; if Append
                        // throws, the file is not deleted.
                        File.Delete(path);
                    }
                }
                serverTextControl.Save(out string rtfTextOut, StringStreamType.RichTextFormat);
                return rtfTextOut;
            }
        }

        /// <summary>
        /// Page size and margins arrive in millimetres and are divided by 25.4 and multiplied by
        /// 100 to give hundredths of an inch. Example: the default width 187 becomes about 736.2,
        /// and the right margin 5 becomes about 19.7. Empty input returns null.
        /// </summary>
        public byte[] ConvertRtfToPdf(string rtfText, int pageWidth = 187, int pageHeight = 213, int pageMarginTop = 2,
            int pageMarginBottom = 2, int pageMarginLeft = 2, int pageMarginRight = 5)
        {
            if (string.IsNullOrEmpty(rtfText))
            {
                return null;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Load(rtfText, StringStreamType.RichTextFormat);
                RemovePageBorder(serverTextControl);
                serverTextControl.ResetPageSize();
                serverTextControl.ResetPageMargins();
                serverTextControl.PageSize.Width = ((float)pageWidth / 25.4) * 100;
                serverTextControl.PageSize.Height = ((float)pageHeight / 25.4) * 100;
                serverTextControl.PageMargins.Top = ((float)pageMarginTop / 25.4) * 100;
                serverTextControl.PageMargins.Left = ((float)pageMarginLeft / 25.4) * 100;
                serverTextControl.PageMargins.Right = ((float)pageMarginRight / 25.4) * 100;
                serverTextControl.PageMargins.Bottom = ((float)pageMarginBottom / 25.4) * 100;
                serverTextControl.Save(out byte[] pdfData, BinaryStreamType.AdobePDF);
                return pdfData;
            }
        }
        
        public string ConvertRtfToHtml(string rtfText)
        {
            return ConvertRtfToStringStreamType(rtfText, StringStreamType.HTMLFormat);
        }
        
        public string ConvertRtfToText(string rtfText)
        {
            return ConvertRtfToStringStreamType(rtfText, StringStreamType.PlainText);
        }
        
        /// <summary>
        /// Shared by ConvertRtfToHtml and ConvertRtfToText. Empty input gives an empty string;
        /// otherwise the RTF is loaded and saved in the requested format with no other change, so
        /// borders and headers are kept.
        /// </summary>
        private string ConvertRtfToStringStreamType(string rtfText, StringStreamType stringStreamType)
        {
            if (string.IsNullOrEmpty(rtfText))
            {
                return string.Empty;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Load(rtfText, StringStreamType.RichTextFormat);
                serverTextControl.Save(out string rtfTextOut, stringStreamType);
                return rtfTextOut;
            }
        }

        /// <summary>
        /// Assigning Text puts the string in as plain text; no flag is read here.
        /// </summary>
        private static string ToRtf(string text)
        {
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Text = text;
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                return stringData;
            }
        }

        /// <summary>
        /// Only ConvertHtmlToRtf(string, ref string) calls this overload. It never calls
        /// ChangeFont, but it still strips borders and headers and runs WorkingCalculationSchwacke.
        /// </summary>
        private static string ToRtf(string text, StringStreamType stringStreamType)
        {
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Load(text, stringStreamType);

                RemovePageBorder(serverTextControl);
                RemoveHeadersAndFooters(serverTextControl);
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                stringData = WorkingCalculationSchwacke(stringData);
                return stringData;
            }
        }

        /// <summary>
        /// With addToTop, the plain text, a line break and then the RTF are appended to an empty
        /// document, so the new text comes first. Otherwise the RTF is loaded and the line break
        /// and text follow it.
        /// </summary>
        private static string AddToRtf(string rtfText, string textToAppend, bool addToTop = false)
        {
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                if (addToTop)
                {
                    serverTextControl.Append(textToAppend, StringStreamType.PlainText, AppendSettings.None);
                    serverTextControl.Append(Environment.NewLine, StringStreamType.PlainText,
                        AppendSettings.None);
                    serverTextControl.Append(rtfText, StringStreamType.RichTextFormat, AppendSettings.None);
                }
                else
                {
                    serverTextControl.Load(rtfText, StringStreamType.RichTextFormat);
                    serverTextControl.Append(Environment.NewLine, StringStreamType.PlainText,
                        AppendSettings.None);
                    serverTextControl.Append(textToAppend, StringStreamType.PlainText, AppendSettings.None);
                }
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                return stringData;
            }
        }

        /// <summary>
        /// ChangeFont runs only when a flag is set; otherwise the text keeps the control's default
        /// font.
        /// </summary>
        private static string ToRtf(string text, string fontName = FontNameDefault, int fontSize = FontSizeDefault)
        {
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Text = text;
                if (_changeFontCalculation || _fontStyleBold)
                {
                    ChangeFont(serverTextControl, fontName, fontSize);
                }
                RemovePageBorder(serverTextControl);
                RemoveHeadersAndFooters(serverTextControl);
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                stringData = WorkingCalculationSchwacke(stringData);
                return stringData;
            }
        }

        /// <summary>
        /// A missing file yields an empty string, which the callers turn into false. The steps run
        /// in a fixed order: load, font change, border and header removal, save, and finally the
        /// string rewrites, which act on the saved RTF text.
        /// </summary>
        private static string ToRtf(string path, StreamType streamType,string fontName = FontNameDefault, int fontSize = FontSizeDefault)
        {
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Load(path, streamType);
                if (_changeFontCalculation || _fontStyleBold)
                {
                    ChangeFont(serverTextControl, fontName, fontSize);
                }
                RemovePageBorder(serverTextControl);
                RemoveHeadersAndFooters(serverTextControl);
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                stringData = WorkingCalculationSchwacke(stringData);
                return stringData;
            }
        }

        /// <summary>
        /// Missing paths are skipped. Before each later file, a page break is worked into the
        /// current RTF, so each file after the first starts on a new page. ChangeFont and the
        /// cleanup steps then run once, over the whole joined document.
        /// </summary>
        private static string ToRtf(List<string> paths, StreamType streamType, string fontName = FontNameDefault, 
            int fontSize = FontSizeDefault)
        {
            if (paths == null || paths.Count == 0)
            {
                return string.Empty;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                for (var i = 0; i < paths.Count; i++)
                {
                    var path = paths[i];
                    if (!File.Exists(path))
                    {
                        continue;
                    }
                    // The check uses the list index, so if the first path is missing, the second
                    // file still gets a leading break.
                    if (i > 0)
                    {
                        serverTextControl.Append(Environment.NewLine, StringStreamType.PlainText, AppendSettings.None);
                        serverTextControl.Save(out string textOut, StringStreamType.RichTextFormat);
                        // Replace acts on every occurrence of \par } in the saved text; the result
                        // is then reloaded before the next file is appended.
                        textOut = textOut.Replace(@"\par }", @"\par\page\par }");
                        serverTextControl.Load(textOut, StringStreamType.RichTextFormat);
                    }
                    serverTextControl.Append(path, streamType, AppendSettings.StartWithNewParagraph);
                }
                if (_changeFontCalculation || _fontStyleBold)
                {
                    ChangeFont(serverTextControl, fontName, fontSize);
                }
                RemovePageBorder(serverTextControl);
                RemoveHeadersAndFooters(serverTextControl);
                serverTextControl.Save(out string stringData, StringStreamType.RichTextFormat);
                stringData = WorkingCalculationSchwacke(stringData);
                // WorkingCalculationDat runs only here, after the WorkingCalculationSchwacke
                // rewrites.
                stringData = WorkingCalculationDat(stringData);
                return stringData;
            }
        }

        /// <summary>
        /// Repeats the replacement until the text stops changing; each match shortens the string,
        /// so the loop ends. Example: seven \par before \pard become four after one pass and then
        /// stop matching.
        /// </summary>
        private static string WorkingCalculationDat(string stringData)
        {
            if (!_datReplace)
            {
                return stringData;
            }
            var old1 = @"\par\par\par\par\par\pard";
            var new1 = @"\par\par\pard";
            // replace
            var stringDataNew = stringData.Replace(old1, new1);
            while (!stringDataNew.Equals(stringData))
            {
                stringData = stringDataNew;
                stringDataNew = stringData.Replace(old1, new1);
            }
            return stringDataNew;
        }

        /// <summary>
        /// Rewrites the saved RTF only when _schwackeReplace is on. It drops spaces after \par,
        /// trims a bold run of five \par to three, collapses \par runs before \page, and strips a
        /// page break just before the closing brace.
        /// </summary>
        private static string WorkingCalculationSchwacke(string stringData)
        {
            if (!_schwackeReplace)
            {
                return stringData;
            }
            var old1 = "\\par     ";
            var new1 = "\\par";
            // A single pass, so \par followed by ten spaces still keeps five spaces afterwards.
            stringData = stringData.Replace(old1, new1);
            var old2 = "\\b\\par\\par\\par\\par\\par";
            var new2 = "\\b\\par\\par\\par";
            stringData = stringData.Replace(old2, new2);
            var old3 = "\\par\\par\\par\\page";
            var new3 = "\\par\\par\\page";
            // Example: four \par before \page become three after the first pass and two after the
            // next. old4 is applied only inside the loop, so only when this first pass changed
            // something.
            var stringDataNew = stringData.Replace(old3, new3);
            while (!stringDataNew.Equals(stringData))
            {
                stringData = stringDataNew;
                stringDataNew = stringData.Replace(old3, new3);
                var old4 = "\\page\\par\\par\\par\\par";
                var new4 = "\\page\\par\\par\\par";
                stringDataNew = stringDataNew.Replace(old4, new4);
            }
            // When the loop ends, stringData equals the last result. \par\page\par } is the same
            // pattern that the list ToRtf writes before each later file.
            var old5 = "\\par\\page\\par }";
            var new5 = "\\par }";
            stringData = stringData.Replace(old5, new5);
            var old6 = "\\par\\page }";
            var new6 = "\\par }";
            stringData = stringData.Replace(old6, new6);
            return stringData;
        }

        /// <summary>
        /// Removes every header and footer type, but only when at least one exists.
        /// </summary>
        private static void RemoveHeadersAndFooters(ServerTextControl serverTextControl)
        {
            if (serverTextControl.HeadersAndFooters.Count > 0)
            {
                serverTextControl.HeadersAndFooters.Remove(TXTextControl.HeaderFooterType.All);
            }
        }

        /// <summary>
        /// Every section gets a SectionFormat whose single shared PageBorder has zero width and
        /// empty colour on all four sides.
        /// </summary>
        private static void RemovePageBorder(ServerTextControl serverTextControl)
        {
            var pageBorder = new PageBorder
            {
                BottomLineWidth = 0,
                RightLineWidth = 0,
                TopLineWidth = 0,
                LeftLineWidth = 0,
                BottomLineColor = Color.Empty,
                RightLineColor = Color.Empty,
                TopLineColor = Color.Empty,
                LeftLineColor = Color.Empty
            };
            foreach (Section section in serverTextControl.Sections)
            {
                section.Format = new SectionFormat { PageBorder = pageBorder };
            }
        }

        /// <summary>
        /// Each flag selects the whole document on its own. The size is multiplied by 20 into
        /// twips, so 9 becomes 180. For bold, the control's Font is replaced with a copy of it
        /// whose style is only Bold.
        /// </summary>
        private static void ChangeFont(ServerTextControl serverTextControl, string fontName = FontNameDefault, int fontSize = FontSizeDefault)
        {
            if (_changeFontCalculation)
            {
                serverTextControl.SelectAll();
                serverTextControl.Selection.FontName = fontName;
                serverTextControl.Selection.FontSize = fontSize * 20;
            }
            if (_fontStyleBold)
            {
                serverTextControl.SelectAll();
                serverTextControl.Font = new Font(serverTextControl.Font, FontStyle.Bold);
            }
        }
    }
}
