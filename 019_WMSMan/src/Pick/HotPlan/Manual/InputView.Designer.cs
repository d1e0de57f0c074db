namespace WMS.Man.Pick.HotPlan.Manual
{
    partial class InputView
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
            this.bsItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsParamItems = new System.Windows.Forms.BindingSource(this.components);
            this.lblOwner = new System.Windows.Forms.Label();
            this.cbOwner = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblPackCount = new System.Windows.Forms.Label();
            this.nudPackCount = new System.Windows.Forms.NumericUpDown();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.colInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBatCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bsItem
            // 
            this.bsItem.DataSource = typeof(Smart.Data.WMS.PickHotPlan);
            // 
            // bsParamItems
            // 
            this.bsParamItems.DataSource = typeof(Calmerio.WMS.PickHotPlanParamItem);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(12, 15);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Text = "货主";
            // 
            // cbOwner
            // 
            this.cbOwner.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsItem, "oid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbOwner.DisplayMember = "value";
            this.cbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOwner.Location = new System.Drawing.Point(60, 12);
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.Size = new System.Drawing.Size(150, 20);
            this.cbOwner.TabIndex = 0;
            this.cbOwner.ValueMember = "id";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(230, 15);
            this.lblType.Name = "lblType";
            this.lblType.Text = "类型";
            // 
            // cbType
            // 
            this.cbType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsItem, "order_type_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbType.DisplayMember = "value";
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(270, 12);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(150, 20);
            this.cbType.TabIndex = 1;
            this.cbType.ValueMember = "id";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 45);
            this.lblName.Name = "lblName";
            this.lblName.Text = "描述";
            // 
            // tbName
            // 
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "full_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbName.Location = new System.Drawing.Point(60, 42);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(360, 21);
            this.tbName.TabIndex = 2;
            // 
            // lblPackCount
            // 
            this.lblPackCount.AutoSize = true;
            this.lblPackCount.Location = new System.Drawing.Point(12, 75);
            this.lblPackCount.Name = "lblPackCount";
            this.lblPackCount.Text = "每单件数";
            // 
            // nudPackCount
            // 
            this.nudPackCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsItem, "pack_count", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudPackCount.Location = new System.Drawing.Point(72, 72);
            this.nudPackCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudPackCount.Name = "nudPackCount";
            this.nudPackCount.Size = new System.Drawing.Size(80, 21);
            this.nudPackCount.TabIndex = 3;
            // 
            // dgvItems
            // 
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvCode,
            this.colInvName,
            this.colSpec,
            this.colQty,
            this.colBatCode});
            this.dgvItems.DataSource = this.bsParamItems;
            this.dgvItems.Location = new System.Drawing.Point(12, 102);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersWidth = 20;
            this.dgvItems.Size = new System.Drawing.Size(408, 180);
            this.dgvItems.TabIndex = 4;
            // 
            // colInvCode
            // 
            this.colInvCode.DataPropertyName = "inv_code";
            this.colInvCode.HeaderText = "编码";
            this.colInvCode.Name = "colInvCode";
            this.colInvCode.Width = 80;
            // 
            // colInvName
            // 
            this.colInvName.DataPropertyName = "inv_name";
            this.colInvName.HeaderText = "商品名";
            this.colInvName.Name = "colInvName";
            this.colInvName.ReadOnly = true;
            this.colInvName.Width = 100;
            // 
            // colSpec
            // 
            this.colSpec.DataPropertyName = "spec";
            this.colSpec.HeaderText = "规格";
            this.colSpec.Name = "colSpec";
            this.colSpec.ReadOnly = true;
            this.colSpec.Width = 70;
            // 
            // colQty
            // 
            this.colQty.DataPropertyName = "qty";
            this.colQty.HeaderText = "数量";
            this.colQty.Name = "colQty";
            this.colQty.Width = 50;
            // 
            // colBatCode
            // 
            this.colBatCode.DataPropertyName = "bat_code";
            this.colBatCode.HeaderText = "批号";
            this.colBatCode.Name = "colBatCode";
            this.colBatCode.Width = 80;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(345, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // InputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 327);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.cbOwner);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblPackCount);
            this.Controls.Add(this.nudPackCount);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "爆款计划";
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bsItem;
        private System.Windows.Forms.BindingSource bsParamItems;
        private System.Windows.Forms.Label lblOwner;
        public System.Windows.Forms.ComboBox cbOwner;
        private System.Windows.Forms.Label lblType;
        public System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblPackCount;
        public System.Windows.Forms.NumericUpDown nudPackCount;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBatCode;
        public System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
