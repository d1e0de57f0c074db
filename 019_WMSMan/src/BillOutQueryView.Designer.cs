namespace WMS.Man
{
    partial class BillOutQueryView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.btRefresh = new System.Windows.Forms.Button();
            this.lbLines = new System.Windows.Forms.ListBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbKey);
            this.panel1.Controls.Add(this.btRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 36);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "单号/客户";
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(96, 7);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(180, 25);
            this.tbKey.TabIndex = 1;
            this.tbKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKey_KeyDown);
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(288, 5);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(90, 27);
            this.btRefresh.TabIndex = 2;
            this.btRefresh.Text = "刷新F5";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // lbLines
            // 
            this.lbLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbLines.ItemHeight = 15;
            this.lbLines.Location = new System.Drawing.Point(0, 36);
            this.lbLines.Name = "lbLines";
            this.lbLines.Size = new System.Drawing.Size(200, 564);
            this.lbLines.TabIndex = 1;
            this.lbLines.SelectedIndexChanged += new System.EventHandler(this.lbLines_SelectedIndexChanged);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.partner_name,
            this.line_name,
            this.item_count,
            this.created_at});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(200, 36);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(800, 564);
            this.dgvMain.TabIndex = 2;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "单号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // partner_name
            // 
            this.partner_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partner_name.DataPropertyName = "partner_name";
            this.partner_name.HeaderText = "客户";
            this.partner_name.Name = "partner_name";
            this.partner_name.ReadOnly = true;
            // 
            // line_name
            // 
            this.line_name.DataPropertyName = "line_name";
            this.line_name.HeaderText = "线路";
            this.line_name.Name = "line_name";
            this.line_name.ReadOnly = true;
            // 
            // item_count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.item_count.DefaultCellStyle = dataGridViewCellStyle1;
            this.item_count.DataPropertyName = "item_count";
            this.item_count.HeaderText = "品规数";
            this.item_count.Name = "item_count";
            this.item_count.ReadOnly = true;
            // 
            // created_at
            // 
            dataGridViewCellStyle2.Format = "MM-dd HH:mm:ss";
            this.created_at.DefaultCellStyle = dataGridViewCellStyle2;
            this.created_at.DataPropertyName = "created_at";
            this.created_at.HeaderText = "制单时间";
            this.created_at.Name = "created_at";
            this.created_at.ReadOnly = true;
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.QueryServiceBillOutQuery);
            // 
            // BillOutQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.lbLines);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "BillOutQueryView";
            this.ShowInTaskbar = false;
            this.TabText = "出库单据";
            this.Text = "出库单据";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BillOutQueryView_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.ListBox lbLines;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn partner_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn line_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_at;
        private System.Windows.Forms.BindingSource bsMain;
    }
}
