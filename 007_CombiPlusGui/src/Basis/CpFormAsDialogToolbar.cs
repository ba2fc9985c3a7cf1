using System.Drawing;
using System.Windows.Forms;
using CombiPlusGui.Controls;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Dialog with a save button (derived forms handle its Click) and a close button in the toolbar.
    /// </summary>
    public class CpFormAsDialogToolbar : CpFormToolbarBasis
    {
        protected ButtonToolbar_Save buttonToolbar_Save1;
        protected ButtonToolbar_Close buttonToolbar_Close1;

        public CpFormAsDialogToolbar()
        {
            buttonToolbar_Save1 = new ButtonToolbar_Save { Name = "buttonToolbar_Save1", Location = new Point(81, 9), TabIndex = 0 };
            buttonToolbar_Close1 = new ButtonToolbar_Close { Name = "buttonToolbar_Close1", Location = new Point(358, 9), TabIndex = 1 };
            toolStripContainer1.ContentPanel.Controls.Add(buttonToolbar_Save1);
            toolStripContainer1.ContentPanel.Controls.Add(buttonToolbar_Close1);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
