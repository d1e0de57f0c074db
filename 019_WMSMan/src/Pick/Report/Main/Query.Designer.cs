namespace WMS.Man.Pick.Report.Main
{
    partial class Query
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.bsMoveType = new System.Windows.Forms.BindingSource(this.components);
            this.bsStatus = new System.Windows.Forms.BindingSource(this.components);
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMoveType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtp2 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataSource = typeof(Smart.Data.WMS.PickOrderQuery);
            // 
            // bsMoveType
            // 
            this.bsMoveType.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsStatus
            // 
            this.bsStatus.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsItems
            // 
            this.bsItems.AllowNew = false;
            this.bsItems.DataSource = typeof(Smart.Data.WMS.PickOrder);
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 9;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.Controls.Add(this.label1, 0, 0);
            this.tlpQuery.Controls.Add(this.cbMoveType, 1, 0);
            this.tlpQuery.Controls.Add(this.label2, 2, 0);
            this.tlpQuery.Controls.Add(this.cbStatus, 3, 0);
            this.tlpQuery.Controls.Add(this.label17, 5, 0);
            this.tlpQuery.Controls.Add(this.dtp1, 6, 0);
            this.tlpQuery.Controls.Add(this.label18, 7, 0);
            this.tlpQuery.Controls.Add(this.dtp2, 8, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1000, 38);
            this.tlpQuery.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "类型";
            // 
            // cbMoveType
            // 
            this.cbMoveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMoveType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "move_type_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMoveType.DataSource = this.bsMoveType;
            this.cbMoveType.DisplayMember = "value";
            this.cbMoveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoveType.Name = "cbMoveType";
            this.cbMoveType.TabIndex = 1;
            this.cbMoveType.ValueMember = "id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "状态";
            // 
            // cbStatus
            // 
            this.cbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "order_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbStatus.DataSource = this.bsStatus;
            this.cbStatus.DisplayMember = "value";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.TabIndex = 3;
            this.cbStatus.ValueMember = "id";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "开始";
            // 
            // dtp1
            // 
            this.dtp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "min_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp1.Margin = new System.Windows.Forms.Padding(0);
            this.dtp1.Name = "dtp1";
            this.dtp1.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.TabIndex = 6;
            this.label18.Text = "结束";
            // 
            // dtp2
            // 
            this.dtp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "max_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtp2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp2.Margin = new System.Windows.Forms.Padding(0);
            this.dtp2.Name = "dtp2";
            this.dtp2.TabIndex = 7;
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(1000, 38);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.BindingSource bsMoveType;
        private System.Windows.Forms.BindingSource bsStatus;
        private System.Windows.Forms.BindingSource bsItems;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMoveType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtp2;
    }
}
