namespace WMS.Man.PickTask
{
    partial class FCLPAView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvZones = new System.Windows.Forms.DataGridView();
            this.colZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZonePacks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZonePickor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsZones = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPickors = new System.Windows.Forms.DataGridView();
            this.colPickorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickorItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickorPacks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickorAItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickorAPacks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPickors = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btClose = new System.Windows.Forms.Button();
            this.btPost = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPickors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickors)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvZones);
            this.splitContainer1.Panel2.Controls.Add(this.dgvPickors);
            this.splitContainer1.Size = new System.Drawing.Size(684, 381);
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvZones
            // 
            this.dgvZones.AllowUserToAddRows = false;
            this.dgvZones.AllowUserToDeleteRows = false;
            this.dgvZones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZone,
            this.colZoneItems,
            this.colZonePacks,
            this.colZonePickor});
            this.dgvZones.DataSource = this.bsZones;
            this.dgvZones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZones.Name = "dgvZones";
            this.dgvZones.ReadOnly = true;
            this.dgvZones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZones.TabIndex = 0;
            // 
            // colZone
            // 
            this.colZone.DataPropertyName = "zone";
            this.colZone.HeaderText = "区域";
            this.colZone.Name = "colZone";
            this.colZone.Width = 80;
            // 
            // colZoneItems
            // 
            this.colZoneItems.DataPropertyName = "items_count";
            this.colZoneItems.HeaderText = "条目";
            this.colZoneItems.Name = "colZoneItems";
            this.colZoneItems.Width = 60;
            // 
            // colZonePacks
            // 
            this.colZonePacks.DataPropertyName = "pack_count";
            this.colZonePacks.HeaderText = "件数";
            this.colZonePacks.Name = "colZonePacks";
            this.colZonePacks.Width = 60;
            // 
            // colZonePickor
            // 
            this.colZonePickor.DataPropertyName = "pickor_name";
            this.colZonePickor.HeaderText = "拣货人";
            this.colZonePickor.Name = "colZonePickor";
            // 
            // dgvPickors
            // 
            this.dgvPickors.AllowUserToAddRows = false;
            this.dgvPickors.AllowUserToDeleteRows = false;
            this.dgvPickors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPickorName,
            this.colPickorItems,
            this.colPickorPacks,
            this.colPickorAItems,
            this.colPickorAPacks});
            this.dgvPickors.DataSource = this.bsPickors;
            this.dgvPickors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPickors.Name = "dgvPickors";
            this.dgvPickors.ReadOnly = true;
            this.dgvPickors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPickors.TabIndex = 0;
            // 
            // colPickorName
            // 
            this.colPickorName.DataPropertyName = "name";
            this.colPickorName.HeaderText = "拣货人";
            this.colPickorName.Name = "colPickorName";
            this.colPickorName.Width = 80;
            // 
            // colPickorItems
            // 
            this.colPickorItems.DataPropertyName = "items_count";
            this.colPickorItems.HeaderText = "在拣条目";
            this.colPickorItems.Name = "colPickorItems";
            this.colPickorItems.Width = 60;
            // 
            // colPickorPacks
            // 
            this.colPickorPacks.DataPropertyName = "pack_count";
            this.colPickorPacks.HeaderText = "在拣件数";
            this.colPickorPacks.Name = "colPickorPacks";
            this.colPickorPacks.Width = 60;
            // 
            // colPickorAItems
            // 
            this.colPickorAItems.DataPropertyName = "a_items_count";
            this.colPickorAItems.HeaderText = "本次条目";
            this.colPickorAItems.Name = "colPickorAItems";
            this.colPickorAItems.Width = 60;
            // 
            // colPickorAPacks
            // 
            this.colPickorAPacks.DataPropertyName = "a_pack_count";
            this.colPickorAPacks.HeaderText = "本次件数";
            this.colPickorAPacks.Name = "colPickorAPacks";
            this.colPickorAPacks.Width = 60;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Controls.Add(this.btPost);
            this.panel1.Controls.Add(this.btRemove);
            this.panel1.Controls.Add(this.btAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 40);
            this.panel1.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(90, 30);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "关闭";
            // 
            // btPost
            // 
            this.btPost.Name = "btPost";
            this.btPost.Size = new System.Drawing.Size(90, 30);
            this.btPost.TabIndex = 2;
            this.btPost.Text = "完成";
            // 
            // btRemove
            // 
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(90, 30);
            this.btRemove.TabIndex = 1;
            this.btRemove.Text = "取消";
            // 
            // btAdd
            // 
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(90, 30);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "分配";
            // 
            // FCLPAView
            // 
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(684, 421);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "FCLPAView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分配拣货人";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPickors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickors)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvZones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZonePacks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZonePickor;
        private System.Windows.Forms.BindingSource bsZones;
        private System.Windows.Forms.DataGridView dgvPickors;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickorItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickorPacks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickorAItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickorAPacks;
        private System.Windows.Forms.BindingSource bsPickors;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btPost;
        private System.Windows.Forms.Button btRemove;
        private System.Windows.Forms.Button btAdd;
    }
}
