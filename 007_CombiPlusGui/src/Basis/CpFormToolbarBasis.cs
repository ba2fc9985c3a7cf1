using System.Drawing;
using System.Windows.Forms;
using DorleRix.Ini;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Form with a toolbar strip at the top; derived forms put their toolbar buttons into its ContentPanel.
    /// </summary>
    public class CpFormToolbarBasis : CpFormWithoutToolbar
    {
        protected ToolStripContainer toolStripContainer1;

        public CpFormToolbarBasis()
        {
            toolStripContainer1 = new ToolStripContainer
            {
                Name = "toolStripContainer1",
                Dock = DockStyle.Top,
                Size = new Size(800, 65),
                TabIndex = 0
            };
            Controls.Add(toolStripContainer1);
        }

        /// <summary>
        /// As the base, and the toolbar takes the toolbar colour.
        /// </summary>
        protected override void InitializeFormSettings(PrModulIniData formSettings)
        {
            base.InitializeFormSettings(formSettings);
            toolStripContainer1.ContentPanel.BackColor = ColorTranslator.FromWin32(FormSettings.ColorToolbar);
        }
    }
}
