namespace BaseViews
{
    partial class AbstractBrowseView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsCommands;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.SplitContainer splMain;
        private System.Windows.Forms.DataGridView dgvMain;
        public System.Windows.Forms.BindingSource bsItems;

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
            this.components = new System.ComponentModel.Container();
            this.tsCommands = new System.Windows.Forms.ToolStrip();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.splMain = new System.Windows.Forms.SplitContainer();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.splMain.Panel1.SuspendLayout();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCommands.Location = new System.Drawing.Point(0, 0);
            this.tsCommands.Name = "tsCommands";
            this.tsCommands.Size = new System.Drawing.Size(800, 25);
            this.tsCommands.TabIndex = 0;
            // 
            // pnlQuery
            // 
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(800, 60);
            this.pnlQuery.TabIndex = 1;
            this.pnlQuery.Visible = false;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Location = new System.Drawing.Point(0, 85);
            this.splMain.Name = "splMain";
            this.splMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splMain.Panel1.Controls.Add(this.dgvMain);
            this.splMain.Panel2Collapsed = true;
            this.splMain.Size = new System.Drawing.Size(800, 515);
            this.splMain.SplitterDistance = 300;
            this.splMain.TabIndex = 2;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToOrderColumns = true;
            this.dgvMain.DataSource = this.bsItems;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.Name = "MainGrid";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 20;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.TabIndex = 0;
            // 
            // bsItems
            // 
            this.bsItems.AllowNew = false;
            // 
            // AbstractBrowseView
            // 
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.tsCommands);
            this.Name = "AbstractBrowseView";
            this.Size = new System.Drawing.Size(800, 600);
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
