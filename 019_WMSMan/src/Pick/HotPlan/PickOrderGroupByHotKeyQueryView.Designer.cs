namespace WMS.Man.Pick.HotPlan
{
    partial class PickOrderGroupByHotKeyQueryView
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
            this.bsVM = new System.Windows.Forms.BindingSource(this.components);
            this.bsQuery = new System.Windows.Forms.BindingSource(this.components);
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.queryTextBox1 = new WMS.Man.Control.QueryTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsVM
            // 
            this.bsVM.DataSource = typeof(WMS.Man.Pick.HotPlan.PickOrderGroupByHotKeyVM);
            // 
            // bsQuery
            // 
            this.bsQuery.DataMember = "Query";
            this.bsQuery.DataSource = this.bsVM;
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 14;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpQuery.Controls.Add(this.label2, 0, 0);
            this.tlpQuery.Controls.Add(this.queryTextBox1, 1, 0);
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Size = new System.Drawing.Size(1022, 30);
            this.tlpQuery.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "订单数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // queryTextBox1
            // 
            this.queryTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpQuery.SetColumnSpan(this.queryTextBox1, 13);
            this.queryTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuery, "min_order_count", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.queryTextBox1.Location = new System.Drawing.Point(60, 4);
            this.queryTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.queryTextBox1.Name = "queryTextBox1";
            this.queryTextBox1.Size = new System.Drawing.Size(962, 21);
            this.queryTextBox1.TabIndex = 18;
            // 
            // PickOrderGroupByHotKeyQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "PickOrderGroupByHotKeyQueryView";
            this.Size = new System.Drawing.Size(1022, 30);
            ((System.ComponentModel.ISupportInitialize)(this.bsVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuery)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsVM;
        private System.Windows.Forms.BindingSource bsQuery;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Label label2;
        private WMS.Man.Control.QueryTextBox queryTextBox1;

    }
}
