namespace WMS.Man.MiniScanner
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
            this.bsVM = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.dtp2 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVM)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataMember = "Query";
            this.bsQuery.DataSource = this.bsVM;
            // 
            // bsVM
            // 
            this.bsVM.DataSource = typeof(DataBrowseViewModel);
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 12;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpQuery.Controls.Add(this.dtp2, 11, 0);
            this.tlpQuery.Controls.Add(this.label18, 10, 0);
            this.tlpQuery.Controls.Add(this.dtp1, 9, 0);
            this.tlpQuery.Controls.Add(this.label17, 8, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1363, 38);
            this.tlpQuery.TabIndex = 19;
            // 
            // dtp2
            // 
            this.dtp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "max_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtp2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp2.Location = new System.Drawing.Point(1243, 6);
            this.dtp2.Margin = new System.Windows.Forms.Padding(0);
            this.dtp2.Name = "dtp2";
            this.dtp2.Size = new System.Drawing.Size(120, 25);
            this.dtp2.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1199, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 15);
            this.label18.TabIndex = 8;
            this.label18.Text = "结束";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp1
            // 
            this.dtp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "min_dt", true));
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp1.Location = new System.Drawing.Point(1079, 6);
            this.dtp1.Margin = new System.Windows.Forms.Padding(0);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(117, 25);
            this.dtp1.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1035, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 15);
            this.label17.TabIndex = 8;
            this.label17.Text = "开始";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(1363, 38);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVM)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.DateTimePicker dtp2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.BindingSource bsVM;
    }
}
