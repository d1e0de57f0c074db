namespace Man.GSP.Maintain.Edit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsEdit = new System.Windows.Forms.BindingSource(this.components);
            this.bsMtd = new System.Windows.Forms.BindingSource(this.components);
            this.bsQcResult = new System.Windows.Forms.BindingSource(this.components);
            this.bsDeal = new System.Windows.Forms.BindingSource(this.components);
            this.tlpEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMtd = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbQcResult = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDeal = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProblem = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrecaution = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQcResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeal)).BeginInit();
            this.tlpEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsEdit
            // 
            this.bsEdit.DataSource = typeof(Man.GSP.Maintain.Edit.EditObject.MaintainEdit);
            // 
            // bsMtd
            // 
            this.bsMtd.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsQcResult
            // 
            this.bsQcResult.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // bsDeal
            // 
            this.bsDeal.DataSource = typeof(Smart.Data.WMS.Code);
            // 
            // tlpEdit
            // 
            this.tlpEdit.ColumnCount = 2;
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEdit.Controls.Add(this.label1, 0, 0);
            this.tlpEdit.Controls.Add(this.cbMtd, 1, 0);
            this.tlpEdit.Controls.Add(this.label2, 0, 1);
            this.tlpEdit.Controls.Add(this.cbQcResult, 1, 1);
            this.tlpEdit.Controls.Add(this.label3, 0, 2);
            this.tlpEdit.Controls.Add(this.cbDeal, 1, 2);
            this.tlpEdit.Controls.Add(this.label4, 0, 3);
            this.tlpEdit.Controls.Add(this.txtProblem, 1, 3);
            this.tlpEdit.Controls.Add(this.label5, 0, 4);
            this.tlpEdit.Controls.Add(this.txtPrecaution, 1, 4);
            this.tlpEdit.Controls.Add(this.label6, 0, 5);
            this.tlpEdit.Controls.Add(this.txtNote, 1, 5);
            this.tlpEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEdit.Name = "tlpEdit";
            this.tlpEdit.RowCount = 6;
            this.tlpEdit.Size = new System.Drawing.Size(320, 180);
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "养护方法";
            // 
            // cbMtd
            // 
            this.cbMtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMtd.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsEdit, "mtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbMtd.DataSource = this.bsMtd;
            this.cbMtd.DisplayMember = "value";
            this.cbMtd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMtd.Name = "cbMtd";
            this.cbMtd.TabIndex = 0;
            this.cbMtd.ValueMember = "id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "质量状态";
            // 
            // cbQcResult
            // 
            this.cbQcResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbQcResult.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsEdit, "qc_result", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbQcResult.DataSource = this.bsQcResult;
            this.cbQcResult.DisplayMember = "value";
            this.cbQcResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQcResult.Name = "cbQcResult";
            this.cbQcResult.TabIndex = 1;
            this.cbQcResult.ValueMember = "id";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "处理情况";
            // 
            // cbDeal
            // 
            this.cbDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDeal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsEdit, "deal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDeal.DataSource = this.bsDeal;
            this.cbDeal.DisplayMember = "value";
            this.cbDeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeal.Name = "cbDeal";
            this.cbDeal.TabIndex = 2;
            this.cbDeal.ValueMember = "id";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "存在问题";
            // 
            // txtProblem
            // 
            this.txtProblem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProblem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsEdit, "problem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "预防措施";
            // 
            // txtPrecaution
            // 
            this.txtPrecaution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecaution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsEdit, "precaution", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrecaution.Name = "txtPrecaution";
            this.txtPrecaution.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "备注";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsEdit, "note", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNote.Name = "txtNote";
            this.txtNote.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditView
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 225);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tlpEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "养护";
            ((System.ComponentModel.ISupportInitialize)(this.bsEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMtd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQcResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeal)).EndInit();
            this.tlpEdit.ResumeLayout(false);
            this.tlpEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsEdit;
        private System.Windows.Forms.BindingSource bsMtd;
        private System.Windows.Forms.BindingSource bsQcResult;
        private System.Windows.Forms.BindingSource bsDeal;
        private System.Windows.Forms.TableLayoutPanel tlpEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMtd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbQcResult;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbDeal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProblem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPrecaution;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
