/*
 * Shows a fixed-size About dialog centred on its owner, with the program name and the assembly
 * version read at run time, and an OK button that closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto
{
    /// <summary>
    /// About dialog: program name and version.
    /// </summary>
    public class Ueber : Form
    {
        public Ueber()
        {
            Text = "Über CPPROF FOTO";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 110);
            var label = new Label
            {
                Text = "CPPROF FOTO\r\nVersion " + typeof(Ueber).Assembly.GetName().Version,
                Location = new Point(12, 12),
                Size = new Size(256, 50)
            };
            // Setting DialogResult on the button closes a modally shown dialog, and AcceptButton
            // lets Enter do the same.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(193, 75) };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
