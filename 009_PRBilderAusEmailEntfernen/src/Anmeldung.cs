/*
 * Asks for the database name, proposing the one read from the start ini file or CPDB, and accepts
 * it only after a test connection opens and closes. On success the name goes to
 * Program.DatenbankName with DialogResult OK; cancelling clears it and returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CombiPlusBasis.Ini;
using CombiPlusCore;
using DorleRix.Basis;

namespace PRBilderAusEmailEntfernen
{
    /// <summary>
    /// Login dialog: the database name comes from PRSTART.EXE.INI (DbName), else CPDB; user and password
    /// are taken by <see cref="DatabaseConnectionParams"/> as in the other programs.
    /// </summary>
    public class Anmeldung : Form
    {
        private const string DatenbankNameStandard = "CPDB";

        private TextBox txtDatenbank;
        private Button btnAnmelden;
        private Button btnAbbrechen;

        public Anmeldung()
        {
            InitializeComponent();

            // When the loader returns null or the name is empty, the default is shown.
            string dbName = new PrStartIniLoader().Load()?.DbName;
            txtDatenbank.Text = string.IsNullOrEmpty(dbName) ? DatenbankNameStandard : dbName;
        }

        private void BtnAnmelden_Click(object sender, EventArgs e)
        {
            // Surrounding blanks are trimmed, so they do not reach the connection or the stored
            // name.
            string dbName = txtDatenbank.Text.Trim();
            try
            {
                // The login counts only when the database opens with these settings.
                DatabaseEngine sqlEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
                sqlEngine.Connect();
                sqlEngine.Disconnect();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open and Program.DatenbankName keeps its value, so
                // the user can correct the name.
                MessageBox.Show(ex.GetExceptionText(), "Anmeldung ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Program.DatenbankName = dbName;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnAbbrechen_Click(object sender, EventArgs e)
        {
            // The name is cleared, so a caller reading Program.DatenbankName finds no database
            // after a cancel.
            Program.DatenbankName = string.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            Label lblDatenbank = new Label { Text = "Datenbank:", Location = new Point(12, 15), AutoSize = true };
            txtDatenbank = new TextBox { Name = "txtDatenbank", Location = new Point(90, 12), Size = new Size(180, 20), TabIndex = 0 };
            btnAnmelden = new Button { Name = "btnAnmelden", Text = "&Anmelden", Location = new Point(90, 45), Size = new Size(85, 25), TabIndex = 1 };
            btnAbbrechen = new Button { Name = "btnAbbrechen", Text = "A&bbrechen", Location = new Point(185, 45), Size = new Size(85, 25), TabIndex = 2 };
            btnAnmelden.Click += new EventHandler(BtnAnmelden_Click);
            btnAbbrechen.Click += new EventHandler(BtnAbbrechen_Click);

            AcceptButton = btnAnmelden;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(284, 82);
            Controls.AddRange(new Control[] { lblDatenbank, txtDatenbank, btnAnmelden, btnAbbrechen });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Anmeldung";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Anmeldung";
        }
    }
}
