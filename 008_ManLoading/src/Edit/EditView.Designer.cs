namespace Man.Loading.Edit
{
    partial class EditView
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
            this.lblArrivedAt = new System.Windows.Forms.Label();
            this.dtpArrivedAt = new System.Windows.Forms.DateTimePicker();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.lblArrivedTmp = new System.Windows.Forms.Label();
            this.tbArrivedTmp = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.LoadingTask);
            // 
            // lblArrivedAt
            // 
            this.lblArrivedAt.AutoSize = true;
            this.lblArrivedAt.Location = new System.Drawing.Point(12, 18);
            this.lblArrivedAt.Name = "lblArrivedAt";
            this.lblArrivedAt.Text = "到达时间";
            // 
            // dtpArrivedAt
            // 
            this.dtpArrivedAt.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpArrivedAt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "arrived_at", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpArrivedAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArrivedAt.Location = new System.Drawing.Point(80, 14);
            this.dtpArrivedAt.Name = "dtpArrivedAt";
            this.dtpArrivedAt.Size = new System.Drawing.Size(150, 21);
            this.dtpArrivedAt.TabIndex = 0;
            // 
            // lblArrivedTmp
            // 
            this.lblArrivedTmp.AutoSize = true;
            this.lblArrivedTmp.Location = new System.Drawing.Point(12, 48);
            this.lblArrivedTmp.Name = "lblArrivedTmp";
            this.lblArrivedTmp.Text = "到达温度";
            // 
            // tbArrivedTmp
            // 
            this.tbArrivedTmp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "arrived_tmp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbArrivedTmp.Location = new System.Drawing.Point(80, 44);
            this.tbArrivedTmp.Name = "tbArrivedTmp";
            this.tbArrivedTmp.Size = new System.Drawing.Size(150, 21);
            this.tbArrivedTmp.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(74, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // EditView
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 118);
            this.Controls.Add(this.lblArrivedAt);
            this.Controls.Add(this.dtpArrivedAt);
            this.Controls.Add(this.lblArrivedTmp);
            this.Controls.Add(this.tbArrivedTmp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "录入到达情况";
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblArrivedAt;
        private System.Windows.Forms.DateTimePicker dtpArrivedAt;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.Label lblArrivedTmp;
        private System.Windows.Forms.TextBox tbArrivedTmp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
