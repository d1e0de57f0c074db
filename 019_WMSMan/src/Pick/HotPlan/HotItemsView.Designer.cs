namespace WMS.Man.Pick.HotPlan
{
    partial class HotItemsView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.splMain = new System.Windows.Forms.SplitContainer();
            this.splTasks = new System.Windows.Forms.SplitContainer();
            this.LinesView = new WMS.Man.Pick.HotPlan.PickOrderGroupByLineHotPlanView();
            this.PTasksView = new WMS.Man.Pick.HotPlan.PTasksView();
            this.RTasksView = new WMS.Man.Pick.HotPlan.RTasksView();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.Panel1.SuspendLayout();
            this.splMain.Panel2.SuspendLayout();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splTasks)).BeginInit();
            this.splTasks.Panel1.SuspendLayout();
            this.splTasks.Panel2.SuspendLayout();
            this.splTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.LinesView);
            this.splMain.Panel2.Controls.Add(this.splTasks);
            this.splMain.Size = new System.Drawing.Size(1000, 400);
            this.splMain.SplitterDistance = 380;
            this.splMain.TabIndex = 0;
            // 
            // splTasks
            // 
            this.splTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splTasks.Name = "splTasks";
            this.splTasks.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splTasks.Panel1.Controls.Add(this.PTasksView);
            this.splTasks.Panel2.Controls.Add(this.RTasksView);
            this.splTasks.Size = new System.Drawing.Size(616, 400);
            this.splTasks.SplitterDistance = 170;
            this.splTasks.TabIndex = 0;
            // 
            // LinesView
            // 
            this.LinesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinesView.Name = "LinesView";
            this.LinesView.TabIndex = 0;
            // 
            // PTasksView
            // 
            this.PTasksView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PTasksView.Name = "PTasksView";
            this.PTasksView.TabIndex = 0;
            // 
            // RTasksView
            // 
            this.RTasksView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTasksView.Name = "RTasksView";
            this.RTasksView.TabIndex = 0;
            // 
            // HotItemsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.Name = "HotItemsView";
            this.Size = new System.Drawing.Size(1000, 400);
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            this.splTasks.Panel1.ResumeLayout(false);
            this.splTasks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splTasks)).EndInit();
            this.splTasks.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splMain;
        private System.Windows.Forms.SplitContainer splTasks;
        public WMS.Man.Pick.HotPlan.PickOrderGroupByLineHotPlanView LinesView;
        public WMS.Man.Pick.HotPlan.PTasksView PTasksView;
        public WMS.Man.Pick.HotPlan.RTasksView RTasksView;
    }
}
