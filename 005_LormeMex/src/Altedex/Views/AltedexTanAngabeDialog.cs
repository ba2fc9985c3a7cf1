/*
 * Modal dialog that asks for a TAN in an integer text box and returns it through the public Tan
 * field. OK closes with DialogResult.OK only when the box holds text; otherwise a message asks for
 * input and the dialog stays open. Cancel or Escape closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace LormeMex.Altedex.Views
{
    public class AltedexTanAngabeDialog : CombiPlusGui.Basis.CpFormWithoutToolbar
    {
        private System.Windows.Forms.Label labelTan;
        private System.Windows.Forms.Button buttonOk;
        private CombiPlusGui.Controls.TextBoxIntegerNullable textBoxInteger1;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Stays null unless OK was accepted with text entered.
        /// </summary>
        public string Tan;

        public AltedexTanAngabeDialog()
        {
            InitializeComponent();
        }

        public new void InitializeFormSettings(DorleRix.Ini.PrModulIniData formSettings)
        {
            base.InitializeFormSettings(formSettings);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxInteger1.Text))
            {
                MessageBox.Show("Bitte TAN angeben oder mit Abbrechen Dialog schließen.");
                return;
            }

            Tan = textBoxInteger1.Text;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelTan = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxInteger1 = new CombiPlusGui.Controls.TextBoxIntegerNullable();
            this.SuspendLayout();
            // 
            // labelTan
            // 
            this.labelTan.AutoSize = true;
            this.labelTan.Location = new System.Drawing.Point(12, 14);
            this.labelTan.Name = "labelTan";
            this.labelTan.Size = new System.Drawing.Size(101, 13);
            this.labelTan.TabIndex = 0;
            this.labelTan.Text = "Bitte TAN angeben:";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonOk.Location = new System.Drawing.Point(15, 89);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(88, 26);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(119, 89);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 26);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "&Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxInteger1
            // 
            this.textBoxInteger1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxInteger1.Location = new System.Drawing.Point(15, 43);
            this.textBoxInteger1.MaxLength = 10;
            this.textBoxInteger1.Name = "textBoxInteger1";
            this.textBoxInteger1.Size = new System.Drawing.Size(193, 20);
            this.textBoxInteger1.TabIndex = 2;
            // 
            // AltedexTanAngabeDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(225, 125);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxInteger1);
            this.Controls.Add(this.labelTan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AltedexTanAngabeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TanAngabe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
