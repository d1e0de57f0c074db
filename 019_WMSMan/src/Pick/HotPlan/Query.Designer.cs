namespace WMS.Man.Pick.HotPlan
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblOwner = new System.Windows.Forms.Label();
            this.cbOwner = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(8, 9);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Text = "货主";
            // 
            // cbOwner
            // 
            this.cbOwner.DisplayMember = "value";
            this.cbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOwner.Location = new System.Drawing.Point(44, 5);
            this.cbOwner.Name = "cbOwner";
            this.cbOwner.Size = new System.Drawing.Size(120, 20);
            this.cbOwner.TabIndex = 0;
            this.cbOwner.ValueMember = "id";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(176, 9);
            this.lblType.Name = "lblType";
            this.lblType.Text = "类型";
            // 
            // cbType
            // 
            this.cbType.DisplayMember = "value";
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(212, 5);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(100, 20);
            this.cbType.TabIndex = 1;
            this.cbType.ValueMember = "id";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(324, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "状态";
            // 
            // cbStatus
            // 
            this.cbStatus.DisplayMember = "value";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new System.Drawing.Point(360, 5);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(100, 20);
            this.cbStatus.TabIndex = 2;
            this.cbStatus.ValueMember = "id";
            // 
            // Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.cbOwner);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cbStatus);
            this.Name = "Query";
            this.Size = new System.Drawing.Size(600, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOwner;
        public System.Windows.Forms.ComboBox cbOwner;
        private System.Windows.Forms.Label lblType;
        public System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.ComboBox cbStatus;
    }
}
