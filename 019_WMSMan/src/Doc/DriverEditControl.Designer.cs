namespace WMS.Man.Doc
{
    partial class DriverEditControl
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
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.tbCarrier = new System.Windows.Forms.TextBox();
            this.lblMaxBox = new System.Windows.Forms.Label();
            this.tbMaxBox = new System.Windows.Forms.TextBox();
            this.lblLines = new System.Windows.Forms.Label();
            this.tbLines = new System.Windows.Forms.TextBox();
            this.cbColdChain = new System.Windows.Forms.CheckBox();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.btnLines = new System.Windows.Forms.Button();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(Smart.Data.WMS.Driver);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "司机";
            // 
            // tbName
            // 
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbName.Location = new System.Drawing.Point(80, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(180, 21);
            this.tbName.TabIndex = 0;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(12, 43);
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = "电话";
            // 
            // tbTel
            // 
            this.tbTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbTel.Location = new System.Drawing.Point(80, 40);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(180, 21);
            this.tbTel.TabIndex = 1;
            // 
            // lblCarrier
            // 
            this.lblCarrier.AutoSize = true;
            this.lblCarrier.Location = new System.Drawing.Point(12, 71);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Text = "运输公司";
            // 
            // tbCarrier
            // 
            this.tbCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "carrier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCarrier.Location = new System.Drawing.Point(80, 68);
            this.tbCarrier.Name = "tbCarrier";
            this.tbCarrier.Size = new System.Drawing.Size(180, 21);
            this.tbCarrier.TabIndex = 2;
            // 
            // lblMaxBox
            // 
            this.lblMaxBox.AutoSize = true;
            this.lblMaxBox.Location = new System.Drawing.Point(12, 99);
            this.lblMaxBox.Name = "lblMaxBox";
            this.lblMaxBox.Text = "最大件数";
            // 
            // tbMaxBox
            // 
            this.tbMaxBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "max_box_count", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbMaxBox.Location = new System.Drawing.Point(80, 96);
            this.tbMaxBox.Name = "tbMaxBox";
            this.tbMaxBox.Size = new System.Drawing.Size(180, 21);
            this.tbMaxBox.TabIndex = 3;
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point(12, 127);
            this.lblLines.Name = "lblLines";
            this.lblLines.Text = "线路";
            // 
            // tbLines
            // 
            this.tbLines.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "line_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLines.Location = new System.Drawing.Point(80, 124);
            this.tbLines.Name = "tbLines";
            this.tbLines.ReadOnly = true;
            this.tbLines.Size = new System.Drawing.Size(150, 21);
            this.tbLines.TabIndex = 4;
            // 
            // cbColdChain
            // 
            this.cbColdChain.AutoSize = true;
            this.cbColdChain.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMain, "is_cold_chain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbColdChain.Location = new System.Drawing.Point(80, 152);
            this.cbColdChain.Name = "cbColdChain";
            this.cbColdChain.TabIndex = 5;
            this.cbColdChain.Text = "冷链";
            // 
            // cbEnabled
            // 
            this.cbEnabled.AutoSize = true;
            this.cbEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMain, "is_enabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbEnabled.Location = new System.Drawing.Point(80, 180);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.TabIndex = 6;
            this.cbEnabled.Text = "启用";
            // 
            // btnLines
            // 
            this.btnLines.Location = new System.Drawing.Point(234, 122);
            this.btnLines.Name = "btnLines";
            this.btnLines.Size = new System.Drawing.Size(26, 23);
            this.btnLines.TabIndex = 7;
            this.btnLines.Text = "…";
            this.btnLines.UseVisualStyleBackColor = true;
            this.btnLines.Click += new System.EventHandler(this.btnLines_Click);
            // 
            // DriverEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.tbTel);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.tbCarrier);
            this.Controls.Add(this.lblMaxBox);
            this.Controls.Add(this.tbMaxBox);
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.tbLines);
            this.Controls.Add(this.cbColdChain);
            this.Controls.Add(this.cbEnabled);
            this.Controls.Add(this.btnLines);
            this.Name = "DriverEditControl";
            this.Size = new System.Drawing.Size(280, 216);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.TextBox tbCarrier;
        private System.Windows.Forms.Label lblMaxBox;
        private System.Windows.Forms.TextBox tbMaxBox;
        private System.Windows.Forms.Label lblLines;
        private System.Windows.Forms.TextBox tbLines;
        private System.Windows.Forms.CheckBox cbColdChain;
        private System.Windows.Forms.CheckBox cbEnabled;
        private System.Windows.Forms.Button btnLines;
        private System.Windows.Forms.BindingSource bsMain;
    }
}
