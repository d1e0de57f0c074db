namespace WMS.Man.ASRS
{
    partial class Query
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.bsTaskType = new System.Windows.Forms.BindingSource(this.components);
            this.bsStockDir = new System.Windows.Forms.BindingSource(this.components);
            this.bsCheckStatus = new System.Windows.Forms.BindingSource(this.components);
            this.bsSeekMode = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTaskType = new System.Windows.Forms.ComboBox();
            this.cbDir = new System.Windows.Forms.ComboBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.dtpMin = new System.Windows.Forms.DateTimePicker();
            this.dtpMax = new System.Windows.Forms.DateTimePicker();
            this.tbPal = new WMS.Man.Control.QueryTextBox();
            this.tbKey = new WMS.Man.Control.QueryTextBox();
            this.cbSeekMode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTaskType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCheckStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeekMode)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsQuery
            // 
            this.bsQuery.DataSource = typeof(WMS.ASRS.TaskQuery);
            // 
            // bsTaskType
            // 
            this.bsTaskType.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsStockDir
            // 
            this.bsStockDir.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsCheckStatus
            // 
            this.bsCheckStatus.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsSeekMode
            // 
            this.bsSeekMode.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 15;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpQuery.Controls.Add(this.label1, 0, 0);
            this.tlpQuery.Controls.Add(this.cbTaskType, 1, 0);
            this.tlpQuery.Controls.Add(this.label2, 2, 0);
            this.tlpQuery.Controls.Add(this.cbDir, 3, 0);
            this.tlpQuery.Controls.Add(this.label3, 4, 0);
            this.tlpQuery.Controls.Add(this.cbStatus, 5, 0);
            this.tlpQuery.Controls.Add(this.label4, 6, 0);
            this.tlpQuery.Controls.Add(this.dtpMin, 7, 0);
            this.tlpQuery.Controls.Add(this.label5, 8, 0);
            this.tlpQuery.Controls.Add(this.dtpMax, 9, 0);
            this.tlpQuery.Controls.Add(this.label6, 10, 0);
            this.tlpQuery.Controls.Add(this.tbPal, 11, 0);
            this.tlpQuery.Controls.Add(this.label7, 12, 0);
            this.tlpQuery.Controls.Add(this.tbKey, 13, 0);
            this.tlpQuery.Controls.Add(this.cbSeekMode, 14, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1000, 30);
            this.tlpQuery.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "类型";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "方向";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "状态";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "开始";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "结束";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "托盘";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "关键字";
            // 
            // cbTaskType
            // 
            this.cbTaskType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTaskType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "task_type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTaskType.DataSource = this.bsTaskType;
            this.cbTaskType.DisplayMember = "value";
            this.cbTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaskType.Margin = new System.Windows.Forms.Padding(0);
            this.cbTaskType.Name = "cbTaskType";
            this.cbTaskType.ValueMember = "id";
            // 
            // cbDir
            // 
            this.cbDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDir.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "dir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDir.DataSource = this.bsStockDir;
            this.cbDir.DisplayMember = "value";
            this.cbDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDir.Margin = new System.Windows.Forms.Padding(0);
            this.cbDir.Name = "cbDir";
            this.cbDir.ValueMember = "id";
            // 
            // cbStatus
            // 
            this.cbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "check_status_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbStatus.DataSource = this.bsCheckStatus;
            this.cbStatus.DisplayMember = "value";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.ValueMember = "id";
            // 
            // cbSeekMode
            // 
            this.cbSeekMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSeekMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsQuery, "seek_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSeekMode.DataSource = this.bsSeekMode;
            this.cbSeekMode.DisplayMember = "value";
            this.cbSeekMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeekMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbSeekMode.Name = "cbSeekMode";
            this.cbSeekMode.ValueMember = "id";
            // 
            // dtpMin
            // 
            this.dtpMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpMin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "min_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpMin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMin.Margin = new System.Windows.Forms.Padding(0);
            this.dtpMin.Name = "dtpMin";
            // 
            // dtpMax
            // 
            this.dtpMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQuery, "max_dt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpMax.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtpMax.Name = "dtpMax";
            // 
            // tbPal
            // 
            this.tbPal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "pal_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbPal.Margin = new System.Windows.Forms.Padding(0);
            this.tbPal.Name = "tbPal";
            // 
            // tbKey
            // 
            this.tbKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "key", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbKey.Margin = new System.Windows.Forms.Padding(0);
            this.tbKey.Name = "tbKey";
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(1000, 30);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTaskType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCheckStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeekMode)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.BindingSource bsTaskType;
        private System.Windows.Forms.BindingSource bsStockDir;
        private System.Windows.Forms.BindingSource bsCheckStatus;
        private System.Windows.Forms.BindingSource bsSeekMode;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbTaskType;
        private System.Windows.Forms.ComboBox cbDir;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.DateTimePicker dtpMin;
        private System.Windows.Forms.DateTimePicker dtpMax;
        private WMS.Man.Control.QueryTextBox tbPal;
        private WMS.Man.Control.QueryTextBox tbKey;
        private System.Windows.Forms.ComboBox cbSeekMode;
    }
}
