namespace PneumaticTubes.Forms {
    partial class Switchboard {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Switchboard));
            this.activePipesContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.createNewPipeButton = new System.Windows.Forms.ToolStripButton();
            this.toggleConveyorBeltButton = new System.Windows.Forms.ToolStripButton();
            this.alwaysOnTopToolButton = new System.Windows.Forms.ToolStripButton();
            this.conveyorBelt = new System.Windows.Forms.GroupBox();
            this.conveyorBeltUI = new PneumaticTubes.Controls.ConveyorBelt();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bluePrintsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueprintNumericKeypadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueprintPersonalFoldersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeApplicationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pipesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPipeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllPipesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.recycleBinMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queuePackagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.visitSiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.conveyorBelt.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // activePipesContainer
            // 
            this.activePipesContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.activePipesContainer.AutoScroll = true;
            this.activePipesContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activePipesContainer.Location = new System.Drawing.Point(6, 19);
            this.activePipesContainer.Name = "activePipesContainer";
            this.activePipesContainer.Size = new System.Drawing.Size(322, 79);
            this.activePipesContainer.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNewPipeButton,
            this.toggleConveyorBeltButton,
            this.alwaysOnTopToolButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(334, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // createNewPipeButton
            // 
            this.createNewPipeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.createNewPipeButton.Image = Images.new_doc1;
            this.createNewPipeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.createNewPipeButton.Name = "createNewPipeButton";
            this.createNewPipeButton.Size = new System.Drawing.Size(23, 22);
            this.createNewPipeButton.Text = "Create New Pipe";
            this.createNewPipeButton.Click += new System.EventHandler(this.createNewPipeButton_Click);
            // 
            // toggleConveyorBeltButton
            // 
            this.toggleConveyorBeltButton.CheckOnClick = true;
            this.toggleConveyorBeltButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleConveyorBeltButton.Image = Images.queue;
            this.toggleConveyorBeltButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleConveyorBeltButton.Name = "toggleConveyorBeltButton";
            this.toggleConveyorBeltButton.Size = new System.Drawing.Size(23, 22);
            this.toggleConveyorBeltButton.Text = "Toggle Conveyor Belt";
            this.toggleConveyorBeltButton.Click += new System.EventHandler(this.toggleConveyorBeltButton_Click);
            // 
            // alwaysOnTopToolButton
            // 
            this.alwaysOnTopToolButton.CheckOnClick = true;
            this.alwaysOnTopToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alwaysOnTopToolButton.Image = Images.top;
            this.alwaysOnTopToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alwaysOnTopToolButton.Name = "alwaysOnTopToolButton";
            this.alwaysOnTopToolButton.Size = new System.Drawing.Size(23, 22);
            this.alwaysOnTopToolButton.Text = "Always on Top";
            this.alwaysOnTopToolButton.Click += new System.EventHandler(this.alwaysOnTopToolButton_Click);
            // 
            // conveyorBelt
            // 
            this.conveyorBelt.Controls.Add(this.conveyorBeltUI);
            this.conveyorBelt.Dock = System.Windows.Forms.DockStyle.Top;
            this.conveyorBelt.Location = new System.Drawing.Point(0, 49);
            this.conveyorBelt.Name = "conveyorBelt";
            this.conveyorBelt.Size = new System.Drawing.Size(334, 81);
            this.conveyorBelt.TabIndex = 9;
            this.conveyorBelt.TabStop = false;
            // 
            // conveyorBeltUI
            // 
            this.conveyorBeltUI.AllowDrop = true;
            this.conveyorBeltUI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conveyorBeltUI.ConveyorBeltSource = ((System.IO.DirectoryInfo)(resources.GetObject("conveyorBeltUI.ConveyorBeltSource")));
            this.conveyorBeltUI.CurrentFile = ((System.IO.FileInfo)(resources.GetObject("conveyorBeltUI.CurrentFile")));
            this.conveyorBeltUI.FilesList = ((System.Collections.Generic.List<System.IO.FileInfo>)(resources.GetObject("conveyorBeltUI.FilesList")));
            this.conveyorBeltUI.Location = new System.Drawing.Point(6, 19);
            this.conveyorBeltUI.Name = "conveyorBeltUI";
            this.conveyorBeltUI.Size = new System.Drawing.Size(316, 54);
            this.conveyorBeltUI.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.activePipesContainer);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 110);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.pipesToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(334, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bluePrintsToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeApplicationMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // bluePrintsToolStripMenuItem
            // 
            this.bluePrintsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blueprintNumericKeypadMenuItem,
            this.blueprintPersonalFoldersMenuItem});
            this.bluePrintsToolStripMenuItem.Image = Images.blueprint_horizontal;
            this.bluePrintsToolStripMenuItem.Name = "bluePrintsToolStripMenuItem";
            this.bluePrintsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bluePrintsToolStripMenuItem.Text = "Blue Prints";
            // 
            // blueprintNumericKeypadMenuItem
            // 
            this.blueprintNumericKeypadMenuItem.Image = Images.keypad;
            this.blueprintNumericKeypadMenuItem.Name = "blueprintNumericKeypadMenuItem";
            this.blueprintNumericKeypadMenuItem.Size = new System.Drawing.Size(201, 22);
            this.blueprintNumericKeypadMenuItem.Text = "Numeric &Keypad Layout";
            this.blueprintNumericKeypadMenuItem.Click += new System.EventHandler(this.blueprintNumericKeypadMenuItem_Click);
            // 
            // blueprintPersonalFoldersMenuItem
            // 
            this.blueprintPersonalFoldersMenuItem.Image = Images.personal_a;
            this.blueprintPersonalFoldersMenuItem.Name = "blueprintPersonalFoldersMenuItem";
            this.blueprintPersonalFoldersMenuItem.Size = new System.Drawing.Size(201, 22);
            this.blueprintPersonalFoldersMenuItem.Text = "Personal Folders";
            this.blueprintPersonalFoldersMenuItem.Click += new System.EventHandler(this.blueprintPersonalFoldersMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // closeApplicationMenuItem
            // 
            this.closeApplicationMenuItem.Image = Images.close;
            this.closeApplicationMenuItem.Name = "closeApplicationMenuItem";
            this.closeApplicationMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.closeApplicationMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeApplicationMenuItem.Text = "&Close";
            this.closeApplicationMenuItem.Click += new System.EventHandler(this.closeApplicationMenuItem_Click);
            // 
            // pipesToolStripMenuItem
            // 
            this.pipesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPipeMenuItem,
            this.removeAllPipesMenuItem,
            this.toolStripSeparator4,
            this.recycleBinMenuItem});
            this.pipesToolStripMenuItem.Name = "pipesToolStripMenuItem";
            this.pipesToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.pipesToolStripMenuItem.Text = "T&ubes";
            // 
            // newPipeMenuItem
            // 
            this.newPipeMenuItem.Image = Images.new_doc1;
            this.newPipeMenuItem.Name = "newPipeMenuItem";
            this.newPipeMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newPipeMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newPipeMenuItem.Text = "&New Tube";
            this.newPipeMenuItem.Click += new System.EventHandler(this.newPipeMenuItem_Click);
            // 
            // removeAllPipesMenuItem
            // 
            this.removeAllPipesMenuItem.Image = Images.remove_all;
            this.removeAllPipesMenuItem.Name = "removeAllPipesMenuItem";
            this.removeAllPipesMenuItem.Size = new System.Drawing.Size(171, 22);
            this.removeAllPipesMenuItem.Text = "&Remove All Tubes";
            this.removeAllPipesMenuItem.Click += new System.EventHandler(this.removeAllPipesMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(168, 6);
            // 
            // recycleBinMenuItem
            // 
            this.recycleBinMenuItem.Image = Images.bin_closed;
            this.recycleBinMenuItem.Name = "recycleBinMenuItem";
            this.recycleBinMenuItem.Size = new System.Drawing.Size(171, 22);
            this.recycleBinMenuItem.Text = "Recycle Bin";
            this.recycleBinMenuItem.Click += new System.EventHandler(this.recycleBinMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopMenuItem,
            this.queuePackagesMenuItem,
            this.toolStripSeparator1,
            this.preferencesMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // alwaysOnTopMenuItem
            // 
            this.alwaysOnTopMenuItem.CheckOnClick = true;
            this.alwaysOnTopMenuItem.Image = Images.top;
            this.alwaysOnTopMenuItem.Name = "alwaysOnTopMenuItem";
            this.alwaysOnTopMenuItem.Size = new System.Drawing.Size(190, 22);
            this.alwaysOnTopMenuItem.Text = "Always on &Top";
            this.alwaysOnTopMenuItem.Click += new System.EventHandler(this.alwaysOnTopMenuItem_Click);
            // 
            // queuePackagesMenuItem
            // 
            this.queuePackagesMenuItem.CheckOnClick = true;
            this.queuePackagesMenuItem.Image = Images.queue;
            this.queuePackagesMenuItem.Name = "queuePackagesMenuItem";
            this.queuePackagesMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.queuePackagesMenuItem.Size = new System.Drawing.Size(190, 22);
            this.queuePackagesMenuItem.Text = "Conveyor Belt";
            this.queuePackagesMenuItem.Click += new System.EventHandler(this.queuePackagesMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // preferencesMenuItem
            // 
            this.preferencesMenuItem.Image = Images.preferences;
            this.preferencesMenuItem.Name = "preferencesMenuItem";
            this.preferencesMenuItem.Size = new System.Drawing.Size(190, 22);
            this.preferencesMenuItem.Text = "Preferences...";
            this.preferencesMenuItem.Click += new System.EventHandler(this.preferencesMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.visitSiteMenuItem,
            this.donateMenuItem,
            this.toolStripSeparator3,
            this.aboutMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = Images.help;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // visitSiteMenuItem
            // 
            this.visitSiteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitSiteMenuItem.Image")));
            this.visitSiteMenuItem.Name = "visitSiteMenuItem";
            this.visitSiteMenuItem.Size = new System.Drawing.Size(179, 22);
            this.visitSiteMenuItem.Text = "Visit Site";
            this.visitSiteMenuItem.Click += new System.EventHandler(this.visitSiteMenuItem_Click);
            // 
            // donateMenuItem
            // 
            this.donateMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("donateMenuItem.Image")));
            this.donateMenuItem.Name = "donateMenuItem";
            this.donateMenuItem.Size = new System.Drawing.Size(179, 22);
            this.donateMenuItem.Text = "&Donate! with PayPal";
            this.donateMenuItem.Click += new System.EventHandler(this.donateMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Image = Images.i_about;
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aboutMenuItem.Text = "&About";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // Switchboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 240);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.conveyorBelt);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(230, 200);
            this.Name = "Switchboard";
            this.Text = "Pneumatic Tubes Switchboard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Switchboard_FormClosing);
            this.Load += new System.EventHandler(this.Switchboard_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Switchboard_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.conveyorBelt.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel activePipesContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton createNewPipeButton;
        private System.Windows.Forms.GroupBox conveyorBelt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem queuePackagesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem preferencesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bluePrintsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueprintNumericKeypadMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeApplicationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem visitSiteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem blueprintPersonalFoldersMenuItem;
        private PneumaticTubes.Controls.ConveyorBelt conveyorBeltUI;
        private System.Windows.Forms.ToolStripButton toggleConveyorBeltButton;
        private System.Windows.Forms.ToolStripMenuItem pipesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPipeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllPipesMenuItem;
        private System.Windows.Forms.ToolStripButton alwaysOnTopToolButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem recycleBinMenuItem;
    }
}
