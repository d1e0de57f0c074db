namespace WMS.Man
{
    partial class InvOutQueryView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbInvKey = new System.Windows.Forms.TextBox();
            this.bsParam = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbBill = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btRefresh = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.bill_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inv_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inv_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lot_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picked_by_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picked_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reviewed_by_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reviewed_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loaded_by_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbInvKey);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbBill);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.btRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 36);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品";
            // 
            // tbInvKey
            // 
            this.tbInvKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "inv_name", true));
            this.tbInvKey.Location = new System.Drawing.Point(50, 7);
            this.tbInvKey.Name = "tbInvKey";
            this.tbInvKey.Size = new System.Drawing.Size(160, 25);
            this.tbInvKey.TabIndex = 1;
            this.tbInvKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvKey_KeyDown);
            // 
            // bsParam
            // 
            this.bsParam.DataSource = typeof(Smart.Data.WMS.InvOutQueryParam);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "单据";
            // 
            // tbBill
            // 
            this.tbBill.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "bill_code", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbBill.Location = new System.Drawing.Point(264, 7);
            this.tbBill.Name = "tbBill";
            this.tbBill.Size = new System.Drawing.Size(160, 25);
            this.tbBill.TabIndex = 3;
            this.tbBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvKey_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "时间";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsParam, "created_at", true));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(478, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 25);
            this.dateTimePicker1.TabIndex = 5;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(620, 5);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(90, 27);
            this.btRefresh.TabIndex = 6;
            this.btRefresh.Text = "刷新F5";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bill_code,
            this.partner_name,
            this.line_name,
            this.inv_code,
            this.inv_desc,
            this.lot_no,
            this.qty,
            this.seat_id,
            this.created_at,
            this.picked_by_name,
            this.picked_at,
            this.reviewed_by_name,
            this.reviewed_at,
            this.loaded_by_name});
            this.dgvMain.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 36);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1200, 564);
            this.dgvMain.TabIndex = 1;
            // 
            // bill_code
            // 
            this.bill_code.DataPropertyName = "bill_code";
            this.bill_code.HeaderText = "单号";
            this.bill_code.Name = "bill_code";
            this.bill_code.ReadOnly = true;
            // 
            // partner_name
            // 
            this.partner_name.DataPropertyName = "partner_name";
            this.partner_name.HeaderText = "往来单位";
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
            // inv_code
            // 
            this.inv_code.DataPropertyName = "inv_code";
            this.inv_code.HeaderText = "编码";
            this.inv_code.Name = "inv_code";
            this.inv_code.ReadOnly = true;
            // 
            // inv_desc
            // 
            this.inv_desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inv_desc.DataPropertyName = "inv_desc";
            this.inv_desc.HeaderText = "商品描述";
            this.inv_desc.MinimumWidth = 250;
            this.inv_desc.Name = "inv_desc";
            this.inv_desc.ReadOnly = true;
            // 
            // lot_no
            // 
            this.lot_no.DataPropertyName = "lot_no";
            this.lot_no.HeaderText = "批号";
            this.lot_no.Name = "lot_no";
            this.lot_no.ReadOnly = true;
            // 
            // qty
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "0";
            this.qty.DefaultCellStyle = dataGridViewCellStyle1;
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // seat_id
            // 
            this.seat_id.DataPropertyName = "seat_id";
            this.seat_id.HeaderText = "仓位";
            this.seat_id.Name = "seat_id";
            this.seat_id.ReadOnly = true;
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
            // picked_by_name
            // 
            this.picked_by_name.DataPropertyName = "picked_by_name";
            this.picked_by_name.HeaderText = "拣货人";
            this.picked_by_name.Name = "picked_by_name";
            this.picked_by_name.ReadOnly = true;
            // 
            // picked_at
            // 
            dataGridViewCellStyle3.Format = "MM-dd HH:mm:ss";
            this.picked_at.DefaultCellStyle = dataGridViewCellStyle3;
            this.picked_at.DataPropertyName = "picked_at";
            this.picked_at.HeaderText = "拣货时间";
            this.picked_at.Name = "picked_at";
            this.picked_at.ReadOnly = true;
            // 
            // reviewed_by_name
            // 
            this.reviewed_by_name.DataPropertyName = "reviewed_by_name";
            this.reviewed_by_name.HeaderText = "复核人";
            this.reviewed_by_name.Name = "reviewed_by_name";
            this.reviewed_by_name.ReadOnly = true;
            // 
            // reviewed_at
            // 
            dataGridViewCellStyle4.Format = "MM-dd HH:mm:ss";
            this.reviewed_at.DefaultCellStyle = dataGridViewCellStyle4;
            this.reviewed_at.DataPropertyName = "reviewed_at";
            this.reviewed_at.HeaderText = "复核时间";
            this.reviewed_at.Name = "reviewed_at";
            this.reviewed_at.ReadOnly = true;
            // 
            // loaded_by_name
            // 
            this.loaded_by_name.DataPropertyName = "loaded_by_name";
            this.loaded_by_name.HeaderText = "装车人";
            this.loaded_by_name.Name = "loaded_by_name";
            this.loaded_by_name.ReadOnly = true;
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.InvOutQuery);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 28);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(145, 24);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // InvOutQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "InvOutQueryView";
            this.ShowInTaskbar = false;
            this.TabText = "出库查询";
            this.Text = "出库查询";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvOutQueryView_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbInvKey;
        private System.Windows.Forms.BindingSource bsParam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbBill;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn partner_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn line_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn inv_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn inv_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn lot_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn seat_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_at;
        private System.Windows.Forms.DataGridViewTextBoxColumn picked_by_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn picked_at;
        private System.Windows.Forms.DataGridViewTextBoxColumn reviewed_by_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn reviewed_at;
        private System.Windows.Forms.DataGridViewTextBoxColumn loaded_by_name;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
    }
}
