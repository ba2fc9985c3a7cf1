using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using LormeMex.DAT.UserControls;
using System.Drawing;
using System.Windows.Forms;

namespace LormeMex.DAT
{
    partial class DatMarktindexAuswahlForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelTextError labelErrorText;
        private PushButtonBasis buttonOhneEuropacodeUebernehmen;
        private PushButtonBasis buttonMarktindexUebernehmen;
        private LabelTextLeft labelMarktindex;
        private DatComboBoxMarktindexAuswahl cmbMarktindexAuswahl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelErrorText = new LabelTextError();
            this.buttonOhneEuropacodeUebernehmen = new PushButtonBasis();
            this.buttonMarktindexUebernehmen = new PushButtonBasis();
            this.labelMarktindex = new LabelTextLeft();
            this.cmbMarktindexAuswahl = new DatComboBoxMarktindexAuswahl();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonToolbar_Close1
            // 
            buttonToolbar_Close1.Location = new Point(732, 17);
            // 
            // toolStripContainer1
            // 
            toolStripContainer1.Size = new Size(909, 120);
            // 
            // labelErrorText
            // 
            this.labelErrorText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelErrorText.ForeColor = Color.Red;
            this.labelErrorText.Location = new Point(27, 126);
            this.labelErrorText.Name = "labelErrorText";
            this.labelErrorText.Size = new Size(783, 160);
            this.labelErrorText.TabIndex = 14;
            this.labelErrorText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonOhneEuropacodeUebernehmen
            // 
            this.buttonOhneEuropacodeUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOhneEuropacodeUebernehmen.BackgroundImageLayout = ImageLayout.Center;
            this.buttonOhneEuropacodeUebernehmen.Location = new Point(547, 441);
            this.buttonOhneEuropacodeUebernehmen.Margin = new Padding(6);
            this.buttonOhneEuropacodeUebernehmen.Name = "buttonOhneEuropacodeUebernehmen";
            this.buttonOhneEuropacodeUebernehmen.Size = new Size(280, 75);
            this.buttonOhneEuropacodeUebernehmen.TabIndex = 12;
            this.buttonOhneEuropacodeUebernehmen.Text = @"Ohne Europacode starten";
            this.buttonOhneEuropacodeUebernehmen.UseVisualStyleBackColor = true;
            this.buttonOhneEuropacodeUebernehmen.Click += ButtonOhneEuropacodeUebernehmen_Click;
            // 
            // buttonMarktindexUebernehmen
            // 
            this.buttonMarktindexUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonMarktindexUebernehmen.BackgroundImageLayout = ImageLayout.Center;
            this.buttonMarktindexUebernehmen.Location = new Point(155, 441);
            this.buttonMarktindexUebernehmen.Name = "buttonMarktindexUebernehmen";
            this.buttonMarktindexUebernehmen.Size = new Size(280, 75);
            this.buttonMarktindexUebernehmen.TabIndex = 10;
            this.buttonMarktindexUebernehmen.Text = @"Marktindex übernehmen";
            this.buttonMarktindexUebernehmen.UseVisualStyleBackColor = true;
            this.buttonMarktindexUebernehmen.Click += ButtonMarktindexUebernehmen_Click;
            // 
            // labelMarktindex
            // 
            this.labelMarktindex.AutoSize = true;
            this.labelMarktindex.Location = new Point(27, 346);
            this.labelMarktindex.Name = "labelMarktindex";
            this.labelMarktindex.Size = new Size(102, 24);
            this.labelMarktindex.TabIndex = 11;
            this.labelMarktindex.Text = @"Marktindex";
            this.labelMarktindex.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbMarktindexAuswahl
            // 
            this.cmbMarktindexAuswahl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbMarktindexAuswahl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMarktindexAuswahl.FormattingEnabled = true;
            this.cmbMarktindexAuswahl.Location = new Point(155, 343);
            this.cmbMarktindexAuswahl.Name = "cmbMarktindexAuswahl";
            this.cmbMarktindexAuswahl.Size = new Size(672, 32);
            this.cmbMarktindexAuswahl.TabIndex = 13;
            // 
            // DatMarktindexAuswahlForm
            // 
            AutoScaleDimensions = new SizeF(11F, 24F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(909, 536);
            Controls.Add(this.labelErrorText);
            Controls.Add(this.buttonOhneEuropacodeUebernehmen);
            Controls.Add(this.buttonMarktindexUebernehmen);
            Controls.Add(this.labelMarktindex);
            Controls.Add(this.cmbMarktindexAuswahl);
            MaximumSize = new Size(1200, 800);
            MinimumSize = new Size(933, 600);
            Name = "DatMarktindexAuswahlForm";
            Text = @"DAT Marktindexauswahl";
            Load += DatMarktindexAuswahlForm_Load;
            Controls.SetChildIndex(toolStripContainer1, 0);
            Controls.SetChildIndex(this.cmbMarktindexAuswahl, 0);
            Controls.SetChildIndex(this.labelMarktindex, 0);
            Controls.SetChildIndex(this.buttonMarktindexUebernehmen, 0);
            Controls.SetChildIndex(this.buttonOhneEuropacodeUebernehmen, 0);
            Controls.SetChildIndex(this.labelErrorText, 0);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Vom Komponenten-Designer generierter Code
    }
}
