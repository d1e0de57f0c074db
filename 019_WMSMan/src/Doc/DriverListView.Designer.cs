namespace WMS.Man.Doc
{
    partial class DriverListView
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
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tslKey = new System.Windows.Forms.ToolStripLabel();
            this.tbKey = new System.Windows.Forms.ToolStripTextBox();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLines = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColdChain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslKey,
            this.tbKey,
            this.tsbRefresh,
            this.tsbEdit});
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(800, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tslKey
            // 
            this.tslKey.Name = "tslKey";
            this.tslKey.Text = "司机/电话/线路";
            // 
            // tbKey
            // 
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(120, 25);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "查询";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colTel,
            this.colCarrier,
            this.colLines,
            this.colMaxBox,
            this.colColdChain,
            this.colEnabled});
            this.dgvMain.DataSource = this.bsMain;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersWidth = 20;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.TabIndex = 1;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "name";
            this.colName.HeaderText = "司机";
            this.colName.Name = "colName";
            this.colName.Width = 80;
            // 
            // colTel
            // 
            this.colTel.DataPropertyName = "tel";
            this.colTel.HeaderText = "电话";
            this.colTel.Name = "colTel";
            this.colTel.Width = 100;
            // 
            // colCarrier
            // 
            this.colCarrier.DataPropertyName = "carrier";
            this.colCarrier.HeaderText = "运输公司";
            this.colCarrier.Name = "colCarrier";
            this.colCarrier.Width = 100;
            // 
            // colLines
            // 
            this.colLines.DataPropertyName = "line_name";
            this.colLines.HeaderText = "线路";
            this.colLines.Name = "colLines";
            this.colLines.Width = 160;
            // 
            // colMaxBox
            // 
            this.colMaxBox.DataPropertyName = "max_box_count";
            this.colMaxBox.HeaderText = "最大件数";
            this.colMaxBox.Name = "colMaxBox";
            this.colMaxBox.Width = 70;
            // 
            // colColdChain
            // 
            this.colColdChain.DataPropertyName = "is_cold_chain";
            this.colColdChain.HeaderText = "冷链";
            this.colColdChain.Name = "colColdChain";
            this.colColdChain.Width = 40;
            // 
            // colEnabled
            // 
            this.colEnabled.DataPropertyName = "is_enabled";
            this.colEnabled.HeaderText = "启用";
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Width = 40;
            // 
            // DriverListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.tsMain);
            this.Name = "DriverListView";
            this.TabText = "司机";
            this.Text = "司机";
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel tslKey;
        private System.Windows.Forms.ToolStripTextBox tbKey;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarrier;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colColdChain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEnabled;
        private System.Windows.Forms.BindingSource bsMain;
    }
}
