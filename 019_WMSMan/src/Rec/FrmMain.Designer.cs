namespace WMS.Man.Rec
{
    partial class FrmMain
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
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.bsParam = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecOrders = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecItems = new System.Windows.Forms.BindingSource(this.components);
            this.bsTraceItems = new System.Windows.Forms.BindingSource(this.components);
            this.bsOrderEdit = new System.Windows.Forms.BindingSource(this.components);
            this.errOrder = new System.Windows.Forms.ErrorProvider(this.components);
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbExecRec = new System.Windows.Forms.ToolStripButton();
            this.tsbModifyRec = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveRecEnd = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveRecCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbCancelEdit = new System.Windows.Forms.ToolStripButton();
            this.tssCommands = new System.Windows.Forms.ToolStripSeparator();
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.lblQuery0 = new System.Windows.Forms.Label();
            this.cboOwner = new System.Windows.Forms.ComboBox();
            this.lblQuery1 = new System.Windows.Forms.Label();
            this.cboOrderStatus = new System.Windows.Forms.ComboBox();
            this.lblQuery2 = new System.Windows.Forms.Label();
            this.cboRecStatus = new System.Windows.Forms.ComboBox();
            this.lblQuery3 = new System.Windows.Forms.Label();
            this.cboCheckStatus = new System.Windows.Forms.ComboBox();
            this.lblQuery4 = new System.Windows.Forms.Label();
            this.cboPWStatus = new System.Windows.Forms.ComboBox();
            this.lblQuery5 = new System.Windows.Forms.Label();
            this.cboMoveType = new System.Windows.Forms.ComboBox();
            this.lblQuery6 = new System.Windows.Forms.Label();
            this.txtPartner = new System.Windows.Forms.TextBox();
            this.lblQuery7 = new System.Windows.Forms.Label();
            this.txtInv = new System.Windows.Forms.TextBox();
            this.lblQuery8 = new System.Windows.Forms.Label();
            this.dtpMin = new System.Windows.Forms.DateTimePicker();
            this.lblQuery9 = new System.Windows.Forms.Label();
            this.dtpMax = new System.Windows.Forms.DateTimePicker();
            this.splMain = new System.Windows.Forms.SplitContainer();
            this.splItems = new System.Windows.Forms.SplitContainer();
            this.tlpOrder = new System.Windows.Forms.TableLayoutPanel();
            this.lblOrder0 = new System.Windows.Forms.Label();
            this.txtPartnerBillCode = new System.Windows.Forms.TextBox();
            this.lblOrder1 = new System.Windows.Forms.Label();
            this.txtRecNote = new System.Windows.Forms.TextBox();
            this.lblOrder2 = new System.Windows.Forms.Label();
            this.lnkUrl = new System.Windows.Forms.LinkLabel();
            this.lblOrder3 = new System.Windows.Forms.Label();
            this.lnkUrl1 = new System.Windows.Forms.LinkLabel();
            this.lblOrder4 = new System.Windows.Forms.Label();
            this.txtCarrier = new System.Windows.Forms.TextBox();
            this.lblOrder5 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.lblOrder6 = new System.Windows.Forms.Label();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.lblOrder7 = new System.Windows.Forms.Label();
            this.txtLoadedFrom = new System.Windows.Forms.TextBox();
            this.lblOrder8 = new System.Windows.Forms.Label();
            this.txtLoadedAt = new System.Windows.Forms.TextBox();
            this.lblOrder9 = new System.Windows.Forms.Label();
            this.txtArrivedAt = new System.Windows.Forms.TextBox();
            this.lblOrder10 = new System.Windows.Forms.Label();
            this.txtLoadedTemp = new System.Windows.Forms.TextBox();
            this.lblOrder11 = new System.Windows.Forms.Label();
            this.txtArrivedTemp = new System.Windows.Forms.TextBox();
            this.lblOrder12 = new System.Windows.Forms.Label();
            this.txtTcWay = new System.Windows.Forms.TextBox();
            this.lblOrder13 = new System.Windows.Forms.Label();
            this.txtTcFile = new System.Windows.Forms.TextBox();
            this.lblOrder14 = new System.Windows.Forms.Label();
            this.txtTcData = new System.Windows.Forms.TextBox();
            this.lblOrder15 = new System.Windows.Forms.Label();
            this.txtLoadDeviceType = new System.Windows.Forms.TextBox();
            this.lblOrder16 = new System.Windows.Forms.Label();
            this.txtLoadDeviceStatus = new System.Windows.Forms.TextBox();
            this.lblOrder17 = new System.Windows.Forms.Label();
            this.txtPackStatus = new System.Windows.Forms.TextBox();
            this.dgvOrders = new System.Windows.Forms.DataGridView();
            this.dgvRecItems = new System.Windows.Forms.DataGridView();
            this.dgvTraceItems = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraceItems)).BeginInit();
            this.tsMain.SuspendLayout();
            this.tlpQuery.SuspendLayout();
            this.splMain.Panel1.SuspendLayout();
            this.splMain.Panel2.SuspendLayout();
            this.splMain.SuspendLayout();
            this.splItems.Panel1.SuspendLayout();
            this.splItems.Panel2.SuspendLayout();
            this.splItems.SuspendLayout();
            this.tlpOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataSource = typeof(WMS.Man.Rec.OrderQueryVM);
            // 
            // bsParam
            // 
            this.bsParam.DataSource = typeof(Smart.Data.WMS.RecOrderQuery);
            // 
            // bsRecOrders
            // 
            this.bsRecOrders.AllowNew = false;
            this.bsRecOrders.DataSource = typeof(Smart.Data.WMS.RecOrder);
            // 
            // bsRecItems
            // 
            this.bsRecItems.AllowNew = false;
            this.bsRecItems.DataSource = typeof(Smart.Data.WMS.RecRecItem);
            // 
            // bsTraceItems
            // 
            this.bsTraceItems.AllowNew = false;
            this.bsTraceItems.DataSource = typeof(Smart.Data.WMS.RecOrderTraceItem);
            // 
            // bsOrderEdit
            // 
            this.bsOrderEdit.DataSource = typeof(WMS.Man.Rec.OrderEdit);
            // 
            // errOrder
            // 
            this.errOrder.ContainerControl = this;
            this.errOrder.DataSource = this.bsOrderEdit;
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbExecRec,
            this.tsbModifyRec,
            this.tsbSaveRecEnd,
            this.tsbSaveRecCancel,
            this.tsbSave,
            this.tsbCancelEdit,
            this.tssCommands});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1200, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            // 
            // tsbExecRec
            // 
            this.tsbExecRec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExecRec.Name = "tsbExecRec";
            this.tsbExecRec.Text = "收货";
            // 
            // tsbModifyRec
            // 
            this.tsbModifyRec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbModifyRec.Name = "tsbModifyRec";
            this.tsbModifyRec.Text = "纠错";
            // 
            // tsbSaveRecEnd
            // 
            this.tsbSaveRecEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveRecEnd.Name = "tsbSaveRecEnd";
            this.tsbSaveRecEnd.Text = "结束";
            // 
            // tsbSaveRecCancel
            // 
            this.tsbSaveRecCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveRecCancel.Name = "tsbSaveRecCancel";
            this.tsbSaveRecCancel.Text = "作废";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "保存";
            // 
            // tsbCancelEdit
            // 
            this.tsbCancelEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCancelEdit.Name = "tsbCancelEdit";
            this.tsbCancelEdit.Text = "取消";
            // 
            // tssCommands
            // 
            this.tssCommands.Name = "tssCommands";
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 12;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.Controls.Add(this.lblQuery0, 0, 0);
            this.tlpQuery.Controls.Add(this.cboOwner, 1, 0);
            this.tlpQuery.Controls.Add(this.lblQuery1, 2, 0);
            this.tlpQuery.Controls.Add(this.cboOrderStatus, 3, 0);
            this.tlpQuery.Controls.Add(this.lblQuery2, 4, 0);
            this.tlpQuery.Controls.Add(this.cboRecStatus, 5, 0);
            this.tlpQuery.Controls.Add(this.lblQuery3, 6, 0);
            this.tlpQuery.Controls.Add(this.cboCheckStatus, 7, 0);
            this.tlpQuery.Controls.Add(this.lblQuery4, 8, 0);
            this.tlpQuery.Controls.Add(this.cboPWStatus, 9, 0);
            this.tlpQuery.Controls.Add(this.lblQuery5, 10, 0);
            this.tlpQuery.Controls.Add(this.cboMoveType, 11, 0);
            this.tlpQuery.Controls.Add(this.lblQuery6, 0, 1);
            this.tlpQuery.Controls.Add(this.txtPartner, 1, 1);
            this.tlpQuery.Controls.Add(this.lblQuery7, 2, 1);
            this.tlpQuery.Controls.Add(this.txtInv, 3, 1);
            this.tlpQuery.Controls.Add(this.lblQuery8, 4, 1);
            this.tlpQuery.Controls.Add(this.dtpMin, 5, 1);
            this.tlpQuery.Controls.Add(this.lblQuery9, 6, 1);
            this.tlpQuery.Controls.Add(this.dtpMax, 7, 1);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpQuery.Location = new System.Drawing.Point(0, 25);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 2;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpQuery.Size = new System.Drawing.Size(1200, 56);
            this.tlpQuery.TabIndex = 1;
            // 
            // lblQuery0
            // 
            this.lblQuery0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery0.AutoSize = true;
            this.lblQuery0.Name = "lblQuery0";
            this.lblQuery0.Text = "货主";
            // 
            // cboOwner
            // 
            this.cboOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOwner.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "oid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.TabIndex = 0;
            // 
            // lblQuery1
            // 
            this.lblQuery1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery1.AutoSize = true;
            this.lblQuery1.Name = "lblQuery1";
            this.lblQuery1.Text = "订单状态";
            // 
            // cboOrderStatus
            // 
            this.cboOrderStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOrderStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "order_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderStatus.Name = "cboOrderStatus";
            this.cboOrderStatus.TabIndex = 1;
            // 
            // lblQuery2
            // 
            this.lblQuery2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery2.AutoSize = true;
            this.lblQuery2.Name = "lblQuery2";
            this.lblQuery2.Text = "收货状态";
            // 
            // cboRecStatus
            // 
            this.cboRecStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRecStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "rec_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboRecStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecStatus.Name = "cboRecStatus";
            this.cboRecStatus.TabIndex = 2;
            // 
            // lblQuery3
            // 
            this.lblQuery3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery3.AutoSize = true;
            this.lblQuery3.Name = "lblQuery3";
            this.lblQuery3.Text = "验收状态";
            // 
            // cboCheckStatus
            // 
            this.cboCheckStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCheckStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "check_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheckStatus.Name = "cboCheckStatus";
            this.cboCheckStatus.TabIndex = 3;
            // 
            // lblQuery4
            // 
            this.lblQuery4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery4.AutoSize = true;
            this.lblQuery4.Name = "lblQuery4";
            this.lblQuery4.Text = "上架状态";
            // 
            // cboPWStatus
            // 
            this.cboPWStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPWStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "pw_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPWStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPWStatus.Name = "cboPWStatus";
            this.cboPWStatus.TabIndex = 4;
            // 
            // lblQuery5
            // 
            this.lblQuery5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery5.AutoSize = true;
            this.lblQuery5.Name = "lblQuery5";
            this.lblQuery5.Text = "类型";
            // 
            // cboMoveType
            // 
            this.cboMoveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMoveType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "move_type_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboMoveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoveType.Name = "cboMoveType";
            this.cboMoveType.TabIndex = 5;
            // 
            // lblQuery6
            // 
            this.lblQuery6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery6.AutoSize = true;
            this.lblQuery6.Name = "lblQuery6";
            this.lblQuery6.Text = "客商";
            // 
            // txtPartner
            // 
            this.txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "partner", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.TabIndex = 6;
            // 
            // lblQuery7
            // 
            this.lblQuery7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery7.AutoSize = true;
            this.lblQuery7.Name = "lblQuery7";
            this.lblQuery7.Text = "商品";
            // 
            // txtInv
            // 
            this.txtInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "inv", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtInv.Name = "txtInv";
            this.txtInv.TabIndex = 7;
            // 
            // lblQuery8
            // 
            this.lblQuery8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery8.AutoSize = true;
            this.lblQuery8.Name = "lblQuery8";
            this.lblQuery8.Text = "开始";
            // 
            // dtpMin
            // 
            this.dtpMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpMin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsParam, "min_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpMin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMin.Name = "dtpMin";
            this.dtpMin.TabIndex = 8;
            // 
            // lblQuery9
            // 
            this.lblQuery9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuery9.AutoSize = true;
            this.lblQuery9.Name = "lblQuery9";
            this.lblQuery9.Text = "结束";
            // 
            // dtpMax
            // 
            this.dtpMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsParam, "max_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpMax.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMax.Name = "dtpMax";
            this.dtpMax.TabIndex = 9;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Location = new System.Drawing.Point(0, 81);
            this.splMain.Name = "splMain";
            this.splMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splMain.Panel1.Controls.Add(this.dgvOrders);
            this.splMain.Panel2.Controls.Add(this.splItems);
            this.splMain.Panel2.Controls.Add(this.tlpOrder);
            this.splMain.Size = new System.Drawing.Size(1200, 619);
            this.splMain.SplitterDistance = 220;
            this.splMain.TabIndex = 2;
            // 
            // splItems
            // 
            this.splItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splItems.Name = "splItems";
            this.splItems.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splItems.Panel1.Controls.Add(this.dgvRecItems);
            this.splItems.Panel2.Controls.Add(this.dgvTraceItems);
            this.splItems.Size = new System.Drawing.Size(1200, 255);
            this.splItems.SplitterDistance = 160;
            this.splItems.TabIndex = 1;
            // 
            // tlpOrder
            // 
            this.tlpOrder.ColumnCount = 8;
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpOrder.Controls.Add(this.lblOrder0, 0, 0);
            this.tlpOrder.Controls.Add(this.txtPartnerBillCode, 1, 0);
            this.tlpOrder.Controls.Add(this.lblOrder1, 2, 0);
            this.tlpOrder.Controls.Add(this.txtRecNote, 3, 0);
            this.tlpOrder.Controls.Add(this.lblOrder2, 4, 0);
            this.tlpOrder.Controls.Add(this.lnkUrl, 5, 0);
            this.tlpOrder.Controls.Add(this.lblOrder3, 6, 0);
            this.tlpOrder.Controls.Add(this.lnkUrl1, 7, 0);
            this.tlpOrder.Controls.Add(this.lblOrder4, 0, 1);
            this.tlpOrder.Controls.Add(this.txtCarrier, 1, 1);
            this.tlpOrder.Controls.Add(this.lblOrder5, 2, 1);
            this.tlpOrder.Controls.Add(this.txtDriver, 3, 1);
            this.tlpOrder.Controls.Add(this.lblOrder6, 4, 1);
            this.tlpOrder.Controls.Add(this.txtTruckNo, 5, 1);
            this.tlpOrder.Controls.Add(this.lblOrder7, 6, 1);
            this.tlpOrder.Controls.Add(this.txtLoadedFrom, 7, 1);
            this.tlpOrder.Controls.Add(this.lblOrder8, 0, 2);
            this.tlpOrder.Controls.Add(this.txtLoadedAt, 1, 2);
            this.tlpOrder.Controls.Add(this.lblOrder9, 2, 2);
            this.tlpOrder.Controls.Add(this.txtArrivedAt, 3, 2);
            this.tlpOrder.Controls.Add(this.lblOrder10, 4, 2);
            this.tlpOrder.Controls.Add(this.txtLoadedTemp, 5, 2);
            this.tlpOrder.Controls.Add(this.lblOrder11, 6, 2);
            this.tlpOrder.Controls.Add(this.txtArrivedTemp, 7, 2);
            this.tlpOrder.Controls.Add(this.lblOrder12, 0, 3);
            this.tlpOrder.Controls.Add(this.txtTcWay, 1, 3);
            this.tlpOrder.Controls.Add(this.lblOrder13, 2, 3);
            this.tlpOrder.Controls.Add(this.txtTcFile, 3, 3);
            this.tlpOrder.Controls.Add(this.lblOrder14, 4, 3);
            this.tlpOrder.Controls.Add(this.txtTcData, 5, 3);
            this.tlpOrder.Controls.Add(this.lblOrder15, 6, 3);
            this.tlpOrder.Controls.Add(this.txtLoadDeviceType, 7, 3);
            this.tlpOrder.Controls.Add(this.lblOrder16, 0, 4);
            this.tlpOrder.Controls.Add(this.txtLoadDeviceStatus, 1, 4);
            this.tlpOrder.Controls.Add(this.lblOrder17, 2, 4);
            this.tlpOrder.Controls.Add(this.txtPackStatus, 3, 4);
            this.tlpOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpOrder.Name = "tlpOrder";
            this.tlpOrder.RowCount = 5;
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpOrder.Size = new System.Drawing.Size(1200, 140);
            this.tlpOrder.TabIndex = 0;
            // 
            // lblOrder0
            // 
            this.lblOrder0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder0.AutoSize = true;
            this.lblOrder0.Name = "lblOrder0";
            this.lblOrder0.Text = "随货单号";
            // 
            // txtPartnerBillCode
            // 
            this.txtPartnerBillCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerBillCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "partner_bill_code", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtPartnerBillCode.TabIndex = 10;
            this.txtPartnerBillCode.Name = "txtPartnerBillCode";
            // 
            // lblOrder1
            // 
            this.lblOrder1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder1.AutoSize = true;
            this.lblOrder1.Name = "lblOrder1";
            this.lblOrder1.Text = "备注";
            // 
            // txtRecNote
            // 
            this.txtRecNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "rec_note", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtRecNote.TabIndex = 11;
            this.txtRecNote.Name = "txtRecNote";
            // 
            // lblOrder2
            // 
            this.lblOrder2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder2.AutoSize = true;
            this.lblOrder2.Name = "lblOrder2";
            this.lblOrder2.Text = "样例";
            // 
            // lnkUrl
            // 
            this.lnkUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "Url", true));
            this.lnkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl_LinkClicked);
            this.lnkUrl.Name = "lnkUrl";
            // 
            // lblOrder3
            // 
            this.lblOrder3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder3.AutoSize = true;
            this.lblOrder3.Name = "lblOrder3";
            this.lblOrder3.Text = "票样";
            // 
            // lnkUrl1
            // 
            this.lnkUrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkUrl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "Url1", true));
            this.lnkUrl1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl1_LinkClicked);
            this.lnkUrl1.Name = "lnkUrl1";
            // 
            // lblOrder4
            // 
            this.lblOrder4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder4.AutoSize = true;
            this.lblOrder4.Name = "lblOrder4";
            this.lblOrder4.Text = "承运方";
            // 
            // txtCarrier
            // 
            this.txtCarrier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "carrier", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtCarrier.TabIndex = 12;
            this.txtCarrier.Name = "txtCarrier";
            // 
            // lblOrder5
            // 
            this.lblOrder5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder5.AutoSize = true;
            this.lblOrder5.Name = "lblOrder5";
            this.lblOrder5.Text = "司机";
            // 
            // txtDriver
            // 
            this.txtDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDriver.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "driver", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtDriver.TabIndex = 13;
            this.txtDriver.Name = "txtDriver";
            // 
            // lblOrder6
            // 
            this.lblOrder6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder6.AutoSize = true;
            this.lblOrder6.Name = "lblOrder6";
            this.lblOrder6.Text = "车牌";
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTruckNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "truck_no", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtTruckNo.TabIndex = 14;
            this.txtTruckNo.Name = "txtTruckNo";
            // 
            // lblOrder7
            // 
            this.lblOrder7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder7.AutoSize = true;
            this.lblOrder7.Name = "lblOrder7";
            this.lblOrder7.Text = "启运地";
            // 
            // txtLoadedFrom
            // 
            this.txtLoadedFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "loaded_from", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtLoadedFrom.TabIndex = 15;
            this.txtLoadedFrom.Name = "txtLoadedFrom";
            // 
            // lblOrder8
            // 
            this.lblOrder8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder8.AutoSize = true;
            this.lblOrder8.Name = "lblOrder8";
            this.lblOrder8.Text = "启运时间";
            // 
            // txtLoadedAt
            // 
            this.txtLoadedAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadedAt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "loaded_at", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "yyyy-MM-dd HH:mm"));
            this.txtLoadedAt.TabIndex = 16;
            this.txtLoadedAt.Name = "txtLoadedAt";
            // 
            // lblOrder9
            // 
            this.lblOrder9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder9.AutoSize = true;
            this.lblOrder9.Name = "lblOrder9";
            this.lblOrder9.Text = "到货时间";
            // 
            // txtArrivedAt
            // 
            this.txtArrivedAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArrivedAt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "arrived_at", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "yyyy-MM-dd HH:mm"));
            this.txtArrivedAt.TabIndex = 17;
            this.txtArrivedAt.Name = "txtArrivedAt";
            // 
            // lblOrder10
            // 
            this.lblOrder10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder10.AutoSize = true;
            this.lblOrder10.Name = "lblOrder10";
            this.lblOrder10.Text = "启运温度";
            // 
            // txtLoadedTemp
            // 
            this.txtLoadedTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadedTemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "loaded_temp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtLoadedTemp.TabIndex = 18;
            this.txtLoadedTemp.Name = "txtLoadedTemp";
            // 
            // lblOrder11
            // 
            this.lblOrder11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder11.AutoSize = true;
            this.lblOrder11.Name = "lblOrder11";
            this.lblOrder11.Text = "到货温度";
            // 
            // txtArrivedTemp
            // 
            this.txtArrivedTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArrivedTemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "arrived_temp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtArrivedTemp.TabIndex = 19;
            this.txtArrivedTemp.Name = "txtArrivedTemp";
            // 
            // lblOrder12
            // 
            this.lblOrder12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder12.AutoSize = true;
            this.lblOrder12.Name = "lblOrder12";
            this.lblOrder12.Text = "温控方式";
            // 
            // txtTcWay
            // 
            this.txtTcWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTcWay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "tc_way", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtTcWay.TabIndex = 20;
            this.txtTcWay.Name = "txtTcWay";
            // 
            // lblOrder13
            // 
            this.lblOrder13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder13.AutoSize = true;
            this.lblOrder13.Name = "lblOrder13";
            this.lblOrder13.Text = "温度文件";
            // 
            // txtTcFile
            // 
            this.txtTcFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTcFile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "tc_file", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtTcFile.TabIndex = 21;
            this.txtTcFile.Name = "txtTcFile";
            // 
            // lblOrder14
            // 
            this.lblOrder14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder14.AutoSize = true;
            this.lblOrder14.Name = "lblOrder14";
            this.lblOrder14.Text = "温度数据";
            // 
            // txtTcData
            // 
            this.txtTcData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTcData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "tc_data", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtTcData.TabIndex = 22;
            this.txtTcData.Name = "txtTcData";
            // 
            // lblOrder15
            // 
            this.lblOrder15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder15.AutoSize = true;
            this.lblOrder15.Name = "lblOrder15";
            this.lblOrder15.Text = "运输设备";
            // 
            // txtLoadDeviceType
            // 
            this.txtLoadDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadDeviceType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "load_device_type", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtLoadDeviceType.TabIndex = 23;
            this.txtLoadDeviceType.Name = "txtLoadDeviceType";
            // 
            // lblOrder16
            // 
            this.lblOrder16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder16.AutoSize = true;
            this.lblOrder16.Name = "lblOrder16";
            this.lblOrder16.Text = "设备状况";
            // 
            // txtLoadDeviceStatus
            // 
            this.txtLoadDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoadDeviceStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "load_device_status", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtLoadDeviceStatus.TabIndex = 24;
            this.txtLoadDeviceStatus.Name = "txtLoadDeviceStatus";
            // 
            // lblOrder17
            // 
            this.lblOrder17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder17.AutoSize = true;
            this.lblOrder17.Name = "lblOrder17";
            this.lblOrder17.Text = "包装状况";
            // 
            // txtPackStatus
            // 
            this.txtPackStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPackStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrderEdit, "pack_status", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtPackStatus.TabIndex = 25;
            this.txtPackStatus.Name = "txtPackStatus";
            // 
            // dgvOrders
            // 
            this.dgvOrders.AllowUserToAddRows = false;
            this.dgvOrders.AllowUserToDeleteRows = false;
            this.dgvOrders.DataSource = this.bsRecOrders;
            this.dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrders.Name = "dgvOrders";
            this.dgvOrders.ReadOnly = true;
            this.dgvOrders.RowHeadersWidth = 20;
            this.dgvOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders.TabIndex = 26;
            // 
            // dgvRecItems
            // 
            this.dgvRecItems.AllowUserToAddRows = false;
            this.dgvRecItems.AllowUserToDeleteRows = false;
            this.dgvRecItems.DataSource = this.bsRecItems;
            this.dgvRecItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecItems.Name = "dgvRecItems";
            this.dgvRecItems.ReadOnly = true;
            this.dgvRecItems.RowHeadersWidth = 20;
            this.dgvRecItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecItems.TabIndex = 27;
            // 
            // dgvTraceItems
            // 
            this.dgvTraceItems.AllowUserToAddRows = false;
            this.dgvTraceItems.AllowUserToDeleteRows = false;
            this.dgvTraceItems.DataSource = this.bsTraceItems;
            this.dgvTraceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTraceItems.Name = "dgvTraceItems";
            this.dgvTraceItems.ReadOnly = true;
            this.dgvTraceItems.RowHeadersWidth = 20;
            this.dgvTraceItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTraceItems.TabIndex = 28;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.tlpQuery);
            this.Controls.Add(this.tsMain);
            this.Name = "FrmMain";
            this.Text = "来货验收";
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraceItems)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.Panel2.ResumeLayout(false);
            this.splMain.ResumeLayout(false);
            this.splItems.Panel1.ResumeLayout(false);
            this.splItems.Panel2.ResumeLayout(false);
            this.splItems.ResumeLayout(false);
            this.tlpOrder.ResumeLayout(false);
            this.tlpOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.BindingSource bsParam;
        public System.Windows.Forms.BindingSource bsRecOrders;
        private System.Windows.Forms.BindingSource bsRecItems;
        private System.Windows.Forms.BindingSource bsTraceItems;
        private System.Windows.Forms.BindingSource bsOrderEdit;
        private System.Windows.Forms.ErrorProvider errOrder;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbExecRec;
        private System.Windows.Forms.ToolStripButton tsbModifyRec;
        private System.Windows.Forms.ToolStripButton tsbSaveRecEnd;
        private System.Windows.Forms.ToolStripButton tsbSaveRecCancel;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbCancelEdit;
        private System.Windows.Forms.ToolStripSeparator tssCommands;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label lblQuery0;
        private System.Windows.Forms.ComboBox cboOwner;
        private System.Windows.Forms.Label lblQuery1;
        private System.Windows.Forms.ComboBox cboOrderStatus;
        private System.Windows.Forms.Label lblQuery2;
        private System.Windows.Forms.ComboBox cboRecStatus;
        private System.Windows.Forms.Label lblQuery3;
        private System.Windows.Forms.ComboBox cboCheckStatus;
        private System.Windows.Forms.Label lblQuery4;
        private System.Windows.Forms.ComboBox cboPWStatus;
        private System.Windows.Forms.Label lblQuery5;
        private System.Windows.Forms.ComboBox cboMoveType;
        private System.Windows.Forms.Label lblQuery6;
        private System.Windows.Forms.TextBox txtPartner;
        private System.Windows.Forms.Label lblQuery7;
        private System.Windows.Forms.TextBox txtInv;
        private System.Windows.Forms.Label lblQuery8;
        private System.Windows.Forms.DateTimePicker dtpMin;
        private System.Windows.Forms.Label lblQuery9;
        private System.Windows.Forms.DateTimePicker dtpMax;
        private System.Windows.Forms.SplitContainer splMain;
        private System.Windows.Forms.SplitContainer splItems;
        private System.Windows.Forms.TableLayoutPanel tlpOrder;
        private System.Windows.Forms.Label lblOrder0;
        private System.Windows.Forms.TextBox txtPartnerBillCode;
        private System.Windows.Forms.Label lblOrder1;
        private System.Windows.Forms.TextBox txtRecNote;
        private System.Windows.Forms.Label lblOrder2;
        private System.Windows.Forms.LinkLabel lnkUrl;
        private System.Windows.Forms.Label lblOrder3;
        private System.Windows.Forms.LinkLabel lnkUrl1;
        private System.Windows.Forms.Label lblOrder4;
        private System.Windows.Forms.TextBox txtCarrier;
        private System.Windows.Forms.Label lblOrder5;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Label lblOrder6;
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label lblOrder7;
        private System.Windows.Forms.TextBox txtLoadedFrom;
        private System.Windows.Forms.Label lblOrder8;
        private System.Windows.Forms.TextBox txtLoadedAt;
        private System.Windows.Forms.Label lblOrder9;
        private System.Windows.Forms.TextBox txtArrivedAt;
        private System.Windows.Forms.Label lblOrder10;
        private System.Windows.Forms.TextBox txtLoadedTemp;
        private System.Windows.Forms.Label lblOrder11;
        private System.Windows.Forms.TextBox txtArrivedTemp;
        private System.Windows.Forms.Label lblOrder12;
        private System.Windows.Forms.TextBox txtTcWay;
        private System.Windows.Forms.Label lblOrder13;
        private System.Windows.Forms.TextBox txtTcFile;
        private System.Windows.Forms.Label lblOrder14;
        private System.Windows.Forms.TextBox txtTcData;
        private System.Windows.Forms.Label lblOrder15;
        private System.Windows.Forms.TextBox txtLoadDeviceType;
        private System.Windows.Forms.Label lblOrder16;
        private System.Windows.Forms.TextBox txtLoadDeviceStatus;
        private System.Windows.Forms.Label lblOrder17;
        private System.Windows.Forms.TextBox txtPackStatus;
        public System.Windows.Forms.DataGridView dgvOrders;
        private System.Windows.Forms.DataGridView dgvRecItems;
        private System.Windows.Forms.DataGridView dgvTraceItems;
    }
}
