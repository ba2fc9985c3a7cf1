using System.Drawing;
using CombiPlusGui.Controls;

namespace CombiPlusGui.Basis
{
    /// <summary>
    /// Toolbar form with a save button on the left (derived forms handle its Click) and a close button.
    /// </summary>
    public class CpFormToolbarSaveClose : CpFormToolbarClose
    {
        protected ButtonToolbar_Save btnSave;

        public CpFormToolbarSaveClose()
        {
            btnSave = new ButtonToolbar_Save { Name = "btnSave", Location = new Point(12, 8), TabIndex = 0 };
            toolStripContainer1.ContentPanel.Controls.Add(btnSave);
        }
    }
}
