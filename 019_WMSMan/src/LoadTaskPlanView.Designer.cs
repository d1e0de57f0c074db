namespace WMS.Man
{
    partial class LoadTaskPlanView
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
            this.tsbSet = new System.Windows.Forms.ToolStripButton();
            this.tsbScan = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintList = new System.Windows.Forms.ToolStripButton();
            this.tslAll = new System.Windows.Forms.ToolStripLabel();
            this.pnlQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.cbGroup = new System.Windows.Forms.CheckBox();
            this.cbReviewStatus = new System.Windows.Forms.ComboBox();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.cbLoadStatus = new System.Windows.Forms.ComboBox();
            this.cbDriverLine = new System.Windows.Forms.CheckBox();
            this.lbLines = new System.Windows.Forms.ListBox();
            this.splMain = new System.Windows.Forms.SplitContainer();
            this.splReview = new System.Windows.Forms.SplitContainer();
            this.dgvRLS = new System.Windows.Forms.DataGridView();
            this.colPartnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLcl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWait = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaiting = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsRLS = new System.Windows.Forms.BindingSource(this.components);
            this.lblSelection = new System.Windows.Forms.Label();
            this.dgvWait = new System.Windows.Forms.DataGridView();
            this.colWaitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaitPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaitItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaitCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsWait = new System.Windows.Forms.BindingSource(this.components);
            this.dgvLRS = new System.Windows.Forms.DataGridView();
            this.colLRId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRCarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRFcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRLcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRLcl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLRS = new System.Windows.Forms.BindingSource(this.components);
            this.tsMain.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.Panel1.SuspendLayout();
            this.splMain.Panel2.SuspendLayout();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splReview)).BeginInit();
            this.splReview.Panel1.SuspendLayout();
            this.splReview.Panel2.SuspendLayout();
            this.splReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLRS)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbSet,
            this.tsbScan,
            this.tsbPrintList,
            this.tslAll});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1100, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            // 
            // tsbSet
            // 
            this.tsbSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSet.Name = "tsbSet";
            this.tsbSet.Text = "分配当前";
            // 
            // tsbScan
            // 
            this.tsbScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbScan.Name = "tsbScan";
            this.tsbScan.Text = "扫单分配";
            // 
            // tsbPrintList
            // 
            this.tsbPrintList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrintList.Name = "tsbPrintList";
            this.tsbPrintList.Text = "打印装车单";
            this.tsbPrintList.Click += new System.EventHandler(this.tsbPrintList_Click);
            // 
            // tslAll
            // 
            this.tslAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAll.Name = "tslAll";
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.cbGroup);
            this.pnlQuery.Controls.Add(this.cbReviewStatus);
            this.pnlQuery.Controls.Add(this.cbFilter);
            this.pnlQuery.Controls.Add(this.tbFilter);
            this.pnlQuery.Controls.Add(this.cbLoadStatus);
            this.pnlQuery.Controls.Add(this.cbDriverLine);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1100, 30);
            this.pnlQuery.TabIndex = 1;
            // 
            // cbGroup
            // 
            this.cbGroup.AutoSize = true;
            this.cbGroup.Checked = true;
            this.cbGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.TabIndex = 0;
            this.cbGroup.Text = "按客户";
            // 
            // cbReviewStatus
            // 
            this.cbReviewStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReviewStatus.Name = "cbReviewStatus";
            this.cbReviewStatus.Size = new System.Drawing.Size(90, 20);
            this.cbReviewStatus.TabIndex = 1;
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(90, 20);
            this.cbFilter.TabIndex = 2;
            // 
            // tbFilter
            // 
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(160, 21);
            this.tbFilter.TabIndex = 3;
            // 
            // cbLoadStatus
            // 
            this.cbLoadStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoadStatus.Name = "cbLoadStatus";
            this.cbLoadStatus.Size = new System.Drawing.Size(90, 20);
            this.cbLoadStatus.TabIndex = 4;
            // 
            // cbDriverLine
            // 
            this.cbDriverLine.AutoSize = true;
            this.cbDriverLine.Name = "cbDriverLine";
            this.cbDriverLine.TabIndex = 5;
            this.cbDriverLine.Text = "按司机线路";
            // 
            // lbLines
            // 
            this.lbLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbLines.Name = "lbLines";
            this.lbLines.Size = new System.Drawing.Size(220, 545);
            this.lbLines.TabIndex = 2;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.splReview);
            this.splMain.Panel2.Controls.Add(this.dgvLRS);
            this.splMain.Size = new System.Drawing.Size(880, 545);
            this.splMain.SplitterDistance = 560;
            this.splMain.TabIndex = 3;
            // 
            // splReview
            // 
            this.splReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splReview.Name = "splReview";
            this.splReview.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splReview.Panel1.Controls.Add(this.dgvRLS);
            this.splReview.Panel1.Controls.Add(this.lblSelection);
            this.splReview.Panel2.Controls.Add(this.dgvWait);
            this.splReview.Size = new System.Drawing.Size(560, 545);
            this.splReview.SplitterDistance = 400;
            this.splReview.TabIndex = 0;
            // 
            // dgvRLS
            // 
            this.dgvRLS.AllowUserToAddRows = false;
            this.dgvRLS.AllowUserToDeleteRows = false;
            this.dgvRLS.AutoGenerateColumns = false;
            this.dgvRLS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPartnerName,
            this.colCodes,
            this.colLineName,
            this.colStatus,
            this.colFcl,
            this.colLcl,
            this.colLcl1,
            this.colWait,
            this.colAddress,
            this.colWaiting});
            this.dgvRLS.DataSource = this.bsRLS;
            this.dgvRLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRLS.Name = "dgvRLS";
            this.dgvRLS.ReadOnly = true;
            this.dgvRLS.RowHeadersWidth = 20;
            this.dgvRLS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRLS.TabIndex = 0;
            // 
            // colPartnerName
            // 
            this.colPartnerName.DataPropertyName = "partner_name";
            this.colPartnerName.HeaderText = "客户";
            this.colPartnerName.Name = "colPartnerName";
            this.colPartnerName.Width = 140;
            // 
            // colCodes
            // 
            this.colCodes.DataPropertyName = "codes";
            this.colCodes.HeaderText = "单号";
            this.colCodes.Name = "colCodes";
            this.colCodes.Width = 110;
            // 
            // colLineName
            // 
            this.colLineName.DataPropertyName = "line_name";
            this.colLineName.HeaderText = "线路";
            this.colLineName.Name = "colLineName";
            this.colLineName.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "status";
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 70;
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
            // colWait
            // 
            this.colWait.DataPropertyName = "wait_count";
            this.colWait.HeaderText = "待装车";
            this.colWait.Name = "colWait";
            this.colWait.Width = 55;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "address";
            this.colAddress.HeaderText = "地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.Width = 160;
            // 
            // colWaiting
            // 
            this.colWaiting.DataPropertyName = "IsWaiting";
            this.colWaiting.HeaderText = "特";
            this.colWaiting.Name = "colWaiting";
            this.colWaiting.Width = 30;
            // 
            // lblSelection
            // 
            this.lblSelection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(560, 20);
            this.lblSelection.TabIndex = 1;
            // 
            // dgvWait
            // 
            this.dgvWait.AllowUserToAddRows = false;
            this.dgvWait.AllowUserToDeleteRows = false;
            this.dgvWait.AutoGenerateColumns = false;
            this.dgvWait.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWaitCode,
            this.colWaitPartner,
            this.colWaitItems,
            this.colWaitCreated});
            this.dgvWait.DataSource = this.bsWait;
            this.dgvWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWait.Name = "dgvWait";
            this.dgvWait.ReadOnly = true;
            this.dgvWait.RowHeadersWidth = 20;
            this.dgvWait.TabIndex = 0;
            // 
            // colWaitCode
            // 
            this.colWaitCode.DataPropertyName = "code";
            this.colWaitCode.HeaderText = "待出库单";
            this.colWaitCode.Name = "colWaitCode";
            this.colWaitCode.Width = 120;
            // 
            // colWaitPartner
            // 
            this.colWaitPartner.DataPropertyName = "partner_name";
            this.colWaitPartner.HeaderText = "客户";
            this.colWaitPartner.Name = "colWaitPartner";
            this.colWaitPartner.Width = 140;
            // 
            // colWaitItems
            // 
            this.colWaitItems.DataPropertyName = "item_count";
            this.colWaitItems.HeaderText = "品种数";
            this.colWaitItems.Name = "colWaitItems";
            this.colWaitItems.Width = 60;
            // 
            // colWaitCreated
            // 
            this.colWaitCreated.DataPropertyName = "created_at";
            this.colWaitCreated.HeaderText = "创建时间";
            this.colWaitCreated.Name = "colWaitCreated";
            this.colWaitCreated.Width = 120;
            // 
            // dgvLRS
            // 
            this.dgvLRS.AllowUserToAddRows = false;
            this.dgvLRS.AllowUserToDeleteRows = false;
            this.dgvLRS.AutoGenerateColumns = false;
            this.dgvLRS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLRId,
            this.colLRDriver,
            this.colLRCarrier,
            this.colLRLine,
            this.colLRFcl,
            this.colLRLcl,
            this.colLRLcl1,
            this.colLRMax,
            this.colLRStatus});
            this.dgvLRS.DataSource = this.bsLRS;
            this.dgvLRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLRS.MultiSelect = false;
            this.dgvLRS.Name = "dgvLRS";
            this.dgvLRS.ReadOnly = true;
            this.dgvLRS.RowHeadersWidth = 20;
            this.dgvLRS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLRS.TabIndex = 0;
            // 
            // colLRId
            // 
            this.colLRId.DataPropertyName = "id";
            this.colLRId.HeaderText = "装车任务";
            this.colLRId.Name = "colLRId";
            this.colLRId.Width = 100;
            // 
            // colLRDriver
            // 
            this.colLRDriver.DataPropertyName = "driver_name";
            this.colLRDriver.HeaderText = "司机";
            this.colLRDriver.Name = "colLRDriver";
            this.colLRDriver.Width = 60;
            // 
            // colLRCarrier
            // 
            this.colLRCarrier.DataPropertyName = "carrier";
            this.colLRCarrier.HeaderText = "运输公司";
            this.colLRCarrier.Name = "colLRCarrier";
            this.colLRCarrier.Width = 80;
            // 
            // colLRLine
            // 
            this.colLRLine.DataPropertyName = "line_name";
            this.colLRLine.HeaderText = "线路";
            this.colLRLine.Name = "colLRLine";
            this.colLRLine.Width = 80;
            // 
            // colLRFcl
            // 
            this.colLRFcl.DataPropertyName = "fcl_count";
            this.colLRFcl.HeaderText = "整件";
            this.colLRFcl.Name = "colLRFcl";
            this.colLRFcl.Width = 45;
            // 
            // colLRLcl
            // 
            this.colLRLcl.DataPropertyName = "lcl_count";
            this.colLRLcl.HeaderText = "拼箱";
            this.colLRLcl.Name = "colLRLcl";
            this.colLRLcl.Width = 45;
            // 
            // colLRLcl1
            // 
            this.colLRLcl1.DataPropertyName = "lcl1_count";
            this.colLRLcl1.HeaderText = "袋装";
            this.colLRLcl1.Name = "colLRLcl1";
            this.colLRLcl1.Width = 45;
            // 
            // colLRMax
            // 
            this.colLRMax.DataPropertyName = "max_box_count";
            this.colLRMax.HeaderText = "容量";
            this.colLRMax.Name = "colLRMax";
            this.colLRMax.Width = 45;
            // 
            // colLRStatus
            // 
            this.colLRStatus.DataPropertyName = "status_id";
            this.colLRStatus.HeaderText = "状态";
            this.colLRStatus.Name = "colLRStatus";
            this.colLRStatus.Width = 40;
            // 
            // LoadTaskPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.lbLines);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.tsMain);
            this.Name = "LoadTaskPlanView";
            this.TabText = "装车计划";
            this.Text = "装车计划";
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            this.splReview.Panel1.ResumeLayout(false);
            this.splReview.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splReview)).EndInit();
            this.splReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLRS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbSet;
        private System.Windows.Forms.ToolStripButton tsbScan;
        private System.Windows.Forms.ToolStripButton tsbPrintList;
        public System.Windows.Forms.ToolStripLabel tslAll;
        private System.Windows.Forms.FlowLayoutPanel pnlQuery;
        private System.Windows.Forms.CheckBox cbGroup;
        private System.Windows.Forms.ComboBox cbReviewStatus;
        private System.Windows.Forms.ComboBox cbFilter;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.ComboBox cbLoadStatus;
        private System.Windows.Forms.CheckBox cbDriverLine;
        private System.Windows.Forms.ListBox lbLines;
        private System.Windows.Forms.SplitContainer splMain;
        private System.Windows.Forms.SplitContainer splReview;
        private System.Windows.Forms.DataGridView dgvRLS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPartnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLcl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWait;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWaiting;
        public System.Windows.Forms.BindingSource bsRLS;
        private System.Windows.Forms.Label lblSelection;
        private System.Windows.Forms.DataGridView dgvWait;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitCreated;
        public System.Windows.Forms.BindingSource bsWait;
        private System.Windows.Forms.DataGridView dgvLRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRCarrier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRFcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRLcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRLcl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRStatus;
        public System.Windows.Forms.BindingSource bsLRS;
    }
}
