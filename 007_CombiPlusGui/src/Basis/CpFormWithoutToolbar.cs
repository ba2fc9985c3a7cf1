using System.Drawing;
using System.Windows.Forms;
using DorleRix.Ini;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Base of all forms: colour, font and size from PRMODUL.INI.
    /// </summary>
    public class CpFormWithoutToolbar : Form
    {
        /// <summary>
        /// The settings applied last; the defaults of <see cref="PrModulIniData"/> when none were passed.
        /// </summary>
        public PrModulIniData FormSettings { get; private set; }

        /// <summary>
        /// Applies form colour, font and size. The size is MdiBreite * 50 by MdiHoehe * 70, so callers that
        /// keep their designed size write Width / 50 and Height / 70 back first; the maximised marker opens
        /// the form maximised.
        /// </summary>
        protected virtual void InitializeFormSettings(PrModulIniData formSettings)
        {
            FormSettings = formSettings ?? new PrModulIniData();

            BackColor = ColorTranslator.FromWin32(FormSettings.ColorForm);
            Font = new Font(FormSettings.FontName, FormSettings.FontSize, FormSettings.FontEnhancement);

            if (FormSettings.MdiBreite >= PrModulIniData.MdiFindowStateMaximized)
            {
                WindowState = FormWindowState.Maximized;
                return;
            }

            Size = new Size(FormSettings.MdiBreite * PrModulIniData.MdiBreiteMultiplikatorDotNet,
                            FormSettings.MdiHoehe * PrModulIniData.MdiHoeheMultiplikatorDotNet);
        }
    }
}
