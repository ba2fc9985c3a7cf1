/*
 * Reads PRMODUL.INI into a PrModulIniData, keeping the defaults for anything absent. Load first
 * asks the database for a profile folder. It then looks for the file there, then in the user
 * profile and then in the Templates folder. Finally it reads colours, font and Mdi sizes through
 * IniFileHelper. Font size and Mdi sizes are stored times 100, and a result of zero or less is
 * replaced by its default and written back to the file.
 */
using System;
using System.Drawing;
using System.IO;
using DorleRix.Basis;
using DorleRix.DataAccess;
using CombiPlusBasis.Ini;
using CombiPlusCore;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace DorleRix.Ini
{
  public class PrModulIniLoader
  {
    #region Konstanten

    /// <summary>
    /// Codes for the font enhancement INI value. Only these exact numbers are recognized, so a
    /// combined value such as 12 falls to the default case and gives FontStyle.Regular.
    /// </summary>
    private const int FontEnhancementBold = 8;
    private const int FontEnhancementDefault = 1;
    private const int FontEnhancementItalic = 2;
    private const int FontEnhancementNormal = 0;
    private const int FontEnhancementStrikeOut = 16;
    private const int FontEnhancementUnderline = 4;

    #endregion

    #region private members

    private readonly DatabaseEngine _dbEngine;
    /// <summary>
    /// Starts as the bare file name and is replaced by CheckExistIniFile with the path actually
    /// chosen. Load opens this field, not the path it built itself.
    /// </summary>
    private string _filename = PrModulIniData.FilenameSettingsModul;

    #endregion

    #region Konstruktor

    public PrModulIniLoader(DatabaseEngine dbEngine)
    {
      _dbEngine = dbEngine;
    }

    #endregion

    #region public methods

    public PrModulIniData Load()
    {
      var result = new PrModulIniData();

      // Builds the first candidate path from the profile folder stored in the database settings.
      var filenameSettingsModul = $"{GetUserProfileFolderFromDatabase().CheckBackslash()}{PrModulIniData.FilenameSettingsModul}";
      // Must run before the helper is created, because it sets _filename, which the helper opens.
      CheckExistIniFile(filenameSettingsModul);
      var _IniFileHelper = new IniFileHelper(_filename);
      // When CheckIniFile is false no key is read, so every property keeps the constructor
      // defaults.
      if (_IniFileHelper.CheckIniFile)
      {
        var text = _IniFileHelper.Read(PrModulIniData.IniSectionColor, PrModulIniData.IniKeyColorForm,
          PrModulIniData.ColorDefaultForm.ToString());
        if (!string.IsNullOrEmpty(text))
        {
          // Convert.ToInt32 throws FormatException on non-numeric text, and that exception leaves
          // Load without a result.
          result.ColorForm = Convert.ToInt32(text);
        }

        text = _IniFileHelper.Read(PrModulIniData.IniSectionColor, PrModulIniData.IniKeyColorToolbar,
          PrModulIniData.ColorDefaultToolbar.ToString());
        if (!string.IsNullOrEmpty(text))
        {
          result.ColorToolbar = Convert.ToInt32(text);
        }

        result.FontName = _IniFileHelper.Read(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyFontName,
          PrModulIniData.FontDefaultName);
        text = _IniFileHelper.Read(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyFontSize,
          (PrModulIniData.FontDefaultSize * 100).ToString());
        if (!string.IsNullOrEmpty(text))
        {
          // Stored as hundredths: "1000" gives 10. "50" gives 0 by integer division, which is
          // replaced by the default 8 and written back as "800".
          result.FontSize = Convert.ToInt32(text) / 100;
          if (result.FontSize <= 0)
          {
            result.FontSize = PrModulIniData.FontDefaultSize;
            _IniFileHelper.Write(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyFontSize,
              (result.FontSize * 100).ToString());
          }
        }

        text = _IniFileHelper.Read(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyFontEnhancement,
          PrModulIniData.FontDefaultEnhancement.ToString());
        if (!string.IsNullOrEmpty(text))
        {
          // Maps the stored code to one FontStyle. Codes 0 and 1 both mean Regular.
          switch (Convert.ToInt32(text))
          {
            case FontEnhancementBold:
              result.FontEnhancement = FontStyle.Bold;
              break;
            case FontEnhancementDefault:
              result.FontEnhancement = FontStyle.Regular;
              break;
            case FontEnhancementItalic:
              result.FontEnhancement = FontStyle.Italic;
              break;
            case FontEnhancementNormal:
              result.FontEnhancement = FontStyle.Regular;
              break;
            case FontEnhancementStrikeOut:
              result.FontEnhancement = FontStyle.Strikeout;
              break;
            case FontEnhancementUnderline:
              result.FontEnhancement = FontStyle.Underline;
              break;
            default:
              result.FontEnhancement = FontStyle.Regular;
              break;
          }
        }

        text = _IniFileHelper.Read(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyMdiBreite,
          (PrModulIniData.MdiBreiteDefault * 100).ToString());
        if (!string.IsNullOrEmpty(text))
        {
          // Same hundredths rule: "1650" gives 16, and the remainder is dropped.
          result.MdiBreite = Convert.ToInt32(text) / 100;
          if (result.MdiBreite <= 0)
          {
            result.MdiBreite = PrModulIniData.MdiBreiteDefault;
            _IniFileHelper.Write(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyMdiBreite,
              (result.MdiBreite * 100).ToString());
          }
        }

        text = _IniFileHelper.Read(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyMdiHoehe,
          (PrModulIniData.MdiHoeheDefault * 100).ToString());
        if (!string.IsNullOrEmpty(text))
        {
          result.MdiHoehe = Convert.ToInt32(text) / 100;
          if (result.MdiHoehe <= 0)
          {
            result.MdiHoehe = PrModulIniData.MdiHoeheDefault;
            _IniFileHelper.Write(PrModulIniData.IniSectionWindow, PrModulIniData.IniKeyMdiHoehe,
              (result.MdiHoehe * 100).ToString());
          }
        }
      }

      return result;
    }

    #endregion

    #region private methods

    /// <summary>
    /// Returns an empty string when no engine was given. Otherwise it connects only if needed, and
    /// the finally block disconnects only when this method opened the connection, so an existing
    /// connection is left open.
    /// </summary>
    private string GetUserProfileFolderFromDatabase()
    {
      if (_dbEngine == null)
      {
        return string.Empty;
      }

      bool isConected = _dbEngine.IsConnected;
      if (!isConected)
      {
        _dbEngine.Connect();
      }

      try
      {
        // Any exception from the settings query propagates out of Load after the finally block has
        // run.
        var einstellung = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
        return einstellung.UserProfile_Ordner;
      }
      finally
      {
        if (!isConected)
        {
          _dbEngine.Disconnect();
        }
      }
    }

    /// <summary>
    /// Tries the given path first, then the same file name in %UserProfile% and then in the
    /// Templates special folder. If none exists, _filename falls back to the given path, so the
    /// helper still receives a path.
    /// </summary>
    private void CheckExistIniFile(string filename)
    {
      _filename = filename;
      //Das Verzeichnis UserProfile mit der Technik %UserProfile% finden
      if (!File.Exists(_filename))
      {
        _filename = $"{Environment.ExpandEnvironmentVariables("%UserProfile%").CheckBackslash()}{Path.GetFileName(filename)}";
        if (!File.Exists(_filename))
        {
          _filename = $"{Environment.GetFolderPath(Environment.SpecialFolder.Templates).CheckBackslash()}{Path.GetFileName(filename)}";
          if (!File.Exists(_filename))
          {
            _filename = filename;
          }
        }
      }
    }

    #endregion
  }
}
