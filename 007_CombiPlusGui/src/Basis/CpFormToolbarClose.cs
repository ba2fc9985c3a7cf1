using CombiPlusGui.Controls;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Toolbar form with a close button on the right.
    /// </summary>
    public class CpFormToolbarClose : CpFormToolbarBasis
    {
        protected ButtonToolbar_Close btnClose;

        public CpFormToolbarClose()
        {
            // Docked, so it stays at the right end whatever width the form gets.
            btnClose = new ButtonToolbar_Close { Name = "btnClose", Dock = System.Windows.Forms.DockStyle.Right, TabIndex = 1 };
            toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(0, 8, 12, 9);
            toolStripContainer1.ContentPanel.Controls.Add(btnClose);
        }
    }
}
