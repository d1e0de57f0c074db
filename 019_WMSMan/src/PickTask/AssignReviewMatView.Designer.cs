namespace WMS.Man.PickTask
{
    partial class AssignReviewMatView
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
            this.dgvTasks = new System.Windows.Forms.DataGridView();
            this.colTaskDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackSeatCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvgDetailCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOverlapRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsVIP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRmLCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTasks = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvBills = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPartner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetailCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOverlapCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsBills = new System.Windows.Forms.BindingSource(this.components);
            this.dgvMats = new Calmerio.Win.ActiveDataGridView();
            this.colMatCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeatLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxSplit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTagInstalled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colItemWorking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsReviewMat = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btClose = new System.Windows.Forms.Button();
            this.btPost = new System.Windows.Forms.Button();
            this.btAuto = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewMat)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvTasks);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(884, 521);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvTasks
            // 
            this.dgvTasks.AllowUserToAddRows = false;
            this.dgvTasks.AllowUserToDeleteRows = false;
            this.dgvTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTaskDesc,
            this.colBillCount,
            this.colPackSeatCount,
            this.colAvgDetailCount,
            this.colOverlapRate,
            this.colIsVIP,
            this.colRmLCode});
            this.dgvTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTasks.Name = "dgvTasks";
            this.dgvTasks.ReadOnly = true;
            this.dgvTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTasks.TabIndex = 0;
            // 
            // colTaskDesc
            // 
            this.colTaskDesc.DataPropertyName = "task_desc";
            this.colTaskDesc.HeaderText = "任务";
            this.colTaskDesc.Name = "colTaskDesc";
            this.colTaskDesc.Width = 200;
            // 
            // colBillCount
            // 
            this.colBillCount.DataPropertyName = "BillCount";
            this.colBillCount.HeaderText = "单数";
            this.colBillCount.Name = "colBillCount";
            this.colBillCount.Width = 60;
            // 
            // colPackSeatCount
            // 
            this.colPackSeatCount.DataPropertyName = "PackSeatCount";
            this.colPackSeatCount.HeaderText = "分拨位";
            this.colPackSeatCount.Name = "colPackSeatCount";
            this.colPackSeatCount.Width = 60;
            // 
            // colAvgDetailCount
            // 
            this.colAvgDetailCount.DataPropertyName = "AvgDetailCount";
            this.colAvgDetailCount.DefaultCellStyle.Format = "N1";
            this.colAvgDetailCount.HeaderText = "平均条目";
            this.colAvgDetailCount.Name = "colAvgDetailCount";
            this.colAvgDetailCount.Width = 70;
            // 
            // colOverlapRate
            // 
            this.colOverlapRate.DataPropertyName = "OverlapRate";
            this.colOverlapRate.DefaultCellStyle.Format = "N1";
            this.colOverlapRate.HeaderText = "重叠率%";
            this.colOverlapRate.Name = "colOverlapRate";
            this.colOverlapRate.Width = 70;
            // 
            // colIsVIP
            // 
            this.colIsVIP.DataPropertyName = "IsVIP";
            this.colIsVIP.HeaderText = "优先";
            this.colIsVIP.Name = "colIsVIP";
            this.colIsVIP.Width = 40;
            // 
            // colRmLCode
            // 
            this.colRmLCode.DataPropertyName = "RmLCode";
            this.colRmLCode.HeaderText = "复核台";
            this.colRmLCode.Name = "colRmLCode";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgvBills);
            this.splitContainer2.Panel2.Controls.Add(this.dgvMats);
            this.splitContainer2.Size = new System.Drawing.Size(884, 297);
            this.splitContainer2.SplitterDistance = 420;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvBills
            // 
            this.dgvBills.AllowUserToAddRows = false;
            this.dgvBills.AllowUserToDeleteRows = false;
            this.dgvBills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colPartner,
            this.colDetailCount,
            this.colOverlapCount});
            this.dgvBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBills.Name = "dgvBills";
            this.dgvBills.ReadOnly = true;
            this.dgvBills.TabIndex = 0;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "code";
            this.colCode.HeaderText = "单号";
            this.colCode.Name = "colCode";
            // 
            // colPartner
            // 
            this.colPartner.DataPropertyName = "partner_name";
            this.colPartner.HeaderText = "客户";
            this.colPartner.Name = "colPartner";
            this.colPartner.Width = 140;
            // 
            // colDetailCount
            // 
            this.colDetailCount.DataPropertyName = "detail_count";
            this.colDetailCount.HeaderText = "条目";
            this.colDetailCount.Name = "colDetailCount";
            this.colDetailCount.Width = 50;
            // 
            // colOverlapCount
            // 
            this.colOverlapCount.DataPropertyName = "overlap_count";
            this.colOverlapCount.HeaderText = "重叠";
            this.colOverlapCount.Name = "colOverlapCount";
            this.colOverlapCount.Width = 50;
            // 
            // dgvMats
            // 
            this.dgvMats.AllowUserToAddRows = false;
            this.dgvMats.AllowUserToDeleteRows = false;
            this.dgvMats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMatCode,
            this.colSeatLeft,
            this.colMaxSplit,
            this.colTagInstalled,
            this.colItemWorking});
            this.dgvMats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMats.Name = "dgvMats";
            this.dgvMats.ReadOnly = true;
            this.dgvMats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMats.TabIndex = 0;
            // 
            // colMatCode
            // 
            this.colMatCode.DataPropertyName = "code";
            this.colMatCode.HeaderText = "复核台";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.Width = 80;
            // 
            // colSeatLeft
            // 
            this.colSeatLeft.DataPropertyName = "review_seat_count_left";
            this.colSeatLeft.HeaderText = "空闲复核位";
            this.colSeatLeft.Name = "colSeatLeft";
            this.colSeatLeft.Width = 80;
            // 
            // colMaxSplit
            // 
            this.colMaxSplit.DataPropertyName = "max_split_count";
            this.colMaxSplit.HeaderText = "最大分拨位";
            this.colMaxSplit.Name = "colMaxSplit";
            this.colMaxSplit.Width = 80;
            // 
            // colTagInstalled
            // 
            this.colTagInstalled.DataPropertyName = "is_tag_installed";
            this.colTagInstalled.HeaderText = "复核标签";
            this.colTagInstalled.Name = "colTagInstalled";
            this.colTagInstalled.Width = 60;
            // 
            // colItemWorking
            // 
            this.colItemWorking.DataPropertyName = "item_count_working";
            this.colItemWorking.HeaderText = "待复核条目";
            this.colItemWorking.Name = "colItemWorking";
            this.colItemWorking.Width = 80;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Controls.Add(this.btPost);
            this.panel1.Controls.Add(this.btAuto);
            this.panel1.Controls.Add(this.btRemove);
            this.panel1.Controls.Add(this.btAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 40);
            this.panel1.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(90, 30);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "关闭";
            // 
            // btPost
            // 
            this.btPost.Name = "btPost";
            this.btPost.Size = new System.Drawing.Size(90, 30);
            this.btPost.TabIndex = 3;
            this.btPost.Text = "完成";
            // 
            // btAuto
            // 
            this.btAuto.Name = "btAuto";
            this.btAuto.Size = new System.Drawing.Size(90, 30);
            this.btAuto.TabIndex = 2;
            this.btAuto.Text = "自动分配";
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
            // AssignReviewMatView
            // 
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "AssignReviewMatView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分配复核台";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTasks)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewMat)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaskDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackSeatCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvgDetailCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverlapRate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsVIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRmLCode;
        private System.Windows.Forms.BindingSource bsTasks;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgvBills;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPartner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverlapCount;
        private System.Windows.Forms.BindingSource bsBills;
        private Calmerio.Win.ActiveDataGridView dgvMats;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeatLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxSplit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTagInstalled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemWorking;
        public System.Windows.Forms.BindingSource bsReviewMat;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btPost;
        private System.Windows.Forms.Button btAuto;
        private System.Windows.Forms.Button btRemove;
        private System.Windows.Forms.Button btAdd;
    }
}
