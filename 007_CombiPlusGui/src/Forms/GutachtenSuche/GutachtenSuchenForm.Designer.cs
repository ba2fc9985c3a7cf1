using CombiPlusGui.Controls;
using CombiPlusGui.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace CombiPlusGui.Forms.GutachtenSuche
{
    partial class GutachtenSuchenForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gridVorschau = new DataGridViewSearch();
            gbSuchen = new GroupBox();
            tbAmtlKz = new TextBoxEditedLeft();
            tbGuNrSuche = new TextBoxGutachtenNummerNeu();
            AmtlKz = new Label();
            GuNrSuche = new Label();
            btnJoinCases = new ButtonToolbar_GU_Import();
            btnSearchVorgang = new ButtonToolbar_Search();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridVorschau).BeginInit();
            gbSuchen.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            toolStripContainer1.ContentPanel.Controls.Add(btnSearchVorgang);
            toolStripContainer1.ContentPanel.Controls.Add(btnJoinCases);
            // 
            // gridVorschau
            // 
            gridVorschau.AllowUserToAddRows = false;
            gridVorschau.AllowUserToDeleteRows = false;
            gridVorschau.AllowUserToOrderColumns = true;
            gridVorschau.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridVorschau.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gridVorschau.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            gridVorschau.BackgroundColor = System.Drawing.Color.White;
            gridVorschau.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridVorschau.Location = new System.Drawing.Point(13, 137);
            gridVorschau.MultiSelect = false;
            gridVorschau.Name = "gridVorschau";
            gridVorschau.ReadOnly = true;
            gridVorschau.RowHeadersVisible = false;
            gridVorschau.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridVorschau.Size = new System.Drawing.Size(775, 305);
            gridVorschau.TabIndex = 4;
            // 
            // gbSuchen
            // 
            gbSuchen.Controls.Add(tbAmtlKz);
            gbSuchen.Controls.Add(tbGuNrSuche);
            gbSuchen.Controls.Add(AmtlKz);
            gbSuchen.Controls.Add(GuNrSuche);
            gbSuchen.Location = new System.Drawing.Point(13, 75);
            gbSuchen.Name = "gbSuchen";
            gbSuchen.Size = new System.Drawing.Size(736, 56);
            gbSuchen.TabIndex = 3;
            gbSuchen.TabStop = false;
            gbSuchen.Text = "SUCHEN";
            // 
            // tbAmtlKz
            // 
            tbAmtlKz.Location = new System.Drawing.Point(418, 18);
            tbAmtlKz.Name = "tbAmtlKz";
            tbAmtlKz.Size = new System.Drawing.Size(255, 20);
            tbAmtlKz.TabIndex = 3;
            // 
            // tbGuNrSuche
            // 
            tbGuNrSuche.Location = new System.Drawing.Point(82, 17);
            tbGuNrSuche.MaxLength = 20;
            tbGuNrSuche.Name = "tbGuNrSuche";
            tbGuNrSuche.Size = new System.Drawing.Size(255, 20);
            tbGuNrSuche.TabIndex = 2;
            // 
            // AmtlKz
            // 
            AmtlKz.AutoSize = true;
            AmtlKz.Location = new System.Drawing.Point(370, 20);
            AmtlKz.Name = "AmtlKz";
            AmtlKz.Size = new System.Drawing.Size(42, 13);
            AmtlKz.TabIndex = 1;
            AmtlKz.Text = "Amtl.Kz";
            // 
            // GuNrSuche
            // 
            GuNrSuche.AutoSize = true;
            GuNrSuche.Location = new System.Drawing.Point(7, 20);
            GuNrSuche.Name = "GuNrSuche";
            GuNrSuche.Size = new System.Drawing.Size(69, 13);
            GuNrSuche.TabIndex = 0;
            GuNrSuche.Text = "Gu-Nr-Suche";
            // 
            // btnJoinCases
            // 
            btnJoinCases.BackgroundImageLayout = ImageLayout.Center;
            btnJoinCases.Image = Resources.icon_gutachten_importieren_48;
            btnJoinCases.Location = new System.Drawing.Point(170, 8);
            btnJoinCases.Name = "btnJoinCases";
            btnJoinCases.Size = new System.Drawing.Size(48, 48);
            btnJoinCases.TabIndex = 10;
            btnJoinCases.UseVisualStyleBackColor = true;
            btnJoinCases.Click += BtnJoinCases_Click;
            // 
            // btnSearchVorgang
            // 
            btnSearchVorgang.BackgroundImageLayout = ImageLayout.Center;
            btnSearchVorgang.Image = Resources.SucheStarten;
            btnSearchVorgang.Location = new System.Drawing.Point(95, 8);
            btnSearchVorgang.Name = "btnSearchVorgang";
            btnSearchVorgang.Size = new System.Drawing.Size(47, 48);
            btnSearchVorgang.TabIndex = 11;
            btnSearchVorgang.UseVisualStyleBackColor = true;
            // 
            // GutachtenSuchenForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(gridVorschau);
            Controls.Add(gbSuchen);
            Name = "GutachtenSuchenForm";
            Text = "Gutachten suchen";
            Load += GutachtenSuchenForm_Load;
            Controls.SetChildIndex(toolStripContainer1, 0);
            Controls.SetChildIndex(gbSuchen, 0);
            Controls.SetChildIndex(gridVorschau, 0);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridVorschau).EndInit();
            gbSuchen.ResumeLayout(false);
            gbSuchen.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private DataGridViewSearch gridVorschau;
        private GroupBox gbSuchen;
        private TextBoxEditedLeft tbAmtlKz;
        private TextBoxGutachtenNummerNeu tbGuNrSuche;
        private Label AmtlKz;
        private Label GuNrSuche;
        private ButtonToolbar_GU_Import btnJoinCases;
        private ButtonToolbar_Search btnSearchVorgang;
    }
}
