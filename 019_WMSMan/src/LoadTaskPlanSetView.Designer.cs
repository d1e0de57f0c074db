namespace WMS.Man
{
    partial class LoadTaskPlanSetView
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
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDriver = new System.Windows.Forms.Label();
            this.cbDriver = new System.Windows.Forms.ComboBox();
            this.tbDriverName = new System.Windows.Forms.TextBox();
            this.bsLR = new System.Windows.Forms.BindingSource(this.components);
            this.tbTel = new System.Windows.Forms.TextBox();
            this.tbCarrier = new System.Windows.Forms.TextBox();
            this.tbLine = new System.Windows.Forms.TextBox();
            this.cbColdChain = new System.Windows.Forms.CheckBox();
            this.cbStartLoad = new System.Windows.Forms.CheckBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.pnlScan = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.splPacks = new System.Windows.Forms.SplitContainer();
            this.dgvSum = new System.Windows.Forms.DataGridView();
            this.colSumSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSumPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumFcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumLcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumLcl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumPrintable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSumAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsSum = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPKS = new System.Windows.Forms.DataGridView();
            this.colPackChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPackId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackBoxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPKS = new System.Windows.Forms.BindingSource(this.components);
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPrintList = new System.Windows.Forms.Button();
            this.btnPrintTags = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLR)).BeginInit();
            this.pnlScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splPacks)).BeginInit();
            this.splPacks.Panel1.SuspendLayout();
            this.splPacks.Panel2.SuspendLayout();
            this.splPacks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPKS)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDriver);
            this.pnlTop.Controls.Add(this.cbDriver);
            this.pnlTop.Controls.Add(this.tbDriverName);
            this.pnlTop.Controls.Add(this.tbTel);
            this.pnlTop.Controls.Add(this.tbCarrier);
            this.pnlTop.Controls.Add(this.tbLine);
            this.pnlTop.Controls.Add(this.cbColdChain);
            this.pnlTop.Controls.Add(this.cbStartLoad);
            this.pnlTop.Controls.Add(this.lblCount);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 60);
            this.pnlTop.TabIndex = 0;
            // 
            // bsLR
            // 
            this.bsLR.DataSource = typeof(Smart.Data.WMS.LTPLoadReview);
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Text = "司机";
            // 
            // cbDriver
            // 
            this.cbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new System.Drawing.Size(100, 20);
            this.cbDriver.TabIndex = 0;
            this.cbDriver.SelectionChangeCommitted += new System.EventHandler(this.cbDriver_SelectionChangeCommitted);
            // 
            // tbDriverName
            // 
            this.tbDriverName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLR, "driver_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbDriverName.Name = "tbDriverName";
            this.tbDriverName.Size = new System.Drawing.Size(80, 21);
            this.tbDriverName.TabIndex = 1;
            // 
            // tbTel
            // 
            this.tbTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLR, "driver_tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(100, 21);
            this.tbTel.TabIndex = 2;
            // 
            // tbCarrier
            // 
            this.tbCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLR, "carrier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCarrier.Name = "tbCarrier";
            this.tbCarrier.Size = new System.Drawing.Size(100, 21);
            this.tbCarrier.TabIndex = 3;
            // 
            // tbLine
            // 
            this.tbLine.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLR, "line_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLine.Name = "tbLine";
            this.tbLine.ReadOnly = true;
            this.tbLine.Size = new System.Drawing.Size(160, 21);
            this.tbLine.TabIndex = 4;
            // 
            // cbColdChain
            // 
            this.cbColdChain.AutoSize = true;
            this.cbColdChain.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLR, "is_cold_chain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbColdChain.Name = "cbColdChain";
            this.cbColdChain.TabIndex = 5;
            this.cbColdChain.Text = "冷链";
            // 
            // cbStartLoad
            // 
            this.cbStartLoad.AutoSize = true;
            this.cbStartLoad.Name = "cbStartLoad";
            this.cbStartLoad.TabIndex = 6;
            this.cbStartLoad.Text = "边装车边分配";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Name = "lblCount";
            // 
            // pnlScan
            // 
            this.pnlScan.Controls.Add(this.lblCode);
            this.pnlScan.Controls.Add(this.tbCode);
            this.pnlScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScan.Name = "pnlScan";
            this.pnlScan.Size = new System.Drawing.Size(900, 30);
            this.pnlScan.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "扫描单号";
            // 
            // tbCode
            // 
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(200, 21);
            this.tbCode.TabIndex = 0;
            this.tbCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCode_KeyDown);
            // 
            // splPacks
            // 
            this.splPacks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splPacks.Name = "splPacks";
            this.splPacks.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splPacks.Panel1.Controls.Add(this.dgvSum);
            this.splPacks.Panel2.Controls.Add(this.dgvPKS);
            this.splPacks.Size = new System.Drawing.Size(900, 440);
            this.splPacks.SplitterDistance = 200;
            this.splPacks.TabIndex = 2;
            // 
            // dgvSum
            // 
            this.dgvSum.AllowUserToAddRows = false;
            this.dgvSum.AllowUserToDeleteRows = false;
            this.dgvSum.AutoGenerateColumns = false;
            this.dgvSum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSumSelected,
            this.colSumPartner,
            this.colSumFcl,
            this.colSumLcl,
            this.colSumLcl1,
            this.colSumAll,
            this.colSumPrintable,
            this.colSumAddress});
            this.dgvSum.DataSource = this.bsSum;
            this.dgvSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSum.Name = "dgvSum";
            this.dgvSum.RowHeadersWidth = 20;
            this.dgvSum.TabIndex = 0;
            this.dgvSum.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellValueChanged);
            this.dgvSum.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_CurrentCellDirtyStateChanged);
            // 
            // colSumSelected
            // 
            this.colSumSelected.DataPropertyName = "is_selected";
            this.colSumSelected.HeaderText = "选";
            this.colSumSelected.Name = "colSumSelected";
            this.colSumSelected.Width = 30;
            // 
            // colSumPartner
            // 
            this.colSumPartner.DataPropertyName = "partner_name";
            this.colSumPartner.HeaderText = "客户";
            this.colSumPartner.Name = "colSumPartner";
            this.colSumPartner.ReadOnly = true;
            this.colSumPartner.Width = 160;
            // 
            // colSumFcl
            // 
            this.colSumFcl.DataPropertyName = "fcl_count";
            this.colSumFcl.HeaderText = "整箱";
            this.colSumFcl.Name = "colSumFcl";
            this.colSumFcl.ReadOnly = true;
            this.colSumFcl.Width = 50;
            // 
            // colSumLcl
            // 
            this.colSumLcl.DataPropertyName = "lcl_count";
            this.colSumLcl.HeaderText = "散件";
            this.colSumLcl.Name = "colSumLcl";
            this.colSumLcl.ReadOnly = true;
            this.colSumLcl.Width = 50;
            // 
            // colSumLcl1
            // 
            this.colSumLcl1.DataPropertyName = "lcl_count1";
            this.colSumLcl1.HeaderText = "冷链散件";
            this.colSumLcl1.Name = "colSumLcl1";
            this.colSumLcl1.ReadOnly = true;
            this.colSumLcl1.Width = 60;
            // 
            // colSumAll
            // 
            this.colSumAll.DataPropertyName = "all_count";
            this.colSumAll.HeaderText = "共计";
            this.colSumAll.Name = "colSumAll";
            this.colSumAll.ReadOnly = true;
            this.colSumAll.Width = 50;
            // 
            // colSumPrintable
            // 
            this.colSumPrintable.DataPropertyName = "is_printable";
            this.colSumPrintable.HeaderText = "打印";
            this.colSumPrintable.Name = "colSumPrintable";
            this.colSumPrintable.Width = 40;
            // 
            // colSumAddress
            // 
            this.colSumAddress.DataPropertyName = "address";
            this.colSumAddress.HeaderText = "地址";
            this.colSumAddress.Name = "colSumAddress";
            this.colSumAddress.ReadOnly = true;
            this.colSumAddress.Width = 200;
            // 
            // dgvPKS
            // 
            this.dgvPKS.AllowUserToAddRows = false;
            this.dgvPKS.AllowUserToDeleteRows = false;
            this.dgvPKS.AutoGenerateColumns = false;
            this.dgvPKS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPackChecked,
            this.colPackId,
            this.colPackPartner,
            this.colPackType,
            this.colPackBoxes,
            this.colPackLine});
            this.dgvPKS.DataSource = this.bsPKS;
            this.dgvPKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPKS.Name = "dgvPKS";
            this.dgvPKS.RowHeadersWidth = 20;
            this.dgvPKS.TabIndex = 0;
            this.dgvPKS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellValueChanged);
            this.dgvPKS.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_CurrentCellDirtyStateChanged);
            // 
            // colPackChecked
            // 
            this.colPackChecked.DataPropertyName = "is_checked";
            this.colPackChecked.HeaderText = "选";
            this.colPackChecked.Name = "colPackChecked";
            this.colPackChecked.Width = 30;
            // 
            // colPackId
            // 
            this.colPackId.DataPropertyName = "id";
            this.colPackId.HeaderText = "包裹";
            this.colPackId.Name = "colPackId";
            this.colPackId.ReadOnly = true;
            this.colPackId.Width = 120;
            // 
            // colPackPartner
            // 
            this.colPackPartner.DataPropertyName = "partner_name";
            this.colPackPartner.HeaderText = "客户";
            this.colPackPartner.Name = "colPackPartner";
            this.colPackPartner.ReadOnly = true;
            this.colPackPartner.Width = 160;
            // 
            // colPackType
            // 
            this.colPackType.DataPropertyName = "pack_type_name";
            this.colPackType.HeaderText = "类型";
            this.colPackType.Name = "colPackType";
            this.colPackType.ReadOnly = true;
            this.colPackType.Width = 60;
            // 
            // colPackBoxes
            // 
            this.colPackBoxes.DataPropertyName = "box_count";
            this.colPackBoxes.HeaderText = "件数";
            this.colPackBoxes.Name = "colPackBoxes";
            this.colPackBoxes.ReadOnly = true;
            this.colPackBoxes.Width = 50;
            // 
            // colPackLine
            // 
            this.colPackLine.DataPropertyName = "line_name";
            this.colPackLine.HeaderText = "线路";
            this.colPackLine.Name = "colPackLine";
            this.colPackLine.ReadOnly = true;
            this.colPackLine.Width = 80;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnPrintList);
            this.pnlButtons.Controls.Add(this.btnPrintTags);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 34);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrintList
            // 
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.Size = new System.Drawing.Size(90, 25);
            this.btnPrintList.TabIndex = 1;
            this.btnPrintList.Text = "打印装车单";
            this.btnPrintList.UseVisualStyleBackColor = true;
            this.btnPrintList.Click += new System.EventHandler(this.btnPrintList_Click);
            // 
            // btnPrintTags
            // 
            this.btnPrintTags.Name = "btnPrintTags";
            this.btnPrintTags.Size = new System.Drawing.Size(90, 25);
            this.btnPrintTags.TabIndex = 0;
            this.btnPrintTags.Text = "打印封箱签";
            this.btnPrintTags.UseVisualStyleBackColor = true;
            this.btnPrintTags.Click += new System.EventHandler(this.btnPrintTags_Click);
            // 
            // LoadTaskPlanSetView
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(900, 564);
            this.Controls.Add(this.splPacks);
            this.Controls.Add(this.pnlScan);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlButtons);
            this.Name = "LoadTaskPlanSetView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "装车计划";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLR)).EndInit();
            this.pnlScan.ResumeLayout(false);
            this.pnlScan.PerformLayout();
            this.splPacks.Panel1.ResumeLayout(false);
            this.splPacks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splPacks)).EndInit();
            this.splPacks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPKS)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.ComboBox cbDriver;
        private System.Windows.Forms.TextBox tbDriverName;
        private System.Windows.Forms.BindingSource bsLR;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.TextBox tbCarrier;
        private System.Windows.Forms.TextBox tbLine;
        private System.Windows.Forms.CheckBox cbColdChain;
        private System.Windows.Forms.CheckBox cbStartLoad;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.FlowLayoutPanel pnlScan;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.SplitContainer splPacks;
        private System.Windows.Forms.DataGridView dgvSum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSumSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumFcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumLcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumLcl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSumPrintable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumAddress;
        private System.Windows.Forms.BindingSource bsSum;
        private System.Windows.Forms.DataGridView dgvPKS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPackChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackBoxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackLine;
        private System.Windows.Forms.BindingSource bsPKS;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnPrintList;
        private System.Windows.Forms.Button btnPrintTags;
    }
}
