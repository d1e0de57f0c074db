namespace WMS.Man.Query
{
    partial class ReviewExceptionQueryView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btRefresh;
        private Calmerio.Win.ActiveDataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn partner_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn error;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_at;
        private System.Windows.Forms.BindingSource bsMain;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btRefresh = new System.Windows.Forms.Button();
            this.dgvMain = new Calmerio.Win.ActiveDataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 36);
            this.panel1.TabIndex = 0;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(8, 5);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(90, 27);
            this.btRefresh.TabIndex = 0;
            this.btRefresh.Text = "刷新F5";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.partner_name,
            this.error,
            this.created_at});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 36);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(900, 464);
            this.dgvMain.TabIndex = 1;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "单号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 120;
            // 
            // partner_name
            // 
            this.partner_name.DataPropertyName = "partner_name";
            this.partner_name.HeaderText = "客户";
            this.partner_name.Name = "partner_name";
            this.partner_name.ReadOnly = true;
            this.partner_name.Width = 180;
            // 
            // error
            // 
            this.error.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.error.DataPropertyName = "error";
            this.error.HeaderText = "异常";
            this.error.Name = "error";
            this.error.ReadOnly = true;
            // 
            // created_at
            // 
            dataGridViewCellStyle1.Format = "MM-dd HH:mm:ss";
            this.created_at.DefaultCellStyle = dataGridViewCellStyle1;
            this.created_at.DataPropertyName = "created_at";
            this.created_at.HeaderText = "时间";
            this.created_at.Name = "created_at";
            this.created_at.ReadOnly = true;
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.ReviewExceptionQuery);
            // 
            // ReviewExceptionQueryView
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ReviewExceptionQueryView";
            this.TabText = "复核异常";
            this.Text = "复核异常";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReviewExceptionQueryView_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
