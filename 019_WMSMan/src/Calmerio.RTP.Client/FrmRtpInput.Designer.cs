namespace Calmerio.RTP.Client
{
    partial class FrmRtpInput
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
            this.lbName = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.lbItems = new System.Windows.Forms.ListBox();
            this.lbQty = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbName.Location = new System.Drawing.Point(0, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(384, 30);
            this.lbName.TabIndex = 0;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKey
            // 
            this.tbKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbKey.Location = new System.Drawing.Point(0, 30);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(384, 21);
            this.tbKey.TabIndex = 1;
            this.tbKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKey_KeyDown);
            // 
            // lbItems
            // 
            this.lbItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbItems.ItemHeight = 12;
            this.lbItems.Location = new System.Drawing.Point(0, 51);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(384, 280);
            this.lbItems.TabIndex = 2;
            // 
            // lbQty
            // 
            this.lbQty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbQty.Location = new System.Drawing.Point(0, 331);
            this.lbQty.Name = "lbQty";
            this.lbQty.Size = new System.Drawing.Size(384, 30);
            this.lbQty.TabIndex = 3;
            // 
            // FrmRtpInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbQty);
            this.Name = "FrmRtpInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "录入追溯码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.ListBox lbItems;
        private System.Windows.Forms.Label lbQty;
    }
}
