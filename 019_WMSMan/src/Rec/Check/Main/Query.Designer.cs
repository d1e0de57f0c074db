namespace WMS.Man.Rec.Check.Main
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCheckStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPWStatus = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboPWType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboRsz = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPal = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInv = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataSource = typeof(Smart.Data.WMS.RecCheckPWQuery);
            // 
            // bsItems
            // 
            this.bsItems.AllowNew = false;
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 16;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpQuery.Controls.Add(this.label1, 0, 0);
            this.tlpQuery.Controls.Add(this.dtp1, 1, 0);
            this.tlpQuery.Controls.Add(this.label2, 2, 0);
            this.tlpQuery.Controls.Add(this.dtp2, 3, 0);
            this.tlpQuery.Controls.Add(this.label3, 4, 0);
            this.tlpQuery.Controls.Add(this.cboCheckStatus, 5, 0);
            this.tlpQuery.Controls.Add(this.label4, 6, 0);
            this.tlpQuery.Controls.Add(this.cboPWStatus, 7, 0);
            this.tlpQuery.Controls.Add(this.label5, 8, 0);
            this.tlpQuery.Controls.Add(this.cboPWType, 9, 0);
            this.tlpQuery.Controls.Add(this.label6, 10, 0);
            this.tlpQuery.Controls.Add(this.cboRsz, 11, 0);
            this.tlpQuery.Controls.Add(this.label7, 12, 0);
            this.tlpQuery.Controls.Add(this.txtPal, 13, 0);
            this.tlpQuery.Controls.Add(this.label8, 14, 0);
            this.tlpQuery.Controls.Add(this.txtInv, 15, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1200, 32);
            this.tlpQuery.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "开始";
            // 
            // dtp1
            // 
            this.dtp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "min_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp1.Name = "dtp1";
            this.dtp1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "结束";
            // 
            // dtp2
            // 
            this.dtp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "max_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtp2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp2.Name = "dtp2";
            this.dtp2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "验收状态";
            // 
            // cboCheckStatus
            // 
            this.cboCheckStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCheckStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "check_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheckStatus.Name = "cboCheckStatus";
            this.cboCheckStatus.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "上架状态";
            // 
            // cboPWStatus
            // 
            this.cboPWStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPWStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "pw_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPWStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPWStatus.Name = "cboPWStatus";
            this.cboPWStatus.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "类型";
            // 
            // cboPWType
            // 
            this.cboPWType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPWType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "pw_type_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPWType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPWType.Name = "cboPWType";
            this.cboPWType.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "作业区";
            // 
            // cboRsz
            // 
            this.cboRsz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRsz.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "rsz_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboRsz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRsz.Name = "cboRsz";
            this.cboRsz.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "托盘";
            // 
            // txtPal
            // 
            this.txtPal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "pal_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPal.Name = "txtPal";
            this.txtPal.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "商品";
            // 
            // txtInv
            // 
            this.txtInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "inv", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInv.Name = "txtInv";
            this.txtInv.TabIndex = 15;
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(1200, 32);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.BindingSource bsItems;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCheckStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPWStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboPWType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboRsz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInv;
    }
}
