namespace WMS.Man
{
    partial class CVRView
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
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbShift = new System.Windows.Forms.ToolStripButton();
            this.tsbForceShift = new System.Windows.Forms.ToolStripButton();
            this.tsbTagPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbReset = new System.Windows.Forms.ToolStripButton();
            this.bsParam = new System.Windows.Forms.BindingSource(this.components);
            this.pnlQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPAL = new WMS.Man.Control.QueryTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTask = new WMS.Man.Control.QueryTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPort = new WMS.Man.Control.QueryTextBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.gbWait = new System.Windows.Forms.GroupBox();
            this.dgvWait = new System.Windows.Forms.DataGridView();
            this.bsWait = new System.Windows.Forms.BindingSource(this.components);
            this.dgvWait_PALID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWait_pick_task_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWait_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPicking = new System.Windows.Forms.GroupBox();
            this.dgvPicking = new System.Windows.Forms.DataGridView();
            this.bsPicking = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPicking_PALID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPicking_pick_task_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPicking_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPicked = new System.Windows.Forms.GroupBox();
            this.dgvPicked = new System.Windows.Forms.DataGridView();
            this.bsPicked = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPicked_PALID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPicked_pick_task_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPicked_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCVR = new System.Windows.Forms.GroupBox();
            this.dgvCVR = new System.Windows.Forms.DataGridView();
            this.bsCVR = new System.Windows.Forms.BindingSource(this.components);
            this.dgvCVR_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCVR_pick_task_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCVR_port_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).BeginInit();
            this.pnlQuery.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.gbWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWait)).BeginInit();
            this.gbPicking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPicking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicking)).BeginInit();
            this.gbPicked.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPicked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicked)).BeginInit();
            this.gbCVR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCVR)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbShift,
            this.tsbForceShift,
            this.tsbTagPrint,
            this.tsbReset});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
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
            // tsbShift
            // 
            this.tsbShift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbShift.Name = "tsbShift";
            this.tsbShift.Text = "弹出任务";
            this.tsbShift.Click += new System.EventHandler(this.tsbShift_Click);
            // 
            // tsbForceShift
            // 
            this.tsbForceShift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbForceShift.Name = "tsbForceShift";
            this.tsbForceShift.Text = "强制弹出";
            this.tsbForceShift.Click += new System.EventHandler(this.tsbForceShift_Click);
            // 
            // tsbTagPrint
            // 
            this.tsbTagPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbTagPrint.Name = "tsbTagPrint";
            this.tsbTagPrint.Text = "标签打印";
            this.tsbTagPrint.Click += new System.EventHandler(this.tsbTagPrint_Click);
            // 
            // tsbReset
            // 
            this.tsbReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReset.Name = "tsbReset";
            this.tsbReset.Text = "复位";
            this.tsbReset.Click += new System.EventHandler(this.tsbReset_Click);
            // 
            // bsParam
            // 
            this.bsParam.DataSource = typeof(Smart.Data.WMS.PPALQuery);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1,
            this.tbPAL,
            this.label2,
            this.tbTask,
            this.label3,
            this.tbPort});
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1000, 30);
            this.pnlQuery.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Margin = new System.Windows.Forms.Padding(10, 8, 0, 0);
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "周转箱";
            // 
            // tbPAL
            // 
            this.tbPAL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "PALID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbPAL.Name = "tbPAL";
            this.tbPAL.Size = new System.Drawing.Size(120, 21);
            // 
            // label2
            // 
            this.label2.Margin = new System.Windows.Forms.Padding(10, 8, 0, 0);
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "任务";
            // 
            // tbTask
            // 
            this.tbTask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "pick_task_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbTask.Name = "tbTask";
            this.tbTask.Size = new System.Drawing.Size(120, 21);
            // 
            // label3
            // 
            this.label3.Margin = new System.Windows.Forms.Padding(10, 8, 0, 0);
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "端口";
            // 
            // tbPort
            // 
            this.tbPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(120, 21);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.gbWait, 0, 0);
            this.tlpMain.Controls.Add(this.gbPicking, 1, 0);
            this.tlpMain.Controls.Add(this.gbPicked, 2, 0);
            this.tlpMain.Controls.Add(this.gbCVR, 3, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 55);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 1;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(1000, 545);
            this.tlpMain.TabIndex = 2;
            // 
            // gbWait
            // 
            this.gbWait.Controls.Add(this.dgvWait);
            this.gbWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWait.Name = "gbWait";
            this.gbWait.Text = "待拣";
            // 
            // bsWait
            // 
            this.bsWait.DataSource = typeof(Smart.Data.WMS.PPALQuery);
            // 
            // dgvWait
            // 
            this.dgvWait.AllowUserToAddRows = false;
            this.dgvWait.AllowUserToDeleteRows = false;
            this.dgvWait.AutoGenerateColumns = false;
            this.dgvWait.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvWait_PALID,
            this.dgvWait_pick_task_id,
            this.dgvWait_port});
            this.dgvWait.DataSource = this.bsWait;
            this.dgvWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWait.Name = "dgvWait";
            this.dgvWait.ReadOnly = true;
            this.dgvWait.RowHeadersWidth = 20;
            this.dgvWait.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvWait_PALID
            // 
            this.dgvWait_PALID.DataPropertyName = "PALID";
            this.dgvWait_PALID.HeaderText = "周转箱";
            this.dgvWait_PALID.Name = "dgvWait_PALID";
            this.dgvWait_PALID.ReadOnly = true;
            // 
            // dgvWait_pick_task_id
            // 
            this.dgvWait_pick_task_id.DataPropertyName = "pick_task_id";
            this.dgvWait_pick_task_id.HeaderText = "拣货任务";
            this.dgvWait_pick_task_id.Name = "dgvWait_pick_task_id";
            this.dgvWait_pick_task_id.ReadOnly = true;
            // 
            // dgvWait_port
            // 
            this.dgvWait_port.DataPropertyName = "port";
            this.dgvWait_port.HeaderText = "端口";
            this.dgvWait_port.Name = "dgvWait_port";
            this.dgvWait_port.ReadOnly = true;
            // 
            // gbPicking
            // 
            this.gbPicking.Controls.Add(this.dgvPicking);
            this.gbPicking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPicking.Name = "gbPicking";
            this.gbPicking.Text = "拣货中";
            // 
            // bsPicking
            // 
            this.bsPicking.DataSource = typeof(Smart.Data.WMS.PPALQuery);
            // 
            // dgvPicking
            // 
            this.dgvPicking.AllowUserToAddRows = false;
            this.dgvPicking.AllowUserToDeleteRows = false;
            this.dgvPicking.AutoGenerateColumns = false;
            this.dgvPicking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPicking_PALID,
            this.dgvPicking_pick_task_id,
            this.dgvPicking_port});
            this.dgvPicking.DataSource = this.bsPicking;
            this.dgvPicking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPicking.Name = "dgvPicking";
            this.dgvPicking.ReadOnly = true;
            this.dgvPicking.RowHeadersWidth = 20;
            this.dgvPicking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvPicking_PALID
            // 
            this.dgvPicking_PALID.DataPropertyName = "PALID";
            this.dgvPicking_PALID.HeaderText = "周转箱";
            this.dgvPicking_PALID.Name = "dgvPicking_PALID";
            this.dgvPicking_PALID.ReadOnly = true;
            // 
            // dgvPicking_pick_task_id
            // 
            this.dgvPicking_pick_task_id.DataPropertyName = "pick_task_id";
            this.dgvPicking_pick_task_id.HeaderText = "拣货任务";
            this.dgvPicking_pick_task_id.Name = "dgvPicking_pick_task_id";
            this.dgvPicking_pick_task_id.ReadOnly = true;
            // 
            // dgvPicking_port
            // 
            this.dgvPicking_port.DataPropertyName = "port";
            this.dgvPicking_port.HeaderText = "端口";
            this.dgvPicking_port.Name = "dgvPicking_port";
            this.dgvPicking_port.ReadOnly = true;
            // 
            // gbPicked
            // 
            this.gbPicked.Controls.Add(this.dgvPicked);
            this.gbPicked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPicked.Name = "gbPicked";
            this.gbPicked.Text = "已拣";
            // 
            // bsPicked
            // 
            this.bsPicked.DataSource = typeof(Smart.Data.WMS.PPALQuery);
            // 
            // dgvPicked
            // 
            this.dgvPicked.AllowUserToAddRows = false;
            this.dgvPicked.AllowUserToDeleteRows = false;
            this.dgvPicked.AutoGenerateColumns = false;
            this.dgvPicked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPicked_PALID,
            this.dgvPicked_pick_task_id,
            this.dgvPicked_port});
            this.dgvPicked.DataSource = this.bsPicked;
            this.dgvPicked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPicked.Name = "dgvPicked";
            this.dgvPicked.ReadOnly = true;
            this.dgvPicked.RowHeadersWidth = 20;
            this.dgvPicked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvPicked_PALID
            // 
            this.dgvPicked_PALID.DataPropertyName = "PALID";
            this.dgvPicked_PALID.HeaderText = "周转箱";
            this.dgvPicked_PALID.Name = "dgvPicked_PALID";
            this.dgvPicked_PALID.ReadOnly = true;
            // 
            // dgvPicked_pick_task_id
            // 
            this.dgvPicked_pick_task_id.DataPropertyName = "pick_task_id";
            this.dgvPicked_pick_task_id.HeaderText = "拣货任务";
            this.dgvPicked_pick_task_id.Name = "dgvPicked_pick_task_id";
            this.dgvPicked_pick_task_id.ReadOnly = true;
            // 
            // dgvPicked_port
            // 
            this.dgvPicked_port.DataPropertyName = "port";
            this.dgvPicked_port.HeaderText = "端口";
            this.dgvPicked_port.Name = "dgvPicked_port";
            this.dgvPicked_port.ReadOnly = true;
            // 
            // gbCVR
            // 
            this.gbCVR.Controls.Add(this.dgvCVR);
            this.gbCVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCVR.Name = "gbCVR";
            this.gbCVR.Text = "输送线端口";
            // 
            // bsCVR
            // 
            this.bsCVR.DataSource = typeof(Smart.Data.WMS.PCVRQuery);
            // 
            // dgvCVR
            // 
            this.dgvCVR.AllowUserToAddRows = false;
            this.dgvCVR.AllowUserToDeleteRows = false;
            this.dgvCVR.AutoGenerateColumns = false;
            this.dgvCVR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvCVR_port,
            this.dgvCVR_pick_task_id,
            this.dgvCVR_port_status});
            this.dgvCVR.DataSource = this.bsCVR;
            this.dgvCVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCVR.Name = "dgvCVR";
            this.dgvCVR.ReadOnly = true;
            this.dgvCVR.RowHeadersWidth = 20;
            this.dgvCVR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvCVR_port
            // 
            this.dgvCVR_port.DataPropertyName = "port";
            this.dgvCVR_port.HeaderText = "端口";
            this.dgvCVR_port.Name = "dgvCVR_port";
            this.dgvCVR_port.ReadOnly = true;
            // 
            // dgvCVR_pick_task_id
            // 
            this.dgvCVR_pick_task_id.DataPropertyName = "pick_task_id";
            this.dgvCVR_pick_task_id.HeaderText = "当前任务";
            this.dgvCVR_pick_task_id.Name = "dgvCVR_pick_task_id";
            this.dgvCVR_pick_task_id.ReadOnly = true;
            // 
            // dgvCVR_port_status
            // 
            this.dgvCVR_port_status.DataPropertyName = "port_status";
            this.dgvCVR_port_status.HeaderText = "端口状态";
            this.dgvCVR_port_status.Name = "dgvCVR_port_status";
            this.dgvCVR_port_status.ReadOnly = true;
            // 
            // CVRView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.tsMain);
            this.Name = "CVRView";
            this.TabText = "输送线周转箱";
            this.Text = "输送线周转箱";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CVRView_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).EndInit();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.gbWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWait)).EndInit();
            this.gbPicking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPicking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicking)).EndInit();
            this.gbPicked.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPicked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicked)).EndInit();
            this.gbCVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCVR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbShift;
        private System.Windows.Forms.ToolStripButton tsbForceShift;
        private System.Windows.Forms.ToolStripButton tsbTagPrint;
        private System.Windows.Forms.ToolStripButton tsbReset;
        private System.Windows.Forms.BindingSource bsParam;
        private System.Windows.Forms.FlowLayoutPanel pnlQuery;
        private System.Windows.Forms.Label label1;
        private WMS.Man.Control.QueryTextBox tbPAL;
        private System.Windows.Forms.Label label2;
        private WMS.Man.Control.QueryTextBox tbTask;
        private System.Windows.Forms.Label label3;
        private WMS.Man.Control.QueryTextBox tbPort;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox gbWait;
        private System.Windows.Forms.DataGridView dgvWait;
        public System.Windows.Forms.BindingSource bsWait;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWait_PALID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWait_pick_task_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWait_port;
        private System.Windows.Forms.GroupBox gbPicking;
        private System.Windows.Forms.DataGridView dgvPicking;
        public System.Windows.Forms.BindingSource bsPicking;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicking_PALID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicking_pick_task_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicking_port;
        private System.Windows.Forms.GroupBox gbPicked;
        private System.Windows.Forms.DataGridView dgvPicked;
        public System.Windows.Forms.BindingSource bsPicked;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicked_PALID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicked_pick_task_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPicked_port;
        private System.Windows.Forms.GroupBox gbCVR;
        private System.Windows.Forms.DataGridView dgvCVR;
        public System.Windows.Forms.BindingSource bsCVR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCVR_port;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCVR_pick_task_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCVR_port_status;
    }
}
