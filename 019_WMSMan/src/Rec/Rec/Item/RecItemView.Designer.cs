namespace WMS.Man.Rec.Rec.Item
{
    partial class RecItemView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.bsItemEdit = new System.Windows.Forms.BindingSource(this.components);
            this.bsItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecItems = new System.Windows.Forms.BindingSource(this.components);
            this.errItem = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblOrder = new System.Windows.Forms.Label();
            this.tlpEdit = new System.Windows.Forms.TableLayoutPanel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvRecItems = new System.Windows.Forms.DataGridView();
            this.lblInvKey = new System.Windows.Forms.Label();
            this.txtInvKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInvName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSpec = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblRecQty = new System.Windows.Forms.Label();
            this.txtRecQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBatCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProdTx = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtExprTx = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblAmt = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtManu = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOrigin = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtUdi = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSbatCode = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClone = new System.Windows.Forms.Button();
            this.btnFcl = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecItems)).BeginInit();
            this.tlpEdit.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsItemEdit
            // 
            this.bsItemEdit.DataSource = typeof(WMS.Man.Rec.RecItemEdit);
            // 
            // bsItem
            // 
            this.bsItem.DataSource = typeof(Smart.Data.WMS.RecRecItem);
            // 
            // bsRecItems
            // 
            this.bsRecItems.AllowNew = false;
            this.bsRecItems.DataSource = typeof(Smart.Data.WMS.RecRecItem);
            // 
            // errItem
            // 
            this.errItem.ContainerControl = this;
            this.errItem.DataSource = this.bsItemEdit;
            // 
            // lblOrder
            // 
            this.lblOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrder.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(760, 28);
            this.lblOrder.TabIndex = 0;
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpEdit
            // 
            this.tlpEdit.ColumnCount = 4;
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEdit.Controls.Add(this.lblInvKey, 0, 0);
            this.tlpEdit.Controls.Add(this.txtInvKey, 1, 0);
            this.tlpEdit.Controls.Add(this.label1, 2, 0);
            this.tlpEdit.Controls.Add(this.lblInvName, 3, 0);
            this.tlpEdit.Controls.Add(this.label2, 0, 1);
            this.tlpEdit.Controls.Add(this.lblSpec, 1, 1);
            this.tlpEdit.Controls.Add(this.label3, 2, 1);
            this.tlpEdit.Controls.Add(this.lblUnit, 3, 1);
            this.tlpEdit.Controls.Add(this.label4, 0, 2);
            this.tlpEdit.Controls.Add(this.lblQty, 1, 2);
            this.tlpEdit.Controls.Add(this.label5, 2, 2);
            this.tlpEdit.Controls.Add(this.lblLeft, 3, 2);
            this.tlpEdit.Controls.Add(this.lblRecQty, 0, 3);
            this.tlpEdit.Controls.Add(this.txtRecQty, 1, 3);
            this.tlpEdit.Controls.Add(this.label6, 2, 3);
            this.tlpEdit.Controls.Add(this.txtPrice, 3, 3);
            this.tlpEdit.Controls.Add(this.label7, 0, 4);
            this.tlpEdit.Controls.Add(this.txtBatCode, 1, 4);
            this.tlpEdit.Controls.Add(this.label8, 2, 4);
            this.tlpEdit.Controls.Add(this.txtProdTx, 3, 4);
            this.tlpEdit.Controls.Add(this.label9, 0, 5);
            this.tlpEdit.Controls.Add(this.txtExprTx, 1, 5);
            this.tlpEdit.Controls.Add(this.label10, 2, 5);
            this.tlpEdit.Controls.Add(this.lblAmt, 3, 5);
            this.tlpEdit.Controls.Add(this.label11, 0, 6);
            this.tlpEdit.Controls.Add(this.txtManu, 1, 6);
            this.tlpEdit.Controls.Add(this.label12, 2, 6);
            this.tlpEdit.Controls.Add(this.txtOrigin, 3, 6);
            this.tlpEdit.Controls.Add(this.label13, 0, 7);
            this.tlpEdit.Controls.Add(this.txtUdi, 1, 7);
            this.tlpEdit.Controls.Add(this.label14, 2, 7);
            this.tlpEdit.Controls.Add(this.txtSbatCode, 3, 7);
            this.tlpEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEdit.Name = "tlpEdit";
            this.tlpEdit.RowCount = 8;
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpEdit.Size = new System.Drawing.Size(760, 224);
            this.tlpEdit.TabIndex = 1;
            // 
            // lblInvKey
            // 
            this.lblInvKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvKey.AutoSize = true;
            this.lblInvKey.Name = "lblInvKey";
            this.lblInvKey.Text = "商品";
            // 
            // txtInvKey
            // 
            this.txtInvKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "inv_key", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtInvKey.TabIndex = 0;
            this.txtInvKey.Name = "txtInvKey";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "品名";
            // 
            // lblInvName
            // 
            this.lblInvName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInvName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "inv_name", true));
            this.lblInvName.Name = "lblInvName";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "规格";
            // 
            // lblSpec
            // 
            this.lblSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "inv_spec", true));
            this.lblSpec.Name = "lblSpec";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "单位";
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "inv_unit_name", true));
            this.lblUnit.Name = "lblUnit";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "订货数";
            // 
            // lblQty
            // 
            this.lblQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "qty", true));
            this.lblQty.Name = "lblQty";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "未收数";
            // 
            // lblLeft
            // 
            this.lblLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeft.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItem, "left_rec_qty", true));
            this.lblLeft.Name = "lblLeft";
            // 
            // lblRecQty
            // 
            this.lblRecQty.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecQty.AutoSize = true;
            this.lblRecQty.Name = "lblRecQty";
            this.lblRecQty.Text = "来货数量";
            // 
            // txtRecQty
            // 
            this.txtRecQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "rec_qty", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtRecQty.TabIndex = 1;
            this.txtRecQty.Name = "txtRecQty";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "价格";
            // 
            // txtPrice
            // 
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "price", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Name = "txtPrice";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "批号";
            // 
            // txtBatCode
            // 
            this.txtBatCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBatCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "bat_code", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtBatCode.TabIndex = 3;
            this.txtBatCode.Name = "txtBatCode";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "生产日期";
            // 
            // txtProdTx
            // 
            this.txtProdTx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProdTx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "prod_tx", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtProdTx.TabIndex = 4;
            this.txtProdTx.Name = "txtProdTx";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "有效期至";
            // 
            // txtExprTx
            // 
            this.txtExprTx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExprTx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "expr_tx", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtExprTx.TabIndex = 5;
            this.txtExprTx.Name = "txtExprTx";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "金额";
            // 
            // lblAmt
            // 
            this.lblAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "rec_amt", true));
            this.lblAmt.Name = "lblAmt";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "生产企业";
            // 
            // txtManu
            // 
            this.txtManu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "manu_tx", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtManu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtManu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtManu.TabIndex = 6;
            this.txtManu.Name = "txtManu";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "产地";
            // 
            // txtOrigin
            // 
            this.txtOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrigin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "origin_tx", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtOrigin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtOrigin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtOrigin.TabIndex = 7;
            this.txtOrigin.Name = "txtOrigin";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "UDI";
            // 
            // txtUdi
            // 
            this.txtUdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUdi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "uid", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtUdi.TabIndex = 8;
            this.txtUdi.Name = "txtUdi";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "DI";
            // 
            // txtSbatCode
            // 
            this.txtSbatCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSbatCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsItemEdit, "sbat_code", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtSbatCode.TabIndex = 9;
            this.txtSbatCode.Name = "txtSbatCode";
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnClone);
            this.flpButtons.Controls.Add(this.btnFcl);
            this.flpButtons.Controls.Add(this.btnEnd);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(760, 32);
            this.flpButtons.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClone
            // 
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(80, 26);
            this.btnClone.TabIndex = 11;
            this.btnClone.Text = "复制";
            this.btnClone.UseVisualStyleBackColor = true;
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // btnFcl
            // 
            this.btnFcl.Name = "btnFcl";
            this.btnFcl.Size = new System.Drawing.Size(80, 26);
            this.btnFcl.TabIndex = 12;
            this.btnFcl.Text = "件/数";
            this.btnFcl.UseVisualStyleBackColor = true;
            this.btnFcl.Click += new System.EventHandler(this.btnFcl_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(80, 26);
            this.btnEnd.TabIndex = 13;
            this.btnEnd.Text = "结束收货";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvRecItems
            // 
            this.dgvRecItems.AllowUserToAddRows = false;
            this.dgvRecItems.AllowUserToDeleteRows = false;
            this.dgvRecItems.DataSource = this.bsRecItems;
            this.dgvRecItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecItems.Name = "dgvRecItems";
            this.dgvRecItems.ReadOnly = true;
            this.dgvRecItems.RowHeadersWidth = 20;
            this.dgvRecItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecItems.TabIndex = 15;
            this.dgvRecItems.TabStop = false;
            // 
            // RecItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dgvRecItems);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.tlpEdit);
            this.Controls.Add(this.lblOrder);
            this.Name = "RecItemView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收货登记";
            ((System.ComponentModel.ISupportInitialize)(this.bsItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecItems)).EndInit();
            this.tlpEdit.ResumeLayout(false);
            this.tlpEdit.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsItemEdit;
        private System.Windows.Forms.BindingSource bsItem;
        private System.Windows.Forms.BindingSource bsRecItems;
        private System.Windows.Forms.ErrorProvider errItem;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.TableLayoutPanel tlpEdit;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.DataGridView dgvRecItems;
        private System.Windows.Forms.Label lblInvKey;
        private System.Windows.Forms.TextBox txtInvKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInvName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSpec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label lblRecQty;
        private System.Windows.Forms.TextBox txtRecQty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBatCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtProdTx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtExprTx;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblAmt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtManu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtOrigin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtUdi;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSbatCode;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClone;
        private System.Windows.Forms.Button btnFcl;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnClose;
    }
}
