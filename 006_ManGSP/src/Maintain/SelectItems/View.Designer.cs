namespace Man.GSP.Maintain.SelectItems
{
    partial class View
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvMaintainItems;
        private System.Windows.Forms.BindingSource bsMaintainItems;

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
            this.dgvMaintainItems = new System.Windows.Forms.DataGridView();
            this.bsMaintainItems = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaintainItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaintainItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMaintainItems
            // 
            this.dgvMaintainItems.AllowUserToAddRows = false;
            this.dgvMaintainItems.AllowUserToDeleteRows = false;
            this.dgvMaintainItems.DataSource = this.bsMaintainItems;
            this.dgvMaintainItems.Name = "dgvMaintainItems";
            this.dgvMaintainItems.ReadOnly = true;
            this.dgvMaintainItems.RowHeadersWidth = 20;
            this.dgvMaintainItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaintainItems.Size = new System.Drawing.Size(800, 200);
            this.dgvMaintainItems.TabIndex = 0;
            // 
            // bsMaintainItems
            // 
            this.bsMaintainItems.AllowNew = false;
            // 
            // View
            // 
            this.Name = "View";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaintainItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaintainItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
