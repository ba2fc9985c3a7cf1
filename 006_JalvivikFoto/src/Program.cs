using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Settings;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto
{
    /// <summary>
    /// Starts the photo editor.
    /// JalvivikFoto.exe [folder]: edits the images of a folder (or any file opened).
    /// JalvivikFoto.exe origFolder editFolder thumbFolder [gutachtenId]: edits a report's photos;
    /// with the report id the sizes come from the database settings and the caption is edited too.
    /// </summary>
    public static class Program
    {
        private const string DatabaseName = "CPDB";

        internal static FotoSettings Settings = new FotoSettings();
        internal static FotoConfig Config = new FotoConfig();

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateEditor(args));
        }

        public static FotoEdit CreateEditor(string[] args)
        {
            int? gutachtenId = args.Length > 3 ? int.Parse(args[3]) : (int?)null;
            if (gutachtenId.HasValue)
                Config = FotoConfig.Load(new DatabaseEngine(new DatabaseConnectionParams(DatabaseName)));
            var form = new FotoEdit(gutachtenId.HasValue) { GutachtenId = gutachtenId };
            if (args.Length >= 3)
                form.FixedSource = new CombiPlusSource(args[0], args[1], args[2]);
            else if (args.Length > 0)
                form.StartFolder = args[0];
            return form;
        }
    }

    /// <summary>
    /// What the user last chose: pen and fill colour, line width (slider 0-100) and text font.
    /// </summary>
    public sealed class FotoSettings : ApplicationSettingsBase
    {
        [UserScopedSetting, DefaultSettingValue("Red")]
        public Color? ForeColor { get => (Color?)this["ForeColor"]; set => this["ForeColor"] = value; }

        [UserScopedSetting]
        public Color? BackColor { get => (Color?)this["BackColor"]; set => this["BackColor"] = value; }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int LineWidth { get => (int)this["LineWidth"]; set => this["LineWidth"] = Math.Min(Math.Max(value, 0), 100); }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FontFamily { get => (string)this["FontFamily"]; set => this["FontFamily"] = value; }

        [UserScopedSetting, DefaultSettingValue("12")]
        public float FontSize { get => (float)this["FontSize"]; set => this["FontSize"] = value; }

        [UserScopedSetting, DefaultSettingValue("Regular")]
        public FontStyle FontStyle { get => (FontStyle)this["FontStyle"]; set => this["FontStyle"] = value; }

        /// <summary>
        /// Null until a font was chosen.
        /// </summary>
        public Font DefaultFont => string.IsNullOrEmpty(FontFamily) ? null : new Font(FontFamily, FontSize, FontStyle);
    }

    /// <summary>
    /// Thumbnail and saved image sizes (pixels) and JPEG quality (percent); Sort as FileBasedSource reads it.
    /// </summary>
    public class FotoConfig
    {
        public class ImageSize
        {
            public int Width;
            public int Height;
            public int Quality;
        }

        public ImageSize Thumbnails = new ImageSize { Width = 180, Height = 135, Quality = 75 };
        /// <summary>Null: edits are saved at their own size.</summary>
        public ImageSize Images;
        public string Sort = "natural";

        /// <summary>
        /// From the photo settings: the thumbnail size, the size edits are shrunk to when photo
        /// compression is on, and with the photo order (setting 238) the report's numbered names in
        /// number order.
        /// </summary>
        public static FotoConfig Load(DatabaseEngine db)
        {
            FotobearbeitungSettings settings = new SettingsFactory(db).GetFotobearbeitungSettings();
            var config = new FotoConfig();
            config.Thumbnails.Width = settings.Miniaturen_Fotos_Breite;
            config.Thumbnails.Height = settings.Miniaturen_Fotos_Hoehe > 0 ? settings.Miniaturen_Fotos_Hoehe : settings.Miniaturen_Fotos_Breite * 3 / 4;
            config.Thumbnails.Quality = settings.Miniaturen_Fotos_Proz;
            if (settings.Komprimierung_Fotos)
                config.Images = new ImageSize { Width = settings.Komprimierung_Fotos_Breite, Height = settings.Komprimierung_Fotos_Hoehe, Quality = settings.Komprimierung_Fotos_Proz };
            db.Connect();
            config.Sort = new FotoDataAccess(db).IsFotoreihenfolge() ? "natural" : "alpha";
            db.Disconnect();
            return config;
        }
    }
}
