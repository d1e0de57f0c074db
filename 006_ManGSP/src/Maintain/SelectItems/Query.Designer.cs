namespace Man.GSP.Maintain.SelectItems
{
    partial class Query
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.bsOwners = new System.Windows.Forms.BindingSource(this.components);
            this.bsMaintainType = new System.Windows.Forms.BindingSource(this.components);
            this.bsBlockedType = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbOwner = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMaintainType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbBlockedType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInvKey = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSeat = new System.Windows.Forms.TextBox();
            this.chkCM = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOwners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaintainType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBlockedType)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataSource = typeof(Smart.Data.WMS.StockItemQuery);
            // 
            // bsOwners
            // 
            this.bsOwners.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsMaintainType
            // 
            this.bsMaintainType.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsBlockedType
            // 
            this.bsBlockedType.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 13;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpQuery.Controls.Add(this.label1, 0, 0);
            this.tlpQuery.Controls.Add(this.cbOwner, 1, 0);
            this.tlpQuery.Controls.Add(this.label2, 2, 0);
            this.tlpQuery.Controls.Add(this.cbMaintainType, 3, 0);
            this.tlpQuery.Controls.Add(this.label3, 4, 0);
            this.tlpQuery.Controls.Add(this.txtDays, 5, 0);
            this.tlpQuery.Controls.Add(this.label4, 6, 0);
            this.tlpQuery.Controls.Add(this.cbBlockedType, 7, 0);
            this.tlpQuery.Controls.Add(this.label5, 8, 0);
            this.tlpQuery.Controls.Add(this.txtInvKey, 9, 0);
            this.tlpQuery.Controls.Add(this.label6, 10, 0);
            this.tlpQuery.Controls.Add(this.txtSeat, 11, 0);
            this.tlpQuery.Controls.Add(this.chkCM, 12, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1022, 30);
            this.tlpQuery.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "货主";
            // 
            // cbOwner
            // 
            this.cbOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOwner.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "oid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbOwner.DataSource = this.bsOwners;
            this.cbOwner.DisplayMember = "value";
            this.cbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.TabIndex = 1;
            this.cbOwner.ValueMember = "id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "类型";
            // 
            // cbMaintainType
            // 
            this.cbMaintainType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMaintainType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "MaintainType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMaintainType.DataSource = this.bsMaintainType;
            this.cbMaintainType.DisplayMember = "value";
            this.cbMaintainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaintainType.Name = "cbMaintainType";
            this.cbMaintainType.TabIndex = 2;
            this.cbMaintainType.ValueMember = "id";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "天数";
            // 
            // txtDays
            // 
            this.txtDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "days", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDays.Name = "txtDays";
            this.txtDays.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "质量状态";
            // 
            // cbBlockedType
            // 
            this.cbBlockedType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBlockedType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "blocked_type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBlockedType.DataSource = this.bsBlockedType;
            this.cbBlockedType.DisplayMember = "value";
            this.cbBlockedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBlockedType.Name = "cbBlockedType";
            this.cbBlockedType.TabIndex = 4;
            this.cbBlockedType.ValueMember = "id";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "商品";
            // 
            // txtInvKey
            // 
            this.txtInvKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "inv_key", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInvKey.Name = "txtInvKey";
            this.txtInvKey.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "货位";
            // 
            // txtSeat
            // 
            this.txtSeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "seat_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSeat.Name = "txtSeat";
            this.txtSeat.TabIndex = 6;
            // 
            // chkCM
            // 
            this.chkCM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCM.AutoSize = true;
            this.chkCM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCM.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsQuery, "is_cm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCM.Name = "chkCM";
            this.chkCM.TabIndex = 7;
            this.chkCM.Text = "中药";
            this.chkCM.UseVisualStyleBackColor = true;
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(1022, 30);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOwners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaintainType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBlockedType)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.BindingSource bsOwners;
        private System.Windows.Forms.BindingSource bsMaintainType;
        private System.Windows.Forms.BindingSource bsBlockedType;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbOwner;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbMaintainType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbBlockedType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInvKey;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSeat;
        private System.Windows.Forms.CheckBox chkCM;
    }
}
