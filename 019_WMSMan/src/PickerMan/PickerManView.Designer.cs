namespace WMS.Man.PickerMan
{
    partial class PickerManView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbUpdate;
        private System.Windows.Forms.ToolStripButton tsbValidate;
        private System.Windows.Forms.ToolStripButton tsbMode;
        private Calmerio.Win.ActiveDataGridView gridPicker;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdNo;
        private System.Windows.Forms.BindingSource bsPicker;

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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbValidate = new System.Windows.Forms.ToolStripButton();
            this.tsbMode = new System.Windows.Forms.ToolStripButton();
            this.gridPicker = new Calmerio.Win.ActiveDataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPicker = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicker)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbAddNew,
            this.tsbDelete,
            this.tsbUpdate,
            this.tsbValidate,
            this.tsbMode});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(640, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Text = "新增";
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "删除";
            // 
            // tsbUpdate
            // 
            this.tsbUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbUpdate.Name = "tsbUpdate";
            this.tsbUpdate.Text = "更新指纹|手环";
            // 
            // tsbValidate
            // 
            this.tsbValidate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbValidate.Name = "tsbValidate";
            this.tsbValidate.Text = "校验指纹|手环";
            // 
            // tsbMode
            // 
            this.tsbMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMode.Name = "tsbMode";
            this.tsbMode.Text = "指纹模式";
            // 
            // gridPicker
            // 
            this.gridPicker.AllowUserToAddRows = false;
            this.gridPicker.AllowUserToDeleteRows = false;
            this.gridPicker.AutoGenerateColumns = false;
            this.gridPicker.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colIdNo});
            this.gridPicker.DataSource = this.bsPicker;
            this.gridPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPicker.MultiSelect = false;
            this.gridPicker.Name = "gridPicker";
            this.gridPicker.ReadOnly = true;
            this.gridPicker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPicker.TabIndex = 1;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "code";
            this.colCode.HeaderText = "工号";
            this.colCode.Name = "colCode";
            // 
            // colName
            // 
            this.colName.DataPropertyName = "name";
            this.colName.HeaderText = "姓名";
            this.colName.Name = "colName";
            // 
            // colIdNo
            // 
            this.colIdNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIdNo.DataPropertyName = "id_no";
            this.colIdNo.HeaderText = "手环号";
            this.colIdNo.Name = "colIdNo";
            // 
            // bsPicker
            // 
            this.bsPicker.DataSource = typeof(Smart.Data.WMS.Picker);
            // 
            // PickerManView
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridPicker);
            this.Controls.Add(this.toolStrip);
            this.Name = "PickerManView";
            this.TabText = "拣货员";
            this.Text = "拣货员";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
