namespace WMS.Man
{
    partial class ERPDiffQueryView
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
            this.cbOwner = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbQueryType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDiffType = new System.Windows.Forms.ComboBox();
            this.cbIgnorUnPost = new System.Windows.Forms.CheckBox();
            this.btRefresh = new System.Windows.Forms.Button();
            this.lbCount = new System.Windows.Forms.Label();
            this.btFromErpWNR = new System.Windows.Forms.Button();
            this.btFromErpEMW = new System.Windows.Forms.Button();
            this.btToErp = new System.Windows.Forms.Button();
            this.btSeatToErp = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bat_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.erp_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unpost_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wms_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.log_bill_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log_move_type_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log_checked_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLog = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbOwner);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbQueryType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbDiffType);
            this.panel1.Controls.Add(this.cbIgnorUnPost);
            this.panel1.Controls.Add(this.btRefresh);
            this.panel1.Controls.Add(this.lbCount);
            this.panel1.Controls.Add(this.btFromErpWNR);
            this.panel1.Controls.Add(this.btFromErpEMW);
            this.panel1.Controls.Add(this.btToErp);
            this.panel1.Controls.Add(this.btSeatToErp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 76);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "货主";
            // 
            // cbOwner
            // 
            this.cbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOwner.Location = new System.Drawing.Point(46, 7);
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.Size = new System.Drawing.Size(120, 23);
            this.cbOwner.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 11);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "类型";
            // 
            // cbQueryType
            // 
            this.cbQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQueryType.Location = new System.Drawing.Point(216, 7);
            this.cbQueryType.Name = "cbQueryType";
            this.cbQueryType.Size = new System.Drawing.Size(120, 23);
            this.cbQueryType.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(348, 11);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "差异";
            // 
            // cbDiffType
            // 
            this.cbDiffType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiffType.Items.AddRange(new object[] {
            "全部",
            "ERP多于WMS",
            "ERP少于WMS",
            "WMS无记录",
            "ERP无记录"});
            this.cbDiffType.Location = new System.Drawing.Point(386, 7);
            this.cbDiffType.Name = "cbDiffType";
            this.cbDiffType.Size = new System.Drawing.Size(120, 23);
            this.cbDiffType.TabIndex = 5;
            // 
            // cbIgnorUnPost
            // 
            this.cbIgnorUnPost.AutoSize = true;
            this.cbIgnorUnPost.Location = new System.Drawing.Point(518, 9);
            this.cbIgnorUnPost.Name = "cbIgnorUnPost";
            this.cbIgnorUnPost.TabIndex = 6;
            this.cbIgnorUnPost.Text = "忽略未过账";
            this.cbIgnorUnPost.UseVisualStyleBackColor = true;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(620, 5);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(90, 27);
            this.btRefresh.TabIndex = 7;
            this.btRefresh.Text = "刷新F5";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(722, 11);
            this.lbCount.Name = "lbCount";
            this.lbCount.TabIndex = 8;
            this.lbCount.Text = "";
            // 
            // btFromErpWNR
            // 
            this.btFromErpWNR.Location = new System.Drawing.Point(8, 41);
            this.btFromErpWNR.Name = "btFromErpWNR";
            this.btFromErpWNR.Size = new System.Drawing.Size(170, 27);
            this.btFromErpWNR.TabIndex = 9;
            this.btFromErpWNR.Text = "ERP同步(WMS无记录)";
            this.btFromErpWNR.UseVisualStyleBackColor = true;
            this.btFromErpWNR.Click += new System.EventHandler(this.btFromErpWNR_Click);
            // 
            // btFromErpEMW
            // 
            this.btFromErpEMW.Location = new System.Drawing.Point(186, 41);
            this.btFromErpEMW.Name = "btFromErpEMW";
            this.btFromErpEMW.Size = new System.Drawing.Size(170, 27);
            this.btFromErpEMW.TabIndex = 10;
            this.btFromErpEMW.Text = "ERP同步(WMS少于ERP)";
            this.btFromErpEMW.UseVisualStyleBackColor = true;
            this.btFromErpEMW.Click += new System.EventHandler(this.btFromErpEMW_Click);
            // 
            // btToErp
            // 
            this.btToErp.Location = new System.Drawing.Point(364, 41);
            this.btToErp.Name = "btToErp";
            this.btToErp.Size = new System.Drawing.Size(130, 27);
            this.btToErp.TabIndex = 11;
            this.btToErp.Text = "生成报损报溢单";
            this.btToErp.UseVisualStyleBackColor = true;
            this.btToErp.Click += new System.EventHandler(this.btToErp_Click);
            // 
            // btSeatToErp
            // 
            this.btSeatToErp.Location = new System.Drawing.Point(502, 41);
            this.btSeatToErp.Name = "btSeatToErp";
            this.btSeatToErp.Size = new System.Drawing.Size(110, 27);
            this.btSeatToErp.TabIndex = 12;
            this.btSeatToErp.Text = "仓位回写ERP";
            this.btSeatToErp.UseVisualStyleBackColor = true;
            this.btSeatToErp.Click += new System.EventHandler(this.btSeatToErp_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 76);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvLog);
            this.splitContainer1.Size = new System.Drawing.Size(1100, 524);
            this.splitContainer1.SplitterDistance = 700;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.bat_code,
            this.erp_qty,
            this.unpost_qty,
            this.wms_qty});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(700, 520);
            this.dgvMain.TabIndex = 0;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // bat_code
            // 
            this.bat_code.DataPropertyName = "bat_code";
            this.bat_code.HeaderText = "批号";
            this.bat_code.Name = "bat_code";
            this.bat_code.ReadOnly = true;
            // 
            // erp_qty
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "0.##";
            this.erp_qty.DefaultCellStyle = dataGridViewCellStyle1;
            this.erp_qty.DataPropertyName = "erp_qty";
            this.erp_qty.HeaderText = "ERP数量";
            this.erp_qty.Name = "erp_qty";
            this.erp_qty.ReadOnly = true;
            // 
            // unpost_qty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "0.##";
            this.unpost_qty.DefaultCellStyle = dataGridViewCellStyle2;
            this.unpost_qty.DataPropertyName = "unpost_qty";
            this.unpost_qty.HeaderText = "未过账";
            this.unpost_qty.Name = "unpost_qty";
            this.unpost_qty.ReadOnly = true;
            // 
            // wms_qty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "0.##";
            this.wms_qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.wms_qty.DataPropertyName = "wms_qty";
            this.wms_qty.HeaderText = "WMS数量";
            this.wms_qty.Name = "wms_qty";
            this.wms_qty.ReadOnly = true;
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.ErpQtyDiff);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AutoGenerateColumns = false;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.log_bill_id,
            this.log_move_type_id,
            this.log_checked_at});
            this.dgvLog.DataSource = this.bsLog;
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.Location = new System.Drawing.Point(0, 0);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.RowTemplate.Height = 23;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(396, 520);
            this.dgvLog.TabIndex = 0;
            this.dgvLog.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLog_CellDoubleClick);
            // 
            // log_bill_id
            // 
            this.log_bill_id.DataPropertyName = "bill_id";
            this.log_bill_id.HeaderText = "单据";
            this.log_bill_id.Name = "log_bill_id";
            this.log_bill_id.ReadOnly = true;
            // 
            // log_move_type_id
            // 
            this.log_move_type_id.DataPropertyName = "move_type_id";
            this.log_move_type_id.HeaderText = "业务类型";
            this.log_move_type_id.Name = "log_move_type_id";
            this.log_move_type_id.ReadOnly = true;
            // 
            // log_checked_at
            // 
            dataGridViewCellStyle4.Format = "MM-dd HH:mm:ss";
            this.log_checked_at.DefaultCellStyle = dataGridViewCellStyle4;
            this.log_checked_at.DataPropertyName = "checked_at";
            this.log_checked_at.HeaderText = "时间";
            this.log_checked_at.Name = "log_checked_at";
            this.log_checked_at.ReadOnly = true;
            // 
            // bsLog
            // 
            this.bsLog.DataSource = typeof(Smart.Data.WMS.ErpQtyDiffLog);
            // 
            // ERPDiffQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ERPDiffQueryView";
            this.ShowInTaskbar = false;
            this.TabText = "ERP差异";
            this.Text = "ERP差异";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ERPDiffQueryView_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbOwner;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbQueryType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbDiffType;
        private System.Windows.Forms.CheckBox cbIgnorUnPost;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.Button btFromErpWNR;
        private System.Windows.Forms.Button btFromErpEMW;
        private System.Windows.Forms.Button btToErp;
        private System.Windows.Forms.Button btSeatToErp;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn bat_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn erp_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn unpost_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn wms_qty;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn log_bill_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn log_move_type_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn log_checked_at;
        public System.Windows.Forms.BindingSource bsLog;
    }
}
