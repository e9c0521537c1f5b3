namespace eFundSolution
{
    partial class frmMainContainer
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

        private void InitializeComponent()
        {
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.mnuMisEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMisEntry,
            this.mnuReports});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(1160, 24);
            this.mnsMain.TabIndex = 0;
            // 
            // mnuMisEntry
            // 
            this.mnuMisEntry.Name = "mnuMisEntry";
            this.mnuMisEntry.Size = new System.Drawing.Size(70, 20);
            this.mnuMisEntry.Text = "MIS Entry";
            this.mnuMisEntry.Click += new System.EventHandler(this.mnuMisEntry_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(59, 20);
            this.mnuReports.Text = "Reports";
            this.mnuReports.Click += new System.EventHandler(this.mnuReports_Click);
            // 
            // frmMainContainer
            // 
            this.ClientSize = new System.Drawing.Size(1160, 765);
            this.Controls.Add(this.mnsMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnsMain;
            this.Name = "frmMainContainer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eFund Management";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainContainer_FormClosed);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem mnuMisEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
    }
}
