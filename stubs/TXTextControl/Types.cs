// Stand-in for TX Text Control's settings, enums and helper classes (namespace TXTextControl):
// only the members that CombiPlusTXTextControl calls.
using System.Collections.Generic;
using System.Drawing;

namespace TXTextControl
{
    public enum StreamType { AdobePDF, AdobePDFA, PlainText, HTMLFormat, RichTextFormat, WordprocessingML }

    public enum StringStreamType { RichTextFormat, HTMLFormat, PlainText }

    public enum BinaryStreamType { AdobePDF }

    [System.Flags]
    public enum PDFImportSettings { None = 0, LoadEmbeddedFiles = 1, LoadImages = 2, GenerateTextFrames = 4 }

    public enum AppendSettings { None, StartWithNewSection, StartWithNewParagraph }

    public enum HeaderFooterType { All }

    public class EmbeddedFile
    {
        public EmbeddedFile(string fileName, object data, string description)
        {
            FileName = fileName;
            Data = data;
            Description = description;
        }

        public string FileName { get; }
        public object Data { get; }
        public string Description { get; set; }
    }

    public class LoadSettings
    {
        public PDFImportSettings PDFImportSettings { get; set; }
        public bool LoadImages { get; set; }
        /// <summary>Filled by ServerTextControl.Load from the files attached to a PDF.</summary>
        public EmbeddedFile[] EmbeddedFiles { get; internal set; }
    }

    public class SaveSettings
    {
        public EmbeddedFile[] EmbeddedFiles { get; set; }
        public int ImageCompressionQuality { get; set; }
    }

    /// <summary>Widths in twips.</summary>
    public class PageBorder
    {
        public int TopLineWidth { get; set; }
        public int BottomLineWidth { get; set; }
        public int LeftLineWidth { get; set; }
        public int RightLineWidth { get; set; }
        public Color TopLineColor { get; set; }
        public Color BottomLineColor { get; set; }
        public Color LeftLineColor { get; set; }
        public Color RightLineColor { get; set; }
    }

    public class SectionFormat
    {
        public PageBorder PageBorder { get; set; }
    }

    /// <summary>A part of the document with its own page style.</summary>
    public class Section
    {
        private readonly ServerTextControl _owner;
        private readonly string _pageStyle;

        internal Section(ServerTextControl owner, string pageStyle)
        {
            _owner = owner;
            _pageStyle = pageStyle;
        }

        public SectionFormat Format
        {
            set
            {
                var b = value.PageBorder ?? new PageBorder();
                _owner.Do("border", _pageStyle, Twips(b.TopLineWidth), Twips(b.BottomLineWidth), Twips(b.LeftLineWidth),
                    Twips(b.RightLineWidth), Rgb(b.TopLineColor), Rgb(b.BottomLineColor), Rgb(b.LeftLineColor),
                    Rgb(b.RightLineColor));
            }
        }

        // twips to hundredths of a millimetre
        private static string Twips(int twips) => ((int)(twips * 2.54 / 1.44)).ToString();

        private static string Rgb(Color color) => (color.IsEmpty ? 0 : (color.R << 16) | (color.G << 8) | color.B).ToString();
    }

    public class HeadersAndFootersCollection
    {
        private readonly ServerTextControl _owner;

        internal HeadersAndFootersCollection(ServerTextControl owner)
        {
            _owner = owner;
        }

        public int Count => int.Parse(_owner.Ask("headers"));

        public void Remove(HeaderFooterType type)
        {
            _owner.Do("noheaders");
        }
    }

    /// <summary>Font of the selection; the size in twips.</summary>
    public class Selection
    {
        private readonly ServerTextControl _owner;
        internal bool All;

        internal Selection(ServerTextControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Both setters act only after SelectAll, and then on the whole document; otherwise the
        /// value is dropped. TX Text Control applies it to the current selection or input position,
        /// and also lets it be read.
        /// </summary>
        public string FontName
        {
            set
            {
                if (All) _owner.Do("font", value, "0", "0");
            }
        }

        public int FontSize
        {
            set
            {
                if (All) _owner.Do("font", "", (value / 20.0).ToString(System.Globalization.CultureInfo.InvariantCulture), "0");
            }
        }
    }

    /// <summary>Sizes in hundredths of an inch, set on every page style in use.</summary>
    public class PageSize
    {
        private readonly ServerTextControl _owner;
        private double _width, _height;

        internal PageSize(ServerTextControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The getters give the last value set through this object, 0 before any set, not the
        /// document's page size as in TX Text Control.
        /// </summary>
        public double Width { get => _width; set => _owner.PageProp("Width", _width = value); }
        public double Height { get => _height; set => _owner.PageProp("Height", _height = value); }
    }

    public class PageMargins
    {
        private readonly ServerTextControl _owner;
        private double _top, _left, _right, _bottom;

        internal PageMargins(ServerTextControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// As with PageSize, the getters give the last value set here, 0 before any set, not the
        /// document's margins.
        /// </summary>
        public double Top { get => _top; set => _owner.PageProp("TopMargin", _top = value); }
        public double Left { get => _left; set => _owner.PageProp("LeftMargin", _left = value); }
        public double Right { get => _right; set => _owner.PageProp("RightMargin", _right = value); }
        public double Bottom { get => _bottom; set => _owner.PageProp("BottomMargin", _bottom = value); }
    }
}
