namespace WMS.Man.Review
{
    partial class FrmWaveReviewMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbWave;
        private System.Windows.Forms.Label lbScan;
        private System.Windows.Forms.TextBox tbMain;
        private System.Windows.Forms.CheckBox cbStopReview;
        private System.Windows.Forms.Label lbPackedBy;
        private System.Windows.Forms.Button btPrintMark;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tabReviewed;
        private System.Windows.Forms.TabPage tabReviewTasks;
        private System.Windows.Forms.ContextMenuStrip cmsReviewTasks;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Calmerio.Win.ActiveDataGridView dgReviewable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWavePickTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaveDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaveBills;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaveLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaveRoutes;
        private System.Windows.Forms.DataGridView dgUnChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnSeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnQty;
        private System.Windows.Forms.DataGridView dgChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkSeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCkCheckQty;
        private Calmerio.Win.ActiveDataGridView dgvReviewTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskPackSeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskFcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskLcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskPacker;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetCheckQty;
        private System.Windows.Forms.BindingSource bsReviewable;
        private System.Windows.Forms.BindingSource bsUnCheck;
        private System.Windows.Forms.BindingSource bsChecked;
        private System.Windows.Forms.BindingSource bsReviewTasks;
        private System.Windows.Forms.BindingSource bsDetails;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbWave = new System.Windows.Forms.Label();
            this.lbScan = new System.Windows.Forms.Label();
            this.tbMain = new System.Windows.Forms.TextBox();
            this.cbStopReview = new System.Windows.Forms.CheckBox();
            this.lbPackedBy = new System.Windows.Forms.Label();
            this.btPrintMark = new System.Windows.Forms.Button();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tabReviewed = new System.Windows.Forms.TabPage();
            this.tabReviewTasks = new System.Windows.Forms.TabPage();
            this.cmsReviewTasks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgReviewable = new Calmerio.Win.ActiveDataGridView();
            this.colWavePickTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveBills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveLines = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveRoutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgUnChecked = new System.Windows.Forms.DataGridView();
            this.colUnSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgChecked = new System.Windows.Forms.DataGridView();
            this.colCkSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCkCheckQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReviewTasks = new Calmerio.Win.ActiveDataGridView();
            this.colTaskCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskPackSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskChecked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskFcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskLcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskPacker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.colDetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetCheckQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsReviewable = new System.Windows.Forms.BindingSource(this.components);
            this.bsUnCheck = new System.Windows.Forms.BindingSource(this.components);
            this.bsChecked = new System.Windows.Forms.BindingSource(this.components);
            this.bsReviewTasks = new System.Windows.Forms.BindingSource(this.components);
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tabReviewed.SuspendLayout();
            this.tabReviewTasks.SuspendLayout();
            this.cmsReviewTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgReviewable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btPrintMark);
            this.pnlTop.Controls.Add(this.lbPackedBy);
            this.pnlTop.Controls.Add(this.cbStopReview);
            this.pnlTop.Controls.Add(this.tbMain);
            this.pnlTop.Controls.Add(this.lbScan);
            this.pnlTop.Controls.Add(this.lbWave);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 66);
            this.pnlTop.TabIndex = 0;
            // 
            // lbWave
            // 
            this.lbWave.AutoSize = true;
            this.lbWave.Location = new System.Drawing.Point(8, 8);
            this.lbWave.Name = "lbWave";
            this.lbWave.Size = new System.Drawing.Size(41, 12);
            this.lbWave.TabIndex = 0;
            // 
            // lbScan
            // 
            this.lbScan.AutoSize = true;
            this.lbScan.Location = new System.Drawing.Point(8, 38);
            this.lbScan.Name = "lbScan";
            this.lbScan.Size = new System.Drawing.Size(65, 12);
            this.lbScan.TabIndex = 1;
            this.lbScan.Text = "扫描(F1)";
            // 
            // tbMain
            // 
            this.tbMain.Font = new System.Drawing.Font("宋体", 12F);
            this.tbMain.Location = new System.Drawing.Point(80, 33);
            this.tbMain.Name = "tbMain";
            this.tbMain.Size = new System.Drawing.Size(300, 26);
            this.tbMain.TabIndex = 2;
            this.tbMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMain_KeyDown);
            // 
            // cbStopReview
            // 
            this.cbStopReview.AutoSize = true;
            this.cbStopReview.Location = new System.Drawing.Point(400, 37);
            this.cbStopReview.Name = "cbStopReview";
            this.cbStopReview.Size = new System.Drawing.Size(72, 16);
            this.cbStopReview.TabIndex = 3;
            this.cbStopReview.Text = "停止复核";
            this.cbStopReview.CheckedChanged += new System.EventHandler(this.cbStopReview_CheckedChanged);
            // 
            // lbPackedBy
            // 
            this.lbPackedBy.AutoSize = true;
            this.lbPackedBy.Location = new System.Drawing.Point(490, 38);
            this.lbPackedBy.Name = "lbPackedBy";
            this.lbPackedBy.Size = new System.Drawing.Size(89, 12);
            this.lbPackedBy.TabIndex = 4;
            this.lbPackedBy.Click += new System.EventHandler(this.lbPackedBy_Click);
            this.lbPackedBy.DoubleClick += new System.EventHandler(this.lbPackedBy_DoubleClick);
            // 
            // btPrintMark
            // 
            this.btPrintMark.Location = new System.Drawing.Point(660, 32);
            this.btPrintMark.Name = "btPrintMark";
            this.btPrintMark.Size = new System.Drawing.Size(110, 26);
            this.btPrintMark.TabIndex = 5;
            this.btPrintMark.Text = "打印封箱(F11)";
            this.btPrintMark.UseVisualStyleBackColor = true;
            this.btPrintMark.Click += new System.EventHandler(this.btPrintMark_Click);
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabReviewed);
            this.tbcMain.Controls.Add(this.tabReviewTasks);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.TabIndex = 2;
            // 
            // tabReviewed
            // 
            this.tabReviewed.Controls.Add(this.dgUnChecked);
            this.tabReviewed.Controls.Add(this.dgChecked);
            this.tabReviewed.Name = "tabReviewed";
            this.tabReviewed.Text = "复核明细(F6/F7)";
            this.tabReviewed.UseVisualStyleBackColor = true;
            // 
            // tabReviewTasks
            // 
            this.tabReviewTasks.Controls.Add(this.dgvReviewTasks);
            this.tabReviewTasks.Controls.Add(this.dgvDetails);
            this.tabReviewTasks.Name = "tabReviewTasks";
            this.tabReviewTasks.Text = "复核单(F8)";
            this.tabReviewTasks.UseVisualStyleBackColor = true;
            // 
            // cmsReviewTasks
            // 
            this.cmsReviewTasks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsReviewTasks.Name = "cmsReviewTasks";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "补打封箱标签";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // dgReviewable
            // 
            this.dgReviewable.AllowUserToAddRows = false;
            this.dgReviewable.AllowUserToDeleteRows = false;
            this.dgReviewable.AutoGenerateColumns = false;
            this.dgReviewable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWavePickTask,
            this.colWaveDesc,
            this.colWaveBills,
            this.colWaveLines,
            this.colWaveRoutes});
            this.dgReviewable.DataSource = this.bsReviewable;
            this.dgReviewable.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgReviewable.MultiSelect = false;
            this.dgReviewable.Name = "dgReviewable";
            this.dgReviewable.ReadOnly = true;
            this.dgReviewable.RowHeadersVisible = false;
            this.dgReviewable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgReviewable.Size = new System.Drawing.Size(300, 455);
            this.dgReviewable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgReviewable_CellPainting);
            this.dgReviewable.DoubleClick += new System.EventHandler(this.dgReviewable_DoubleClick);
            this.dgReviewable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMain_KeyDown);
            // 
            // colWavePickTask
            // 
            this.colWavePickTask.DataPropertyName = "pick_task_id";
            this.colWavePickTask.HeaderText = "波次";
            this.colWavePickTask.Name = "colWavePickTask";
            this.colWavePickTask.Width = 110;
            // 
            // colWaveDesc
            // 
            this.colWaveDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWaveDesc.DataPropertyName = "task_desc";
            this.colWaveDesc.HeaderText = "说明";
            this.colWaveDesc.Name = "colWaveDesc";
            // 
            // colWaveBills
            // 
            this.colWaveBills.DataPropertyName = "bill_count";
            this.colWaveBills.HeaderText = "单数";
            this.colWaveBills.Name = "colWaveBills";
            this.colWaveBills.Width = 45;
            // 
            // colWaveLines
            // 
            this.colWaveLines.DataPropertyName = "detail_count";
            this.colWaveLines.HeaderText = "行数";
            this.colWaveLines.Name = "colWaveLines";
            this.colWaveLines.Width = 45;
            // 
            // colWaveRoutes
            // 
            this.colWaveRoutes.DataPropertyName = "Routes";
            this.colWaveRoutes.HeaderText = "待拣巷道";
            this.colWaveRoutes.Name = "colWaveRoutes";
            this.colWaveRoutes.Width = 70;
            // 
            // dgUnChecked
            // 
            this.dgUnChecked.AllowUserToAddRows = false;
            this.dgUnChecked.AllowUserToDeleteRows = false;
            this.dgUnChecked.AutoGenerateColumns = false;
            this.dgUnChecked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUnSeat,
            this.colUnCode,
            this.colUnName,
            this.colUnSpec,
            this.colUnLot,
            this.colUnQty});
            this.dgUnChecked.DataSource = this.bsUnCheck;
            this.dgUnChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnChecked.MultiSelect = false;
            this.dgUnChecked.Name = "dgUnChecked";
            this.dgUnChecked.ReadOnly = true;
            this.dgUnChecked.RowHeadersVisible = false;
            this.dgUnChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUnChecked.DoubleClick += new System.EventHandler(this.dgUnChecked_DoubleClick);
            // 
            // colUnSeat
            // 
            this.colUnSeat.DataPropertyName = "seat_id";
            this.colUnSeat.HeaderText = "货位";
            this.colUnSeat.Name = "colUnSeat";
            this.colUnSeat.Width = 80;
            // 
            // colUnCode
            // 
            this.colUnCode.DataPropertyName = "inv_code";
            this.colUnCode.HeaderText = "编码";
            this.colUnCode.Name = "colUnCode";
            this.colUnCode.Width = 80;
            // 
            // colUnName
            // 
            this.colUnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colUnName.DataPropertyName = "inv_name";
            this.colUnName.HeaderText = "品名";
            this.colUnName.Name = "colUnName";
            // 
            // colUnSpec
            // 
            this.colUnSpec.DataPropertyName = "inv_spec";
            this.colUnSpec.HeaderText = "规格";
            this.colUnSpec.Name = "colUnSpec";
            this.colUnSpec.Width = 100;
            // 
            // colUnLot
            // 
            this.colUnLot.DataPropertyName = "lot_no";
            this.colUnLot.HeaderText = "批号";
            this.colUnLot.Name = "colUnLot";
            this.colUnLot.Width = 80;
            // 
            // colUnQty
            // 
            this.colUnQty.DataPropertyName = "qty";
            this.colUnQty.HeaderText = "数量";
            this.colUnQty.Name = "colUnQty";
            this.colUnQty.Width = 60;
            // 
            // dgChecked
            // 
            this.dgChecked.AllowUserToAddRows = false;
            this.dgChecked.AllowUserToDeleteRows = false;
            this.dgChecked.AutoGenerateColumns = false;
            this.dgChecked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCkSeat,
            this.colCkCode,
            this.colCkName,
            this.colCkSpec,
            this.colCkLot,
            this.colCkQty,
            this.colCkCheckQty});
            this.dgChecked.DataSource = this.bsChecked;
            this.dgChecked.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgChecked.MultiSelect = false;
            this.dgChecked.Name = "dgChecked";
            this.dgChecked.ReadOnly = true;
            this.dgChecked.RowHeadersVisible = false;
            this.dgChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgChecked.Size = new System.Drawing.Size(690, 180);
            this.dgChecked.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgChecked_RowPrePaint);
            // 
            // colCkSeat
            // 
            this.colCkSeat.DataPropertyName = "seat_id";
            this.colCkSeat.HeaderText = "货位";
            this.colCkSeat.Name = "colCkSeat";
            this.colCkSeat.Width = 80;
            // 
            // colCkCode
            // 
            this.colCkCode.DataPropertyName = "inv_code";
            this.colCkCode.HeaderText = "编码";
            this.colCkCode.Name = "colCkCode";
            this.colCkCode.Width = 80;
            // 
            // colCkName
            // 
            this.colCkName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCkName.DataPropertyName = "inv_name";
            this.colCkName.HeaderText = "品名";
            this.colCkName.Name = "colCkName";
            // 
            // colCkSpec
            // 
            this.colCkSpec.DataPropertyName = "inv_spec";
            this.colCkSpec.HeaderText = "规格";
            this.colCkSpec.Name = "colCkSpec";
            this.colCkSpec.Width = 100;
            // 
            // colCkLot
            // 
            this.colCkLot.DataPropertyName = "lot_no";
            this.colCkLot.HeaderText = "批号";
            this.colCkLot.Name = "colCkLot";
            this.colCkLot.Width = 80;
            // 
            // colCkQty
            // 
            this.colCkQty.DataPropertyName = "qty";
            this.colCkQty.HeaderText = "数量";
            this.colCkQty.Name = "colCkQty";
            this.colCkQty.Width = 60;
            // 
            // colCkCheckQty
            // 
            this.colCkCheckQty.DataPropertyName = "check_qty";
            this.colCkCheckQty.HeaderText = "复核数";
            this.colCkCheckQty.Name = "colCkCheckQty";
            this.colCkCheckQty.Width = 60;
            // 
            // dgvReviewTasks
            // 
            this.dgvReviewTasks.AllowUserToAddRows = false;
            this.dgvReviewTasks.AllowUserToDeleteRows = false;
            this.dgvReviewTasks.AutoGenerateColumns = false;
            this.dgvReviewTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTaskCode,
            this.colTaskPartner,
            this.colTaskPackSeat,
            this.colTaskItems,
            this.colTaskChecked,
            this.colTaskFcl,
            this.colTaskLcl,
            this.colTaskPacker});
            this.dgvReviewTasks.DataSource = this.bsReviewTasks;
            this.dgvReviewTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReviewTasks.MultiSelect = false;
            this.dgvReviewTasks.Name = "dgvReviewTasks";
            this.dgvReviewTasks.ReadOnly = true;
            this.dgvReviewTasks.RowHeadersVisible = false;
            this.dgvReviewTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReviewTasks.ContextMenuStrip = this.cmsReviewTasks;
            this.dgvReviewTasks.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.ReviewTasksGridRowPrePaint);
            // 
            // colTaskCode
            // 
            this.colTaskCode.DataPropertyName = "code";
            this.colTaskCode.HeaderText = "单号";
            this.colTaskCode.Name = "colTaskCode";
            this.colTaskCode.Width = 110;
            // 
            // colTaskPartner
            // 
            this.colTaskPartner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTaskPartner.DataPropertyName = "partner_name";
            this.colTaskPartner.HeaderText = "客户";
            this.colTaskPartner.Name = "colTaskPartner";
            // 
            // colTaskPackSeat
            // 
            this.colTaskPackSeat.DataPropertyName = "pack_seat_id";
            this.colTaskPackSeat.HeaderText = "包装位";
            this.colTaskPackSeat.Name = "colTaskPackSeat";
            this.colTaskPackSeat.Width = 60;
            // 
            // colTaskItems
            // 
            this.colTaskItems.DataPropertyName = "item_count";
            this.colTaskItems.HeaderText = "行数";
            this.colTaskItems.Name = "colTaskItems";
            this.colTaskItems.Width = 50;
            // 
            // colTaskChecked
            // 
            this.colTaskChecked.DataPropertyName = "item_count_checked";
            this.colTaskChecked.HeaderText = "已复核";
            this.colTaskChecked.Name = "colTaskChecked";
            this.colTaskChecked.Width = 55;
            // 
            // colTaskFcl
            // 
            this.colTaskFcl.DataPropertyName = "fcl_count";
            this.colTaskFcl.HeaderText = "整件";
            this.colTaskFcl.Name = "colTaskFcl";
            this.colTaskFcl.Width = 50;
            // 
            // colTaskLcl
            // 
            this.colTaskLcl.DataPropertyName = "lcl_count";
            this.colTaskLcl.HeaderText = "拼箱";
            this.colTaskLcl.Name = "colTaskLcl";
            this.colTaskLcl.Width = 50;
            // 
            // colTaskPacker
            // 
            this.colTaskPacker.DataPropertyName = "packed_by_name";
            this.colTaskPacker.HeaderText = "打包员";
            this.colTaskPacker.Name = "colTaskPacker";
            this.colTaskPacker.Width = 70;
            // 
            // dgvDetails
            // 
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.AllowUserToDeleteRows = false;
            this.dgvDetails.AutoGenerateColumns = false;
            this.dgvDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetCode,
            this.colDetName,
            this.colDetLot,
            this.colDetQty,
            this.colDetCheckQty});
            this.dgvDetails.DataSource = this.bsDetails;
            this.dgvDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvDetails.MultiSelect = false;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.ReadOnly = true;
            this.dgvDetails.RowHeadersVisible = false;
            this.dgvDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetails.Size = new System.Drawing.Size(690, 180);
            this.dgvDetails.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DetailGridRowPrePaint);
            // 
            // colDetCode
            // 
            this.colDetCode.DataPropertyName = "inv_code";
            this.colDetCode.HeaderText = "编码";
            this.colDetCode.Name = "colDetCode";
            this.colDetCode.Width = 80;
            // 
            // colDetName
            // 
            this.colDetName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDetName.DataPropertyName = "inv_name";
            this.colDetName.HeaderText = "品名";
            this.colDetName.Name = "colDetName";
            // 
            // colDetLot
            // 
            this.colDetLot.DataPropertyName = "lot_no";
            this.colDetLot.HeaderText = "批号";
            this.colDetLot.Name = "colDetLot";
            this.colDetLot.Width = 80;
            // 
            // colDetQty
            // 
            this.colDetQty.DataPropertyName = "qty";
            this.colDetQty.HeaderText = "数量";
            this.colDetQty.Name = "colDetQty";
            this.colDetQty.Width = 60;
            // 
            // colDetCheckQty
            // 
            this.colDetCheckQty.DataPropertyName = "check_qty";
            this.colDetCheckQty.HeaderText = "复核数";
            this.colDetCheckQty.Name = "colDetCheckQty";
            this.colDetCheckQty.Width = 60;
            // 
            // bsReviewable
            // 
            this.bsReviewable.DataSource = typeof(Smart.Data.WMS.ReviewSum);
            // 
            // bsUnCheck
            // 
            this.bsUnCheck.DataSource = typeof(Smart.Data.WMS.ReviewItem);
            // 
            // bsChecked
            // 
            this.bsChecked.DataSource = typeof(Smart.Data.WMS.ReviewItem);
            // 
            // bsReviewTasks
            // 
            this.bsReviewTasks.DataSource = typeof(Smart.Data.WMS.ReviewModel);
            // 
            // bsDetails
            // 
            this.bsDetails.DataSource = typeof(Smart.Data.WMS.ReviewItem);
            // 
            // FrmWaveReviewMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.dgReviewable);
            this.Controls.Add(this.pnlTop);
            this.KeyPreview = false;
            this.Name = "FrmWaveReviewMain";
            this.TabText = "复核台";
            this.Text = "复核台";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tbcMain.ResumeLayout(false);
            this.tabReviewed.ResumeLayout(false);
            this.tabReviewTasks.ResumeLayout(false);
            this.cmsReviewTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgReviewable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
