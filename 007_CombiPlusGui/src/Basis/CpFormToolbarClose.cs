using System.Drawing;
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
            btnClose = new ButtonToolbar_Close { Name = "btnClose", Location = new Point(700, 8), TabIndex = 1 };
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            toolStripContainer1.ContentPanel.Controls.Add(btnClose);
        }
    }
}
