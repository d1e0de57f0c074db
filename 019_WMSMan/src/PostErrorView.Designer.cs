namespace WMS.Man
{
    partial class PostErrorView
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
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbRepost = new System.Windows.Forms.ToolStripButton();
            this.tsbHandled = new System.Windows.Forms.ToolStripButton();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bill_type_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_oname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_detail_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_error_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbRepost,
            this.tsbHandled});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1000, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbRepost
            // 
            this.tsbRepost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRepost.Name = "tsbRepost";
            this.tsbRepost.Text = "重新过账";
            this.tsbRepost.Click += new System.EventHandler(this.tsbRepost_Click);
            // 
            // tsbHandled
            // 
            this.tsbHandled.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHandled.Name = "tsbHandled";
            this.tsbHandled.Text = "已处理";
            this.tsbHandled.Click += new System.EventHandler(this.tsbHandled_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_code,
            this.col_bill_type_name,
            this.col_oname,
            this.col_partner_name,
            this.col_amt,
            this.col_detail_count,
            this.col_error_type,
            this.col_note,
            this.col_created_at});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 25);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 20;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1000, 575);
            this.dgvMain.TabIndex = 1;
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.PostErrorServicePostErrorItem);
            // 
            // col_code
            // 
            this.col_code.DataPropertyName = "code";
            this.col_code.HeaderText = "单号";
            this.col_code.Name = "col_code";
            this.col_code.ReadOnly = true;
            this.col_code.Width = 110;
            // 
            // col_bill_type_name
            // 
            this.col_bill_type_name.DataPropertyName = "bill_type_name";
            this.col_bill_type_name.HeaderText = "单据类型";
            this.col_bill_type_name.Name = "col_bill_type_name";
            this.col_bill_type_name.ReadOnly = true;
            this.col_bill_type_name.Width = 80;
            // 
            // col_oname
            // 
            this.col_oname.DataPropertyName = "oname";
            this.col_oname.HeaderText = "货主";
            this.col_oname.Name = "col_oname";
            this.col_oname.ReadOnly = true;
            this.col_oname.Width = 60;
            // 
            // col_partner_name
            // 
            this.col_partner_name.DataPropertyName = "partner_name";
            this.col_partner_name.HeaderText = "往来单位";
            this.col_partner_name.Name = "col_partner_name";
            this.col_partner_name.ReadOnly = true;
            this.col_partner_name.Width = 150;
            // 
            // col_amt
            // 
            this.col_amt.DataPropertyName = "amt";
            this.col_amt.HeaderText = "金额";
            this.col_amt.Name = "col_amt";
            this.col_amt.ReadOnly = true;
            this.col_amt.Width = 70;
            // 
            // col_detail_count
            // 
            this.col_detail_count.DataPropertyName = "detail_count";
            this.col_detail_count.HeaderText = "明细数";
            this.col_detail_count.Name = "col_detail_count";
            this.col_detail_count.ReadOnly = true;
            this.col_detail_count.Width = 50;
            // 
            // col_error_type
            // 
            this.col_error_type.DataPropertyName = "error_type";
            this.col_error_type.HeaderText = "错误类型";
            this.col_error_type.Name = "col_error_type";
            this.col_error_type.ReadOnly = true;
            this.col_error_type.Width = 80;
            // 
            // col_note
            // 
            this.col_note.DataPropertyName = "note";
            this.col_note.HeaderText = "错误信息";
            this.col_note.Name = "col_note";
            this.col_note.ReadOnly = true;
            this.col_note.Width = 250;
            // 
            // col_created_at
            // 
            this.col_created_at.DataPropertyName = "created_at";
            this.col_created_at.HeaderText = "时间";
            this.col_created_at.Name = "col_created_at";
            this.col_created_at.ReadOnly = true;
            this.col_created_at.Width = 120;
            // 
            // PostErrorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.tsMain);
            this.Name = "PostErrorView";
            this.TabText = "过账错误";
            this.Text = "过账错误";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PostErrorView_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbRepost;
        private System.Windows.Forms.ToolStripButton tsbHandled;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bill_type_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_oname;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_partner_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_detail_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_error_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_created_at;
    }
}
