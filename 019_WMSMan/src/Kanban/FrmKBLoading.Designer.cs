namespace WMS.Man.Kanban
{
    partial class FrmKBLoading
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.dgvLines = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDoing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLines = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(984, 60);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "装车装框看板";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTime
            // 
            this.lbTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbTime.Location = new System.Drawing.Point(0, 521);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(984, 40);
            this.lbTime.TabIndex = 2;
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvLines
            // 
            this.dgvLines.AllowUserToAddRows = false;
            this.dgvLines.AllowUserToDeleteRows = false;
            this.dgvLines.AutoGenerateColumns = false;
            this.dgvLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colTodo,
            this.colDoing,
            this.colDone,
            this.colDayCount});
            this.dgvLines.DataSource = this.bsLines;
            this.dgvLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLines.Location = new System.Drawing.Point(0, 60);
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.ReadOnly = true;
            this.dgvLines.RowHeadersVisible = false;
            this.dgvLines.RowTemplate.Height = 48;
            this.dgvLines.Size = new System.Drawing.Size(984, 461);
            this.dgvLines.TabIndex = 1;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "线路";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colTodo
            // 
            this.colTodo.DataPropertyName = "Todo";
            this.colTodo.HeaderText = "待装";
            this.colTodo.Name = "colTodo";
            this.colTodo.ReadOnly = true;
            // 
            // colDoing
            // 
            this.colDoing.DataPropertyName = "Doing";
            this.colDoing.HeaderText = "装车中";
            this.colDoing.Name = "colDoing";
            this.colDoing.ReadOnly = true;
            // 
            // colDone
            // 
            this.colDone.DataPropertyName = "Done";
            this.colDone.HeaderText = "已装";
            this.colDone.Name = "colDone";
            this.colDone.ReadOnly = true;
            // 
            // colDayCount
            // 
            this.colDayCount.DataPropertyName = "DayCount";
            this.colDayCount.HeaderText = "本日";
            this.colDayCount.Name = "colDayCount";
            this.colDayCount.ReadOnly = true;
            // 
            // bsLines
            // 
            this.bsLines.DataSource = typeof(Smart.Data.WMS.KanbanServiceKanban);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmKBLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvLines);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbTitle);
            this.Font = new System.Drawing.Font("SimSun", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKBLoading";
            this.Text = "装车装框看板";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.DataGridView dgvLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDoing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayCount;
        private System.Windows.Forms.BindingSource bsLines;
        private System.Windows.Forms.Timer timer1;
    }
}
