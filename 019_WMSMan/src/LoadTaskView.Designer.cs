namespace WMS.Man
{
    partial class LoadTaskView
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintCustom = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colTaskId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTruck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoadedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoaded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLcl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.tsMain.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbPrint,
            this.tsbPrintCustom,
            this.tsbDetail});
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1000, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Text = "装车表";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintCustom
            // 
            this.tsbPrintCustom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrintCustom.Name = "tsbPrintCustom";
            this.tsbPrintCustom.Text = "客户统计";
            this.tsbPrintCustom.Click += new System.EventHandler(this.tsbPrintCustom_Click);
            // 
            // tsbDetail
            // 
            this.tsbDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDetail.Name = "tsbDetail";
            this.tsbDetail.Text = "明细";
            this.tsbDetail.Click += new System.EventHandler(this.tsbDetail_Click);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.lblDate);
            this.pnlQuery.Controls.Add(this.dtpDate);
            this.pnlQuery.Controls.Add(this.cbFilter);
            this.pnlQuery.Controls.Add(this.tbFilter);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1000, 30);
            this.pnlQuery.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "开始日期";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 21);
            this.dtpDate.TabIndex = 0;
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(90, 20);
            this.cbFilter.TabIndex = 1;
            // 
            // tbFilter
            // 
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(160, 21);
            this.tbFilter.TabIndex = 2;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTaskId,
            this.colDriver,
            this.colTruck,
            this.colCarrier,
            this.colLoadedBy,
            this.colStatus,
            this.colCreated,
            this.colLoaded,
            this.colFcl,
            this.colLcl,
            this.colLcl1});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 20;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.TabIndex = 2;
            // 
            // colTaskId
            // 
            this.colTaskId.DataPropertyName = "load_task_id";
            this.colTaskId.HeaderText = "任务号";
            this.colTaskId.Name = "colTaskId";
            this.colTaskId.Width = 110;
            // 
            // colDriver
            // 
            this.colDriver.DataPropertyName = "driver_name";
            this.colDriver.HeaderText = "司机";
            this.colDriver.Name = "colDriver";
            this.colDriver.Width = 70;
            // 
            // colTruck
            // 
            this.colTruck.DataPropertyName = "truck_no";
            this.colTruck.HeaderText = "车牌号";
            this.colTruck.Name = "colTruck";
            this.colTruck.Width = 80;
            // 
            // colCarrier
            // 
            this.colCarrier.DataPropertyName = "carrier";
            this.colCarrier.HeaderText = "运输公司";
            this.colCarrier.Name = "colCarrier";
            this.colCarrier.Width = 90;
            // 
            // colLoadedBy
            // 
            this.colLoadedBy.DataPropertyName = "loaded_by_name";
            this.colLoadedBy.HeaderText = "装车人";
            this.colLoadedBy.Name = "colLoadedBy";
            this.colLoadedBy.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "status_text";
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 70;
            // 
            // colCreated
            // 
            this.colCreated.DataPropertyName = "created_at";
            this.colCreated.HeaderText = "开始时间";
            this.colCreated.Name = "colCreated";
            this.colCreated.Width = 120;
            // 
            // colLoaded
            // 
            this.colLoaded.DataPropertyName = "loaded_at";
            this.colLoaded.HeaderText = "结束时间";
            this.colLoaded.Name = "colLoaded";
            this.colLoaded.Width = 120;
            // 
            // colFcl
            // 
            this.colFcl.DataPropertyName = "fcl_count";
            this.colFcl.HeaderText = "整件";
            this.colFcl.Name = "colFcl";
            this.colFcl.Width = 50;
            // 
            // colLcl
            // 
            this.colLcl.DataPropertyName = "lcl_count";
            this.colLcl.HeaderText = "拼箱";
            this.colLcl.Name = "colLcl";
            this.colLcl.Width = 50;
            // 
            // colLcl1
            // 
            this.colLcl1.DataPropertyName = "lcl1_count";
            this.colLcl1.HeaderText = "袋装";
            this.colLcl1.Name = "colLcl1";
            this.colLcl1.Width = 50;
            // 
            // LoadTaskView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.tsMain);
            this.Name = "LoadTaskView";
            this.TabText = "装车任务";
            this.Text = "装车任务";
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbPrintCustom;
        private System.Windows.Forms.ToolStripButton tsbDetail;
        private System.Windows.Forms.FlowLayoutPanel pnlQuery;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cbFilter;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTruck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarrier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoadedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoaded;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLcl1;
        private System.Windows.Forms.BindingSource bsMain;
    }
}
