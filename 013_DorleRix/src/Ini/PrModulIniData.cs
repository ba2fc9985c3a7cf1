/*
 * Holds the font, colour and Mdi size settings for PRMODUL.INI, together with the section names,
 * key names and defaults used to read them. A new instance already carries every default, so a
 * caller gets usable values even when no file is read.
 */
using System.Drawing;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace DorleRix.Ini
{
  public class PrModulIniData
  {
    #region Konstanten aus PRMODUL.INI

    public const string FilenameSettingsModul = "PRMODUL.INI";
    public const int ColorDefaultForm = 0xE3E3E3;
    public const int ColorDefaultToolbar = 0xA5A5A5;
    public const string FontDefaultName = "MS Sans Serif";
    public const int FontDefaultSize = 8;
    public const int FontDefaultEnhancement = 0;
    /// <summary>
    /// Mdi defaults are whole units. The loader divides the stored INI value by 100, so the default
    /// 16 corresponds to a stored "1600".
    /// </summary>
    public const int MdiBreiteDefault = 16;
    public const int MdiHoeheDefault = 7;
    public const int MdiFindowStateMaximized = 999999;
    public const string IniSectionWindow = "fenster";
    public const string IniSectionColor = "Helligkeit";
    public const string IniKeyFontName = "mdischriftname";
    /// <summary>
    /// The font size key is stored in the same hundredths form, so the default size 8 is written as
    /// "800".
    /// </summary>
    public const string IniKeyFontSize = "mdischrift";
    public const string IniKeyFontEnhancement = "mdischriftschnitt";
    public const string IniKeyColorForm = "Form";
    public const string IniKeyColorToolbar = "Toolbar";
    public const string IniKeyMdiBreite = "mdibreite";
    public const string IniKeyMdiHoehe = "mdihoehe";
    public const int MdiBreiteMultiplikatorDotNet = 50;
    public const int MdiHoeheMultiplikatorDotNet = 70;

    #endregion

    public int ColorForm { get; set; }

    public int ColorToolbar { get; set; }

    public string FontName { get; set; }

    public int FontSize { get; set; }

    public FontStyle FontEnhancement { get; set; }

    public int MdiBreite { get; set; } = MdiBreiteDefault;

    public int MdiHoehe { get; set; } = MdiHoeheDefault;

    public PrModulIniData()
    {
      ColorForm = ColorDefaultForm;
      ColorToolbar = ColorDefaultToolbar;
      FontName = FontDefaultName;
      FontSize = FontDefaultSize;
      // FontStyle.Regular is also what the loader assigns for enhancement codes 0 and 1 and for
      // any unknown code.
      FontEnhancement = FontStyle.Regular;
    }
  }
}
