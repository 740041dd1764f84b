namespace PneumaticTubes.Controls
{
    partial class BasicPipe
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileDropArea = new System.Windows.Forms.Panel();
            this.pipeContextMenu = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.managePipeLayouts = new System.Windows.Forms.ToolStripMenuItem();
            this.reroutePipeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removePipeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipManager = new System.Windows.Forms.ToolTip( this.components );
            this.pipeContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileDropArea
            // 
            this.fileDropArea.AllowDrop = true;
            this.fileDropArea.BackColor = System.Drawing.Color.Transparent;
            this.fileDropArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fileDropArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileDropArea.ContextMenuStrip = this.pipeContextMenu;
            this.fileDropArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDropArea.Location = new System.Drawing.Point( 0, 0 );
            this.fileDropArea.Name = "fileDropArea";
            this.fileDropArea.Size = new System.Drawing.Size( 60, 85 );
            this.fileDropArea.TabIndex = 2;
            this.fileDropArea.DragDrop += new System.Windows.Forms.DragEventHandler( this.Files_DragDrop );
            this.fileDropArea.DragEnter += new System.Windows.Forms.DragEventHandler( this.Files_DragEnter );
            this.fileDropArea.Paint += new System.Windows.Forms.PaintEventHandler( this.fileDropArea_Paint );
            // 
            // pipeContextMenu
            // 
            this.pipeContextMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.managePipeLayouts,
            this.reroutePipeMenuItem,
            this.toolStripSeparator1,
            this.removePipeMenuItem} );
            this.pipeContextMenu.Name = "ctxPipeMenus";
            this.pipeContextMenu.Size = new System.Drawing.Size( 192, 76 );
            // 
            // managePipeLayouts
            // 
            this.managePipeLayouts.Name = "managePipeLayouts";
            this.managePipeLayouts.Size = new System.Drawing.Size( 191, 22 );
            this.managePipeLayouts.Text = "Manage Pipe Layout...";
            this.managePipeLayouts.Click += new System.EventHandler( this.managePipeLayout_Click );
            // 
            // reroutePipeMenuItem
            // 
            this.reroutePipeMenuItem.Name = "reroutePipeMenuItem";
            this.reroutePipeMenuItem.Size = new System.Drawing.Size( 191, 22 );
            this.reroutePipeMenuItem.Text = "Reroute Pipe...";
            this.reroutePipeMenuItem.Click += new System.EventHandler( this.reroutePipeMenuItem_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 188, 6 );
            // 
            // removePipeMenuItem
            // 
            this.removePipeMenuItem.Name = "removePipeMenuItem";
            this.removePipeMenuItem.Size = new System.Drawing.Size( 191, 22 );
            this.removePipeMenuItem.Text = "Remove Pipe";
            this.removePipeMenuItem.Click += new System.EventHandler( this.removePipeMenuItem_Click );
            // 
            // toolTipManager
            // 
            this.toolTipManager.IsBalloon = true;
            this.toolTipManager.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // BasicPipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.fileDropArea );
            this.Name = "BasicPipe";
            this.Size = new System.Drawing.Size( 60, 85 );
            this.Load += new System.EventHandler( this.BasicPipe_Load );
            this.pipeContextMenu.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel fileDropArea;
        private System.Windows.Forms.ContextMenuStrip pipeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem managePipeLayouts;
        private System.Windows.Forms.ToolStripMenuItem reroutePipeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removePipeMenuItem;
        private System.Windows.Forms.ToolTip toolTipManager;






    }
}
