namespace FDACodeTools.View
{
    partial class FDAEditView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.BindingSource bsDrug;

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
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.bsDrug = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDrug
            // 
            this.lblDrug.Location = new System.Drawing.Point(12, 12);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(300, 90);
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDrug, "qty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQty.Location = new System.Drawing.Point(12, 106);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(120, 21);
            this.txtQty.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(144, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(232, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // bsDrug
            // 
            this.bsDrug.DataSource = typeof(Smart.Data.WMS.FDADrug);
            // 
            // FDAEditView
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 180);
            this.Controls.Add(this.lblDrug);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDAEditView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "监管码装量";
            this.VisibleChanged += new System.EventHandler(this.FDAEditView_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDAEditView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsDrug)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
