namespace Calmerio.Win
{
    partial class FrmSelectFunction
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lstFunctions;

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
            this.lstFunctions = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstFunctions
            // 
            this.lstFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFunctions.IntegralHeight = false;
            this.lstFunctions.Name = "lstFunctions";
            this.lstFunctions.TabIndex = 0;
            this.lstFunctions.DoubleClick += new System.EventHandler(this.lstFunctions_DoubleClick);
            this.lstFunctions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstFunctions_KeyDown);
            // 
            // FrmSelectFunction
            // 
            this.ClientSize = new System.Drawing.Size(300, 360);
            this.Controls.Add(this.lstFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectFunction";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择功能";
            this.ResumeLayout(false);
        }
    }
}
