namespace Jalvivik.Foto
{
    partial class FotoEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FotoEdit));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.SizeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ZoomLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ueberTalretraFOTOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolPanelFrame = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.FontButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ThumbPanelFrame = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolOpenFile = new System.Windows.Forms.ToolStripButton();
            this.ToolSave = new System.Windows.Forms.ToolStripButton();
            this.ToolSaveAs = new System.Windows.Forms.ToolStripButton();
            this.ToolUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolQuit = new System.Windows.Forms.ToolStripButton();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelFotoText = new System.Windows.Forms.Label();
            this.comboBoxPlusMinusSql1 = new CombiPlusGui.Controls.ComboBoxPlusMinusSql();
            this.ToolImages = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.paintPanel1 = new Jalvivik.Foto.Controls.PaintPanel();
            this.thumbPanel1 = new Jalvivik.Foto.Controls.ThumbPanel();
            this.linewidthTracker1 = new Jalvivik.Foto.Controls.LinewidthTracker();
            this.colorPanel1 = new Jalvivik.Foto.Controls.ColorPanel();
            this.colorPanel2 = new Jalvivik.Foto.Controls.ColorPanel();
            this.toolPanel1 = new Jalvivik.Foto.Controls.ToolPanel();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.ToolPanelFrame.SuspendLayout();
            this.ThumbPanelFrame.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status,
            this.SizeLabel,
            this.ZoomLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 647);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1121, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(1106, 17);
            this.Status.Spring = true;
            this.Status.Text = "...";
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SizeLabel
            // 
            this.SizeLabel.Name = "SizeLabel";
            this.SizeLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ZoomLabel
            // 
            this.ZoomLabel.Name = "ZoomLabel";
            this.ZoomLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1121, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOpenFolder,
            this.toolStripSeparator2,
            this.MenuOpenFile,
            this.MenuSave,
            this.MenuSaveAs,
            this.MenuUndo,
            this.toolStripSeparator1,
            this.MenuQuit});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // MenuOpenFolder
            // 
            this.MenuOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("MenuOpenFolder.Image")));
            this.MenuOpenFolder.Name = "MenuOpenFolder";
            this.MenuOpenFolder.Size = new System.Drawing.Size(211, 22);
            this.MenuOpenFolder.Text = "Ordner öffnen ...";
            this.MenuOpenFolder.Click += new System.EventHandler(this.OpenFolderButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(208, 6);
            // 
            // MenuOpenFile
            // 
            this.MenuOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("MenuOpenFile.Image")));
            this.MenuOpenFile.Name = "MenuOpenFile";
            this.MenuOpenFile.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.MenuOpenFile.Size = new System.Drawing.Size(211, 22);
            this.MenuOpenFile.Text = "Ö&ffnen ...";
            this.MenuOpenFile.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // MenuSave
            // 
            this.MenuSave.Image = ((System.Drawing.Image)(resources.GetObject("MenuSave.Image")));
            this.MenuSave.Name = "MenuSave";
            this.MenuSave.Size = new System.Drawing.Size(211, 22);
            this.MenuSave.Text = "Speichern";
            this.MenuSave.Click += new System.EventHandler(this.ToolSave_Click);
            // 
            // MenuSaveAs
            // 
            this.MenuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("MenuSaveAs.Image")));
            this.MenuSaveAs.Name = "MenuSaveAs";
            this.MenuSaveAs.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.MenuSaveAs.Size = new System.Drawing.Size(211, 22);
            this.MenuSaveAs.Text = "Speichern unter ...";
            this.MenuSaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // MenuUndo
            // 
            this.MenuUndo.Image = ((System.Drawing.Image)(resources.GetObject("MenuUndo.Image")));
            this.MenuUndo.Name = "MenuUndo";
            this.MenuUndo.Size = new System.Drawing.Size(211, 22);
            this.MenuUndo.Text = "Zurück zur letzten Version";
            this.MenuUndo.Click += new System.EventHandler(this.ToolUndo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // MenuQuit
            // 
            this.MenuQuit.Image = ((System.Drawing.Image)(resources.GetObject("MenuQuit.Image")));
            this.MenuQuit.Name = "MenuQuit";
            this.MenuQuit.Size = new System.Drawing.Size(211, 22);
            this.MenuQuit.Text = "&Beenden";
            this.MenuQuit.Click += new System.EventHandler(this.BeendenButton_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ueberTalretraFOTOToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "&Hilfe";
            // 
            // ueberTalretraFOTOToolStripMenuItem
            // 
            this.ueberTalretraFOTOToolStripMenuItem.Name = "ueberTalretraFOTOToolStripMenuItem";
            this.ueberTalretraFOTOToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ueberTalretraFOTOToolStripMenuItem.Text = "&Über CPPROF FOTO";
            this.ueberTalretraFOTOToolStripMenuItem.Click += new System.EventHandler(this.ueberTalretraFOTOToolStripMenuItem_Click);
            // 
            // ToolPanelFrame
            // 
            this.ToolPanelFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ToolPanelFrame.Controls.Add(this.label1);
            this.ToolPanelFrame.Controls.Add(this.FontButton);
            this.ToolPanelFrame.Controls.Add(this.linewidthTracker1);
            this.ToolPanelFrame.Controls.Add(this.label3);
            this.ToolPanelFrame.Controls.Add(this.label2);
            this.ToolPanelFrame.Controls.Add(this.colorPanel1);
            this.ToolPanelFrame.Controls.Add(this.colorPanel2);
            this.ToolPanelFrame.Controls.Add(this.toolPanel1);
            this.ToolPanelFrame.Dock = System.Windows.Forms.DockStyle.Right;
            this.ToolPanelFrame.Location = new System.Drawing.Point(948, 0);
            this.ToolPanelFrame.Name = "ToolPanelFrame";
            this.ToolPanelFrame.Size = new System.Drawing.Size(173, 598);
            this.ToolPanelFrame.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 332);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Linienstärke";
            // 
            // FontButton
            // 
            this.FontButton.Location = new System.Drawing.Point(4, 404);
            this.FontButton.Name = "FontButton";
            this.FontButton.Size = new System.Drawing.Size(160, 23);
            this.FontButton.TabIndex = 7;
            this.FontButton.Text = "Schriftart";
            this.FontButton.UseVisualStyleBackColor = true;
            this.FontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Füllfarbe";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Stiftfarbe";
            // 
            // ThumbPanelFrame
            // 
            this.ThumbPanelFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ThumbPanelFrame.Controls.Add(this.thumbPanel1);
            this.ThumbPanelFrame.Dock = System.Windows.Forms.DockStyle.Left;
            this.ThumbPanelFrame.Location = new System.Drawing.Point(0, 0);
            this.ThumbPanelFrame.Name = "ThumbPanelFrame";
            this.ThumbPanelFrame.Size = new System.Drawing.Size(201, 598);
            this.ThumbPanelFrame.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolOpenFolder,
            this.toolStripSeparator3,
            this.ToolOpenFile,
            this.ToolSave,
            this.ToolSaveAs,
            this.ToolUndo,
            this.toolStripSeparator4,
            this.ToolQuit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1121, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ToolOpenFolder
            // 
            this.ToolOpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("ToolOpenFolder.Image")));
            this.ToolOpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolOpenFolder.Name = "ToolOpenFolder";
            this.ToolOpenFolder.Size = new System.Drawing.Size(23, 22);
            this.ToolOpenFolder.Text = "Verzeichnis öffnen";
            this.ToolOpenFolder.Click += new System.EventHandler(this.OpenFolderButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolOpenFile
            // 
            this.ToolOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("ToolOpenFile.Image")));
            this.ToolOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolOpenFile.Name = "ToolOpenFile";
            this.ToolOpenFile.Size = new System.Drawing.Size(23, 22);
            this.ToolOpenFile.Text = "Datei öffnen";
            this.ToolOpenFile.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // ToolSave
            // 
            this.ToolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolSave.Enabled = false;
            this.ToolSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolSave.Image")));
            this.ToolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSave.Name = "ToolSave";
            this.ToolSave.Size = new System.Drawing.Size(23, 22);
            this.ToolSave.Text = "Speichern";
            this.ToolSave.Click += new System.EventHandler(this.ToolSave_Click);
            // 
            // ToolSaveAs
            // 
            this.ToolSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolSaveAs.Enabled = false;
            this.ToolSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("ToolSaveAs.Image")));
            this.ToolSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSaveAs.Name = "ToolSaveAs";
            this.ToolSaveAs.Size = new System.Drawing.Size(23, 22);
            this.ToolSaveAs.Text = "Speichern unter";
            this.ToolSaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // ToolUndo
            // 
            this.ToolUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolUndo.Image = ((System.Drawing.Image)(resources.GetObject("ToolUndo.Image")));
            this.ToolUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolUndo.Name = "ToolUndo";
            this.ToolUndo.Size = new System.Drawing.Size(23, 22);
            this.ToolUndo.Text = "Änderungen rückgängig machen";
            this.ToolUndo.Click += new System.EventHandler(this.ToolUndo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolQuit
            // 
            this.ToolQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolQuit.Image = ((System.Drawing.Image)(resources.GetObject("ToolQuit.Image")));
            this.ToolQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolQuit.Name = "ToolQuit";
            this.ToolQuit.Size = new System.Drawing.Size(23, 22);
            this.ToolQuit.Text = "Beenden";
            this.ToolQuit.Click += new System.EventHandler(this.BeendenButton_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tableLayoutPanel1);
            this.MainPanel.Controls.Add(this.ThumbPanelFrame);
            this.MainPanel.Controls.Add(this.ToolPanelFrame);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 49);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1121, 598);
            this.MainPanel.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.paintPanel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelFotoText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxPlusMinusSql1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(201, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(747, 598);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // labelFotoText
            // 
            this.labelFotoText.AutoSize = true;
            this.labelFotoText.Location = new System.Drawing.Point(3, 0);
            this.labelFotoText.Name = "labelFotoText";
            this.labelFotoText.Size = new System.Drawing.Size(49, 13);
            this.labelFotoText.TabIndex = 2;
            this.labelFotoText.Text = "Textzeile";
            this.labelFotoText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxPlusMinusSql1
            // 
            this.comboBoxPlusMinusSql1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPlusMinusSql1.FormattingEnabled = true;
            this.comboBoxPlusMinusSql1.Location = new System.Drawing.Point(3, 23);
            this.comboBoxPlusMinusSql1.MaxLength = 250;
            this.comboBoxPlusMinusSql1.Name = "comboBoxPlusMinusSql1";
            this.comboBoxPlusMinusSql1.Size = new System.Drawing.Size(741, 21);
            this.comboBoxPlusMinusSql1.TabIndex = 3;
            // 
            // ToolImages
            // 
            this.ToolImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolImages.ImageStream")));
            this.ToolImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ToolImages.Images.SetKeyName(0, "window_delete.png");
            this.ToolImages.Images.SetKeyName(1, "disk_blue.png");
            this.ToolImages.Images.SetKeyName(2, "undo.png");
            this.ToolImages.Images.SetKeyName(3, "folder_out.png");
            this.ToolImages.Images.SetKeyName(4, "folders.png");
            // 
            // paintPanel1
            // 
            this.paintPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paintPanel1.Location = new System.Drawing.Point(3, 53);
            this.paintPanel1.Name = "paintPanel1";
            this.paintPanel1.Size = new System.Drawing.Size(741, 542);
            this.paintPanel1.TabIndex = 0;
            this.paintPanel1.Text = "pictureControl1";
            // 
            // thumbPanel1
            // 
            this.thumbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPanel1.Location = new System.Drawing.Point(0, 0);
            this.thumbPanel1.Name = "thumbPanel1";
            this.thumbPanel1.Size = new System.Drawing.Size(197, 594);
            this.thumbPanel1.Source = null;
            this.thumbPanel1.TabIndex = 0;
            // 
            // linewidthTracker1
            // 
            this.linewidthTracker1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.linewidthTracker1.Location = new System.Drawing.Point(4, 351);
            this.linewidthTracker1.Name = "linewidthTracker1";
            this.linewidthTracker1.Size = new System.Drawing.Size(160, 47);
            this.linewidthTracker1.TabIndex = 6;
            this.linewidthTracker1.Value = 50;
            // 
            // colorPanel1
            // 
            this.colorPanel1.Location = new System.Drawing.Point(66, 26);
            this.colorPanel1.Name = "colorPanel1";
            ((System.Windows.Forms.Control)this.colorPanel1).Size = new System.Drawing.Size(98, 119);
            this.colorPanel1.TabIndex = 1;
            // 
            // colorPanel2
            // 
            this.colorPanel2.Location = new System.Drawing.Point(64, 190);
            this.colorPanel2.Name = "colorPanel2";
            ((System.Windows.Forms.Control)this.colorPanel2).Size = new System.Drawing.Size(98, 119);
            this.colorPanel2.TabIndex = 2;
            // 
            // toolPanel1
            // 
            this.toolPanel1.Location = new System.Drawing.Point(4, 3);
            this.toolPanel1.Name = "toolPanel1";
            ((System.Windows.Forms.Control)this.toolPanel1).Size = new System.Drawing.Size(56, 342);
            this.toolPanel1.TabIndex = 0;
            // 
            // FotoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 669);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FotoEdit";
            this.Text = "CPPROF FOTO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ToolPanelFrame.ResumeLayout(false);
            this.ToolPanelFrame.PerformLayout();
            this.ThumbPanelFrame.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.ToolStripMenuItem MenuOpenFile;
        private System.Windows.Forms.ToolStripMenuItem MenuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuQuit;
        private System.Windows.Forms.Panel ToolPanelFrame;
        private Jalvivik.Foto.Controls.ToolPanel toolPanel1;
        private Jalvivik.Foto.Controls.ColorPanel colorPanel2;
        private Jalvivik.Foto.Controls.ColorPanel colorPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel ThumbPanelFrame;
        private Jalvivik.Foto.Controls.LinewidthTracker linewidthTracker1;
        private System.Windows.Forms.Button FontButton;
        private Jalvivik.Foto.Controls.ThumbPanel thumbPanel1;
        private System.Windows.Forms.ToolStripMenuItem MenuOpenFolder;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.ImageList ToolImages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuSave;
        private System.Windows.Forms.ToolStripButton ToolOpenFolder;
        private System.Windows.Forms.ToolStripButton ToolOpenFile;
        private System.Windows.Forms.ToolStripButton ToolSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ToolSaveAs;
        private System.Windows.Forms.ToolStripButton ToolUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton ToolQuit;
        private System.Windows.Forms.ToolStripMenuItem MenuUndo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel SizeLabel;
        private System.Windows.Forms.ToolStripStatusLabel ZoomLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalvivik.Foto.Controls.PaintPanel paintPanel1;
        private System.Windows.Forms.Label labelFotoText;
        private CombiPlusGui.Controls.ComboBoxPlusMinusSql comboBoxPlusMinusSql1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ueberTalretraFOTOToolStripMenuItem;
    }
}
