namespace WMS.Man.Pick.HotPlan.PTaskCreate
{
    partial class PTaskCreateView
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
            this.lblLine = new System.Windows.Forms.Label();
            this.lblReviewMat = new System.Windows.Forms.Label();
            this.cbReviewMat = new System.Windows.Forms.ComboBox();
            this.lblOrderCount = new System.Windows.Forms.Label();
            this.cbOrderCount = new System.Windows.Forms.ComboBox();
            this.lblSum = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(12, 12);
            this.lblLine.Name = "lblLine";
            // 
            // lblReviewMat
            // 
            this.lblReviewMat.AutoSize = true;
            this.lblReviewMat.Location = new System.Drawing.Point(12, 43);
            this.lblReviewMat.Name = "lblReviewMat";
            this.lblReviewMat.Text = "复核台";
            // 
            // cbReviewMat
            // 
            this.cbReviewMat.DisplayMember = "code";
            this.cbReviewMat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReviewMat.Location = new System.Drawing.Point(90, 40);
            this.cbReviewMat.Name = "cbReviewMat";
            this.cbReviewMat.Size = new System.Drawing.Size(180, 20);
            this.cbReviewMat.TabIndex = 0;
            this.cbReviewMat.ValueMember = "id";
            // 
            // lblOrderCount
            // 
            this.lblOrderCount.AutoSize = true;
            this.lblOrderCount.Location = new System.Drawing.Point(12, 73);
            this.lblOrderCount.Name = "lblOrderCount";
            this.lblOrderCount.Text = "最大订单数";
            // 
            // cbOrderCount
            // 
            this.cbOrderCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderCount.Location = new System.Drawing.Point(90, 70);
            this.cbOrderCount.Name = "cbOrderCount";
            this.cbOrderCount.Size = new System.Drawing.Size(180, 20);
            this.cbOrderCount.TabIndex = 1;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(12, 103);
            this.lblSum.Name = "lblSum";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(114, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // PTaskCreateView
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 165);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblReviewMat);
            this.Controls.Add(this.cbReviewMat);
            this.Controls.Add(this.lblOrderCount);
            this.Controls.Add(this.cbOrderCount);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PTaskCreateView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成波次";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblReviewMat;
        public System.Windows.Forms.ComboBox cbReviewMat;
        private System.Windows.Forms.Label lblOrderCount;
        public System.Windows.Forms.ComboBox cbOrderCount;
        private System.Windows.Forms.Label lblSum;
        public System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
