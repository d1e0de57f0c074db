namespace PickTaskClient.PickQueue.Main
{
    partial class View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dgvQueue = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetailCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHigh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsQueue = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbCount = new System.Windows.Forms.Label();
            this.btRefresh = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQueue)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvQueue
            // 
            this.dgvQueue.AllowUserToAddRows = false;
            this.dgvQueue.AllowUserToDeleteRows = false;
            this.dgvQueue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colPartner,
            this.colCreatedAt,
            this.colDetailCount,
            this.colAmt,
            this.colHigh});
            this.dgvQueue.DataSource = this.bsQueue;
            this.dgvQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQueue.Name = "dgvQueue";
            this.dgvQueue.ReadOnly = true;
            this.dgvQueue.TabIndex = 0;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "code";
            this.colCode.HeaderText = "单号";
            this.colCode.Name = "colCode";
            // 
            // colPartner
            // 
            this.colPartner.DataPropertyName = "partner_name";
            this.colPartner.HeaderText = "客户";
            this.colPartner.Name = "colPartner";
            this.colPartner.Width = 160;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.DataPropertyName = "created_at";
            this.colCreatedAt.HeaderText = "创建时间";
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.Width = 130;
            // 
            // colDetailCount
            // 
            this.colDetailCount.DataPropertyName = "detail_count";
            this.colDetailCount.HeaderText = "条目";
            this.colDetailCount.Name = "colDetailCount";
            this.colDetailCount.Width = 50;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "d_amt";
            this.colAmt.HeaderText = "金额";
            this.colAmt.Name = "colAmt";
            this.colAmt.Width = 80;
            // 
            // colHigh
            // 
            this.colHigh.DataPropertyName = "is_high_grade";
            this.colHigh.HeaderText = "优先";
            this.colHigh.Name = "colHigh";
            this.colHigh.Width = 40;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbCount);
            this.panel1.Controls.Add(this.btRefresh);
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 40);
            this.panel1.TabIndex = 1;
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(12, 14);
            this.lbCount.Name = "lbCount";
            this.lbCount.TabIndex = 0;
            // 
            // btRefresh
            // 
            this.btRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRefresh.Location = new System.Drawing.Point(396, 6);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(85, 28);
            this.btRefresh.TabIndex = 1;
            this.btRefresh.Text = "刷新";
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(487, 6);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(85, 28);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "关闭";
            // 
            // View
            // 
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.dgvQueue);
            this.Controls.Add(this.panel1);
            this.Name = "View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拣货排队";
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQueue)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvQueue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colHigh;
        private System.Windows.Forms.BindingSource bsQueue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.Button btClose;
    }
}
