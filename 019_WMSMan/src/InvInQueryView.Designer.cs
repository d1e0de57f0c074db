namespace WMS.Man {
    partial class InvInQueryView {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvInQueryView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bnMain = new System.Windows.Forms.BindingNavigator(this.components);
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.cbDiff = new System.Windows.Forms.CheckBox();
            this.bsParam = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbBill = new System.Windows.Forms.TextBox();
            this.tbInvKey = new System.Windows.Forms.TextBox();
            this.btRefresh = new System.Windows.Forms.Button();
            this.activeDataGridView1 = new System.Windows.Forms.DataGridView();
            this.is_checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bill_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inv_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bat_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkedatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkedbynameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checked_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wait_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.approvalnoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkedatSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.checkedqtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.createdatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdatSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.detailidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invasstcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invbarcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invidSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.invmanuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invspecDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerasstcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtySpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.seatidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miActions = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnMain)).BeginInit();
            this.bnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.bnMain);
            this.splitContainer1.Panel1.Controls.Add(this.cbDiff);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.tbBill);
            this.splitContainer1.Panel1.Controls.Add(this.tbInvKey);
            this.splitContainer1.Panel1.Controls.Add(this.btRefresh);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.activeDataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(1812, 791);
            this.splitContainer1.SplitterDistance = 36;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 5;
            // 
            // bnMain
            // 
            this.bnMain.AddNewItem = null;
            this.bnMain.BindingSource = this.bsMain;
            this.bnMain.CountItem = this.bindingNavigatorCountItem;
            this.bnMain.DeleteItem = null;
            this.bnMain.Dock = System.Windows.Forms.DockStyle.None;
            this.bnMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bnMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveLastItem});
            this.bnMain.Location = new System.Drawing.Point(835, 9);
            this.bnMain.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bnMain.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bnMain.MoveNextItem = null;
            this.bnMain.MovePreviousItem = null;
            this.bnMain.Name = "bnMain";
            this.bnMain.PositionItem = this.bindingNavigatorPositionItem;
            this.bnMain.Size = new System.Drawing.Size(197, 31);
            this.bnMain.TabIndex = 7;
            this.bnMain.Text = "bindingNavigator1";
            // 
            // bsMain
            // 
            this.bsMain.AllowNew = false;
            this.bsMain.DataSource = typeof(Smart.Data.WMS.InvInQuery);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(47, 28);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(29, 28);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(65, 27);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(29, 28);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // cbDiff
            // 
            this.cbDiff.AutoSize = true;
            this.cbDiff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsParam, "is_diff", true));
            this.cbDiff.Location = new System.Drawing.Point(735, 15);
            this.cbDiff.Margin = new System.Windows.Forms.Padding(4);
            this.cbDiff.Name = "cbDiff";
            this.cbDiff.Size = new System.Drawing.Size(89, 19);
            this.cbDiff.TabIndex = 13;
            this.cbDiff.Text = "当日差异";
            this.cbDiff.UseVisualStyleBackColor = true;
            // 
            // bsParam
            // 
            this.bsParam.DataSource = typeof(Smart.Data.WMS.InvInQueryParam);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsParam, "created_at", true));
            this.dateTimePicker1.Location = new System.Drawing.Point(568, 10);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(157, 25);
            this.dateTimePicker1.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(521, 15);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 18);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "单据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "商品";
            // 
            // tbBill
            // 
            this.tbBill.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "bill_code", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbBill.Location = new System.Drawing.Point(303, 10);
            this.tbBill.Margin = new System.Windows.Forms.Padding(4);
            this.tbBill.Name = "tbBill";
            this.tbBill.Size = new System.Drawing.Size(209, 25);
            this.tbBill.TabIndex = 2;
            this.tbBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvKey_KeyDown);
            // 
            // tbInvKey
            // 
            this.tbInvKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsParam, "inv_name", true));
            this.tbInvKey.Location = new System.Drawing.Point(59, 10);
            this.tbInvKey.Margin = new System.Windows.Forms.Padding(4);
            this.tbInvKey.Name = "tbInvKey";
            this.tbInvKey.Size = new System.Drawing.Size(175, 25);
            this.tbInvKey.TabIndex = 1;
            this.tbInvKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvKey_KeyDown);
            // 
            // btRefresh
            // 
            this.btRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRefresh.Location = new System.Drawing.Point(1724, 9);
            this.btRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(72, 29);
            this.btRefresh.TabIndex = 0;
            this.btRefresh.Text = "刷新F5";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.button1_Click);
            // 
            // activeDataGridView1
            // 
            this.activeDataGridView1.AutoGenerateColumns = false;
            this.activeDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.activeDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.is_checked,
            this.bill_code,
            this.partner_name,
            this.invcodeDataGridViewTextBoxColumn,
            this.inv_desc,
            this.bat_code,
            this.created_at,
            this.checkedatDataGridViewTextBoxColumn,
            this.checkedbynameDataGridViewTextBoxColumn,
            this.qty,
            this.checked_qty,
            this.wait_qty,
            this.seat_id,
            this.approvalnoDataGridViewTextBoxColumn,
            this.batcodeDataGridViewTextBoxColumn,
            this.billcodeDataGridViewTextBoxColumn,
            this.billidDataGridViewTextBoxColumn,
            this.checkedatSpecifiedDataGridViewCheckBoxColumn,
            this.checkedqtyDataGridViewTextBoxColumn,
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn,
            this.createdatDataGridViewTextBoxColumn,
            this.createdatSpecifiedDataGridViewCheckBoxColumn,
            this.detailidDataGridViewTextBoxColumn,
            this.invasstcodeDataGridViewTextBoxColumn,
            this.invbarcodeDataGridViewTextBoxColumn,
            this.invidDataGridViewTextBoxColumn,
            this.invidSpecifiedDataGridViewCheckBoxColumn,
            this.invmanuDataGridViewTextBoxColumn,
            this.invnameDataGridViewTextBoxColumn,
            this.invspecDataGridViewTextBoxColumn,
            this.partnerasstcodeDataGridViewTextBoxColumn,
            this.partnernameDataGridViewTextBoxColumn,
            this.qtyDataGridViewTextBoxColumn,
            this.qtySpecifiedDataGridViewCheckBoxColumn,
            this.seatidDataGridViewTextBoxColumn});
            this.activeDataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.activeDataGridView1.DataSource = this.bsMain;
            this.activeDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.activeDataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.activeDataGridView1.Name = "activeDataGridView1";
            this.activeDataGridView1.ReadOnly = true;
            this.activeDataGridView1.RowHeadersVisible = false;
            this.activeDataGridView1.RowHeadersWidth = 51;
            this.activeDataGridView1.RowTemplate.Height = 23;
            this.activeDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.activeDataGridView1.Size = new System.Drawing.Size(1812, 750);
            this.activeDataGridView1.TabIndex = 5;
            // 
            // is_checked
            // 
            this.is_checked.DataPropertyName = "is_checked";
            this.is_checked.HeaderText = "已上架";
            this.is_checked.MinimumWidth = 6;
            this.is_checked.Name = "is_checked";
            this.is_checked.ReadOnly = true;
            this.is_checked.Width = 40;
            // 
            // bill_code
            // 
            this.bill_code.DataPropertyName = "bill_code";
            this.bill_code.HeaderText = "单号";
            this.bill_code.MinimumWidth = 6;
            this.bill_code.Name = "bill_code";
            this.bill_code.ReadOnly = true;
            this.bill_code.Width = 125;
            // 
            // partner_name
            // 
            this.partner_name.DataPropertyName = "partner_name";
            this.partner_name.HeaderText = "往来单位";
            this.partner_name.MinimumWidth = 200;
            this.partner_name.Name = "partner_name";
            this.partner_name.ReadOnly = true;
            this.partner_name.Width = 200;
            // 
            // invcodeDataGridViewTextBoxColumn
            // 
            this.invcodeDataGridViewTextBoxColumn.DataPropertyName = "inv_code";
            this.invcodeDataGridViewTextBoxColumn.HeaderText = "编码";
            this.invcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invcodeDataGridViewTextBoxColumn.Name = "invcodeDataGridViewTextBoxColumn";
            this.invcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.invcodeDataGridViewTextBoxColumn.Width = 80;
            // 
            // inv_desc
            // 
            this.inv_desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inv_desc.DataPropertyName = "inv_desc";
            this.inv_desc.HeaderText = "商品描述";
            this.inv_desc.MinimumWidth = 100;
            this.inv_desc.Name = "inv_desc";
            this.inv_desc.ReadOnly = true;
            // 
            // bat_code
            // 
            this.bat_code.DataPropertyName = "lot_no";
            this.bat_code.FillWeight = 80F;
            this.bat_code.HeaderText = "批号";
            this.bat_code.MinimumWidth = 6;
            this.bat_code.Name = "bat_code";
            this.bat_code.ReadOnly = true;
            this.bat_code.Width = 80;
            // 
            // created_at
            // 
            this.created_at.DataPropertyName = "created_at";
            dataGridViewCellStyle1.Format = "MM-dd HH:mm:ss";
            dataGridViewCellStyle1.NullValue = null;
            this.created_at.DefaultCellStyle = dataGridViewCellStyle1;
            this.created_at.HeaderText = "制单时间";
            this.created_at.MinimumWidth = 6;
            this.created_at.Name = "created_at";
            this.created_at.ReadOnly = true;
            this.created_at.Width = 95;
            // 
            // checkedatDataGridViewTextBoxColumn
            // 
            this.checkedatDataGridViewTextBoxColumn.DataPropertyName = "checked_at";
            dataGridViewCellStyle2.Format = "MM-dd HH:mm:ss";
            dataGridViewCellStyle2.NullValue = null;
            this.checkedatDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.checkedatDataGridViewTextBoxColumn.HeaderText = "上架时间";
            this.checkedatDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.checkedatDataGridViewTextBoxColumn.Name = "checkedatDataGridViewTextBoxColumn";
            this.checkedatDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkedatDataGridViewTextBoxColumn.Width = 95;
            // 
            // checkedbynameDataGridViewTextBoxColumn
            // 
            this.checkedbynameDataGridViewTextBoxColumn.DataPropertyName = "checked_by_name";
            this.checkedbynameDataGridViewTextBoxColumn.HeaderText = "上架人";
            this.checkedbynameDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.checkedbynameDataGridViewTextBoxColumn.Name = "checkedbynameDataGridViewTextBoxColumn";
            this.checkedbynameDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkedbynameDataGridViewTextBoxColumn.Width = 125;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "0";
            this.qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.qty.HeaderText = "数量";
            this.qty.MinimumWidth = 50;
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.Width = 60;
            // 
            // checked_qty
            // 
            this.checked_qty.DataPropertyName = "checked_qty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.checked_qty.DefaultCellStyle = dataGridViewCellStyle4;
            this.checked_qty.HeaderText = "上架量";
            this.checked_qty.MinimumWidth = 50;
            this.checked_qty.Name = "checked_qty";
            this.checked_qty.ReadOnly = true;
            this.checked_qty.Width = 70;
            // 
            // wait_qty
            // 
            this.wait_qty.DataPropertyName = "wait_qty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wait_qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.wait_qty.HeaderText = "待上架";
            this.wait_qty.MinimumWidth = 6;
            this.wait_qty.Name = "wait_qty";
            this.wait_qty.ReadOnly = true;
            this.wait_qty.Width = 70;
            // 
            // seat_id
            // 
            this.seat_id.DataPropertyName = "seat_id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#";
            this.seat_id.DefaultCellStyle = dataGridViewCellStyle6;
            this.seat_id.HeaderText = "仓位";
            this.seat_id.MinimumWidth = 70;
            this.seat_id.Name = "seat_id";
            this.seat_id.ReadOnly = true;
            this.seat_id.Width = 70;
            // 
            // approvalnoDataGridViewTextBoxColumn
            // 
            this.approvalnoDataGridViewTextBoxColumn.DataPropertyName = "approval_no";
            this.approvalnoDataGridViewTextBoxColumn.HeaderText = "approval_no";
            this.approvalnoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.approvalnoDataGridViewTextBoxColumn.Name = "approvalnoDataGridViewTextBoxColumn";
            this.approvalnoDataGridViewTextBoxColumn.ReadOnly = true;
            this.approvalnoDataGridViewTextBoxColumn.Visible = false;
            this.approvalnoDataGridViewTextBoxColumn.Width = 125;
            // 
            // batcodeDataGridViewTextBoxColumn
            // 
            this.batcodeDataGridViewTextBoxColumn.DataPropertyName = "lot_no";
            this.batcodeDataGridViewTextBoxColumn.HeaderText = "bat_code";
            this.batcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.batcodeDataGridViewTextBoxColumn.Name = "batcodeDataGridViewTextBoxColumn";
            this.batcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.batcodeDataGridViewTextBoxColumn.Visible = false;
            this.batcodeDataGridViewTextBoxColumn.Width = 125;
            // 
            // billcodeDataGridViewTextBoxColumn
            // 
            this.billcodeDataGridViewTextBoxColumn.DataPropertyName = "bill_code";
            this.billcodeDataGridViewTextBoxColumn.HeaderText = "bill_code";
            this.billcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.billcodeDataGridViewTextBoxColumn.Name = "billcodeDataGridViewTextBoxColumn";
            this.billcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.billcodeDataGridViewTextBoxColumn.Visible = false;
            this.billcodeDataGridViewTextBoxColumn.Width = 125;
            // 
            // billidDataGridViewTextBoxColumn
            // 
            this.billidDataGridViewTextBoxColumn.DataPropertyName = "bill_id";
            this.billidDataGridViewTextBoxColumn.HeaderText = "bill_id";
            this.billidDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.billidDataGridViewTextBoxColumn.Name = "billidDataGridViewTextBoxColumn";
            this.billidDataGridViewTextBoxColumn.ReadOnly = true;
            this.billidDataGridViewTextBoxColumn.Visible = false;
            this.billidDataGridViewTextBoxColumn.Width = 125;
            // 
            // checkedatSpecifiedDataGridViewCheckBoxColumn
            // 
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "checked_atSpecified";
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.HeaderText = "checked_atSpecified";
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.Name = "checkedatSpecifiedDataGridViewCheckBoxColumn";
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            this.checkedatSpecifiedDataGridViewCheckBoxColumn.Width = 125;
            // 
            // checkedqtyDataGridViewTextBoxColumn
            // 
            this.checkedqtyDataGridViewTextBoxColumn.DataPropertyName = "checked_qty";
            this.checkedqtyDataGridViewTextBoxColumn.HeaderText = "checked_qty";
            this.checkedqtyDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.checkedqtyDataGridViewTextBoxColumn.Name = "checkedqtyDataGridViewTextBoxColumn";
            this.checkedqtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkedqtyDataGridViewTextBoxColumn.Visible = false;
            this.checkedqtyDataGridViewTextBoxColumn.Width = 125;
            // 
            // checkedqtySpecifiedDataGridViewCheckBoxColumn
            // 
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "checked_qtySpecified";
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.HeaderText = "checked_qtySpecified";
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.Name = "checkedqtySpecifiedDataGridViewCheckBoxColumn";
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.Visible = false;
            this.checkedqtySpecifiedDataGridViewCheckBoxColumn.Width = 125;
            // 
            // createdatDataGridViewTextBoxColumn
            // 
            this.createdatDataGridViewTextBoxColumn.DataPropertyName = "created_at";
            this.createdatDataGridViewTextBoxColumn.HeaderText = "created_at";
            this.createdatDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.createdatDataGridViewTextBoxColumn.Name = "createdatDataGridViewTextBoxColumn";
            this.createdatDataGridViewTextBoxColumn.ReadOnly = true;
            this.createdatDataGridViewTextBoxColumn.Visible = false;
            this.createdatDataGridViewTextBoxColumn.Width = 125;
            // 
            // createdatSpecifiedDataGridViewCheckBoxColumn
            // 
            this.createdatSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "created_atSpecified";
            this.createdatSpecifiedDataGridViewCheckBoxColumn.HeaderText = "created_atSpecified";
            this.createdatSpecifiedDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.createdatSpecifiedDataGridViewCheckBoxColumn.Name = "createdatSpecifiedDataGridViewCheckBoxColumn";
            this.createdatSpecifiedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.createdatSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            this.createdatSpecifiedDataGridViewCheckBoxColumn.Width = 125;
            // 
            // detailidDataGridViewTextBoxColumn
            // 
            this.detailidDataGridViewTextBoxColumn.DataPropertyName = "detail_id";
            this.detailidDataGridViewTextBoxColumn.HeaderText = "detail_id";
            this.detailidDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.detailidDataGridViewTextBoxColumn.Name = "detailidDataGridViewTextBoxColumn";
            this.detailidDataGridViewTextBoxColumn.ReadOnly = true;
            this.detailidDataGridViewTextBoxColumn.Visible = false;
            this.detailidDataGridViewTextBoxColumn.Width = 125;
            // 
            // invasstcodeDataGridViewTextBoxColumn
            // 
            this.invasstcodeDataGridViewTextBoxColumn.DataPropertyName = "inv_asst_code";
            this.invasstcodeDataGridViewTextBoxColumn.HeaderText = "inv_asst_code";
            this.invasstcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invasstcodeDataGridViewTextBoxColumn.Name = "invasstcodeDataGridViewTextBoxColumn";
            this.invasstcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.invasstcodeDataGridViewTextBoxColumn.Visible = false;
            this.invasstcodeDataGridViewTextBoxColumn.Width = 125;
            // 
            // invbarcodeDataGridViewTextBoxColumn
            // 
            this.invbarcodeDataGridViewTextBoxColumn.DataPropertyName = "inv_barcode";
            this.invbarcodeDataGridViewTextBoxColumn.HeaderText = "inv_barcode";
            this.invbarcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invbarcodeDataGridViewTextBoxColumn.Name = "invbarcodeDataGridViewTextBoxColumn";
            this.invbarcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.invbarcodeDataGridViewTextBoxColumn.Visible = false;
            this.invbarcodeDataGridViewTextBoxColumn.Width = 125;
            // 
            // invidDataGridViewTextBoxColumn
            // 
            this.invidDataGridViewTextBoxColumn.DataPropertyName = "inv_id";
            this.invidDataGridViewTextBoxColumn.HeaderText = "inv_id";
            this.invidDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invidDataGridViewTextBoxColumn.Name = "invidDataGridViewTextBoxColumn";
            this.invidDataGridViewTextBoxColumn.ReadOnly = true;
            this.invidDataGridViewTextBoxColumn.Visible = false;
            this.invidDataGridViewTextBoxColumn.Width = 125;
            // 
            // invidSpecifiedDataGridViewCheckBoxColumn
            // 
            this.invidSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "inv_idSpecified";
            this.invidSpecifiedDataGridViewCheckBoxColumn.HeaderText = "inv_idSpecified";
            this.invidSpecifiedDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.invidSpecifiedDataGridViewCheckBoxColumn.Name = "invidSpecifiedDataGridViewCheckBoxColumn";
            this.invidSpecifiedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.invidSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            this.invidSpecifiedDataGridViewCheckBoxColumn.Width = 125;
            // 
            // invmanuDataGridViewTextBoxColumn
            // 
            this.invmanuDataGridViewTextBoxColumn.DataPropertyName = "inv_manu";
            this.invmanuDataGridViewTextBoxColumn.HeaderText = "inv_manu";
            this.invmanuDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invmanuDataGridViewTextBoxColumn.Name = "invmanuDataGridViewTextBoxColumn";
            this.invmanuDataGridViewTextBoxColumn.ReadOnly = true;
            this.invmanuDataGridViewTextBoxColumn.Visible = false;
            this.invmanuDataGridViewTextBoxColumn.Width = 125;
            // 
            // invnameDataGridViewTextBoxColumn
            // 
            this.invnameDataGridViewTextBoxColumn.DataPropertyName = "inv_name";
            this.invnameDataGridViewTextBoxColumn.HeaderText = "inv_name";
            this.invnameDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invnameDataGridViewTextBoxColumn.Name = "invnameDataGridViewTextBoxColumn";
            this.invnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.invnameDataGridViewTextBoxColumn.Visible = false;
            this.invnameDataGridViewTextBoxColumn.Width = 125;
            // 
            // invspecDataGridViewTextBoxColumn
            // 
            this.invspecDataGridViewTextBoxColumn.DataPropertyName = "inv_spec";
            this.invspecDataGridViewTextBoxColumn.HeaderText = "inv_spec";
            this.invspecDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.invspecDataGridViewTextBoxColumn.Name = "invspecDataGridViewTextBoxColumn";
            this.invspecDataGridViewTextBoxColumn.ReadOnly = true;
            this.invspecDataGridViewTextBoxColumn.Visible = false;
            this.invspecDataGridViewTextBoxColumn.Width = 125;
            // 
            // partnerasstcodeDataGridViewTextBoxColumn
            // 
            this.partnerasstcodeDataGridViewTextBoxColumn.DataPropertyName = "partner_asst_code";
            this.partnerasstcodeDataGridViewTextBoxColumn.HeaderText = "partner_asst_code";
            this.partnerasstcodeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.partnerasstcodeDataGridViewTextBoxColumn.Name = "partnerasstcodeDataGridViewTextBoxColumn";
            this.partnerasstcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.partnerasstcodeDataGridViewTextBoxColumn.Visible = false;
            this.partnerasstcodeDataGridViewTextBoxColumn.Width = 125;
            // 
            // partnernameDataGridViewTextBoxColumn
            // 
            this.partnernameDataGridViewTextBoxColumn.DataPropertyName = "partner_name";
            this.partnernameDataGridViewTextBoxColumn.HeaderText = "partner_name";
            this.partnernameDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.partnernameDataGridViewTextBoxColumn.Name = "partnernameDataGridViewTextBoxColumn";
            this.partnernameDataGridViewTextBoxColumn.ReadOnly = true;
            this.partnernameDataGridViewTextBoxColumn.Visible = false;
            this.partnernameDataGridViewTextBoxColumn.Width = 125;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "qty";
            this.qtyDataGridViewTextBoxColumn.HeaderText = "qty";
            this.qtyDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            this.qtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn.Visible = false;
            this.qtyDataGridViewTextBoxColumn.Width = 125;
            // 
            // qtySpecifiedDataGridViewCheckBoxColumn
            // 
            this.qtySpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "qtySpecified";
            this.qtySpecifiedDataGridViewCheckBoxColumn.HeaderText = "qtySpecified";
            this.qtySpecifiedDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.qtySpecifiedDataGridViewCheckBoxColumn.Name = "qtySpecifiedDataGridViewCheckBoxColumn";
            this.qtySpecifiedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.qtySpecifiedDataGridViewCheckBoxColumn.Visible = false;
            this.qtySpecifiedDataGridViewCheckBoxColumn.Width = 125;
            // 
            // seatidDataGridViewTextBoxColumn
            // 
            this.seatidDataGridViewTextBoxColumn.DataPropertyName = "seat_id";
            this.seatidDataGridViewTextBoxColumn.HeaderText = "seat_id";
            this.seatidDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.seatidDataGridViewTextBoxColumn.Name = "seatidDataGridViewTextBoxColumn";
            this.seatidDataGridViewTextBoxColumn.ReadOnly = true;
            this.seatidDataGridViewTextBoxColumn.Visible = false;
            this.seatidDataGridViewTextBoxColumn.Width = 125;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.toolStripMenuItem1,
            this.miActions});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 58);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(145, 24);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 6);
            // 
            // miActions
            // 
            this.miActions.Name = "miActions";
            this.miActions.Size = new System.Drawing.Size(145, 24);
            this.miActions.Text = "操作";
            // 
            // InvInQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1812, 791);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "InvInQueryView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "商品上架查询";
            this.Text = "商品上架查询";
            this.Load += new System.EventHandler(this.InvOutQueryView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvOutQueryView_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bnMain)).EndInit();
            this.bnMain.ResumeLayout(false);
            this.bnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView activeDataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBill;
        private System.Windows.Forms.TextBox tbInvKey;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource bsParam;
        private System.Windows.Forms.CheckBox cbDiff;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.BindingNavigator bnMain;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miActions;
        private System.Windows.Forms.DataGridViewCheckBoxColumn is_checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn partner_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn invcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inv_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bat_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_at;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkedatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkedbynameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn checked_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn wait_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn seat_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn approvalnoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkedatSpecifiedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkedqtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkedqtySpecifiedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn createdatSpecifiedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn detailidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invasstcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invbarcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn invidSpecifiedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invmanuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invspecDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerasstcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnernameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn qtySpecifiedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seatidDataGridViewTextBoxColumn;
    }
}
