using CombiPlusGui.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace CombiPlusGui.Forms.Dat
{
    partial class DatValuateNgPreiseFreiesAktenzeichenForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            labelOriginalPrice = new LabelTextLeft();
            labelBasePrice2 = new LabelTextLeft();
            textBoxOriginalPrice = new TextBoxDecimal();
            textBoxBasePrice2 = new TextBoxDecimal();
            labelInfoText = new LabelTextLeft();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonToolbar_Close1
            // 
            buttonToolbar_Close1.Location = new System.Drawing.Point(358, 9);
            // 
            // buttonToolbar_Save1
            // 
            buttonToolbar_Save1.Location = new System.Drawing.Point(81, 9);
            buttonToolbar_Save1.Click += buttonToolbar_Save1_Click;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(484, 65);
            toolStripContainer1.Size = new System.Drawing.Size(484, 65);
            // 
            // labelOriginalPrice
            // 
            labelOriginalPrice.AutoSize = true;
            labelOriginalPrice.Location = new System.Drawing.Point(21, 137);
            labelOriginalPrice.Name = "labelOriginalPrice";
            labelOriginalPrice.Size = new System.Drawing.Size(163, 13);
            labelOriginalPrice.TabIndex = 1;
            labelOriginalPrice.Text = "Ehemaliger Listenneupreis (netto)";
            labelOriginalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBasePrice2
            // 
            labelBasePrice2.AutoSize = true;
            labelBasePrice2.Location = new System.Drawing.Point(21, 173);
            labelBasePrice2.Name = "labelBasePrice2";
            labelBasePrice2.Size = new System.Drawing.Size(271, 13);
            labelBasePrice2.TabIndex = 2;
            labelBasePrice2.Text = "Basiswert ohne Sonderausstattungen und Reifen (netto)";
            labelBasePrice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxOriginalPrice
            // 
            textBoxOriginalPrice.Location = new System.Drawing.Point(337, 134);
            textBoxOriginalPrice.MaxLength = 9;
            textBoxOriginalPrice.Name = "textBoxOriginalPrice";
            textBoxOriginalPrice.Size = new System.Drawing.Size(109, 20);
            textBoxOriginalPrice.TabIndex = 3;
            textBoxOriginalPrice.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxBasePrice2
            // 
            textBoxBasePrice2.Location = new System.Drawing.Point(337, 170);
            textBoxBasePrice2.MaxLength = 9;
            textBoxBasePrice2.Name = "textBoxBasePrice2";
            textBoxBasePrice2.Size = new System.Drawing.Size(109, 20);
            textBoxBasePrice2.TabIndex = 4;
            textBoxBasePrice2.TextAlign = HorizontalAlignment.Right;
            // 
            // labelInfoText
            // 
            labelInfoText.AutoSize = true;
            labelInfoText.Location = new System.Drawing.Point(21, 84);
            labelInfoText.Name = "labelInfoText";
            labelInfoText.Size = new System.Drawing.Size(443, 13);
            labelInfoText.TabIndex = 5;
            labelInfoText.Text = "Folgende Angaben sind Pflicht für eine neue Bewertung auf Basis der manuellen Kalkulation.";
            labelInfoText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DatValuateNgPreiseFreiesAktenzeichenForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 221);
            Controls.Add(labelInfoText);
            Controls.Add(textBoxBasePrice2);
            Controls.Add(textBoxOriginalPrice);
            Controls.Add(labelBasePrice2);
            Controls.Add(labelOriginalPrice);
            MaximumSize = new System.Drawing.Size(500, 260);
            MinimumSize = new System.Drawing.Size(500, 260);
            Name = "DatValuateNgPreiseFreiesAktenzeichenForm";
            Text = "DAT Listenneupreis und Basiswert";
            Controls.SetChildIndex(toolStripContainer1, 0);
            Controls.SetChildIndex(labelOriginalPrice, 0);
            Controls.SetChildIndex(labelBasePrice2, 0);
            Controls.SetChildIndex(textBoxOriginalPrice, 0);
            Controls.SetChildIndex(textBoxBasePrice2, 0);
            Controls.SetChildIndex(labelInfoText, 0);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private LabelTextLeft labelOriginalPrice;
        private LabelTextLeft labelBasePrice2;
        private TextBoxDecimal textBoxOriginalPrice;
        private TextBoxDecimal textBoxBasePrice2;
        private LabelTextLeft labelInfoText;
    }
}
