namespace WMS.Man.RoutePickerMan
{
    partial class RoutePickerManView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayout;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblUserRoute;
        private Calmerio.Win.ActiveDataGridView gridRoute;
        private Calmerio.Win.ActiveDataGridView gridPicker;
        private Calmerio.Win.ActiveDataGridView gridPickerRoute;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRouteCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPicker;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPickerRouteCode;
        private System.Windows.Forms.BindingSource bsRoute;
        private System.Windows.Forms.BindingSource bsPicker;
        private System.Windows.Forms.BindingSource bsPickerRoute;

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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblUserRoute = new System.Windows.Forms.Label();
            this.gridRoute = new Calmerio.Win.ActiveDataGridView();
            this.gridPicker = new Calmerio.Win.ActiveDataGridView();
            this.gridPickerRoute = new Calmerio.Win.ActiveDataGridView();
            this.colRouteCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPicker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickerRouteCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsRoute = new System.Windows.Forms.BindingSource(this.components);
            this.bsPicker = new System.Windows.Forms.BindingSource(this.components);
            this.bsPickerRoute = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip.SuspendLayout();
            this.tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPickerRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickerRoute)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbAddNew,
            this.tsbDelete});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(720, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Text = "新增";
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "删除";
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 3;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.tableLayout.Controls.Add(this.lblRoute, 0, 0);
            this.tableLayout.Controls.Add(this.lblUser, 1, 0);
            this.tableLayout.Controls.Add(this.lblUserRoute, 2, 0);
            this.tableLayout.Controls.Add(this.gridRoute, 0, 1);
            this.tableLayout.Controls.Add(this.gridPicker, 1, 1);
            this.tableLayout.Controls.Add(this.gridPickerRoute, 2, 1);
            this.tableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 2;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout.TabIndex = 1;
            // 
            // lblRoute
            // 
            this.lblRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Text = "巷道列表";
            this.lblRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUser
            // 
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser.Name = "lblUser";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserRoute
            // 
            this.lblUserRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserRoute.Name = "lblUserRoute";
            this.lblUserRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridRoute
            // 
            this.gridRoute.AllowUserToAddRows = false;
            this.gridRoute.AllowUserToDeleteRows = false;
            this.gridRoute.AutoGenerateColumns = false;
            this.gridRoute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRouteCode});
            this.gridRoute.DataSource = this.bsRoute;
            this.gridRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRoute.MultiSelect = false;
            this.gridRoute.Name = "gridRoute";
            this.gridRoute.ReadOnly = true;
            this.gridRoute.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRoute.TabIndex = 0;
            // 
            // gridPicker
            // 
            this.gridPicker.AllowUserToAddRows = false;
            this.gridPicker.AllowUserToDeleteRows = false;
            this.gridPicker.AutoGenerateColumns = false;
            this.gridPicker.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPicker});
            this.gridPicker.DataSource = this.bsPicker;
            this.gridPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPicker.MultiSelect = false;
            this.gridPicker.Name = "gridPicker";
            this.gridPicker.ReadOnly = true;
            this.gridPicker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPicker.TabIndex = 1;
            // 
            // gridPickerRoute
            // 
            this.gridPickerRoute.AllowUserToAddRows = false;
            this.gridPickerRoute.AllowUserToDeleteRows = false;
            this.gridPickerRoute.AutoGenerateColumns = false;
            this.gridPickerRoute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPickerRouteCode});
            this.gridPickerRoute.DataSource = this.bsPickerRoute;
            this.gridPickerRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPickerRoute.MultiSelect = false;
            this.gridPickerRoute.Name = "gridPickerRoute";
            this.gridPickerRoute.ReadOnly = true;
            this.gridPickerRoute.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPickerRoute.TabIndex = 2;
            // 
            // colRouteCode
            // 
            this.colRouteCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRouteCode.DataPropertyName = "route_code";
            this.colRouteCode.HeaderText = "巷道";
            this.colRouteCode.Name = "colRouteCode";
            // 
            // colPicker
            // 
            this.colPicker.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPicker.DataPropertyName = "picker";
            this.colPicker.HeaderText = "分拣员";
            this.colPicker.Name = "colPicker";
            // 
            // colPickerRouteCode
            // 
            this.colPickerRouteCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPickerRouteCode.DataPropertyName = "route_code";
            this.colPickerRouteCode.HeaderText = "巷道";
            this.colPickerRouteCode.Name = "colPickerRouteCode";
            // 
            // bsRoute
            // 
            this.bsRoute.DataSource = typeof(Smart.Data.WMS.Route);
            // 
            // bsPicker
            // 
            this.bsPicker.DataSource = typeof(Smart.Data.WMS.RoutePicker);
            // 
            // bsPickerRoute
            // 
            this.bsPickerRoute.DataSource = typeof(Smart.Data.WMS.Route);
            // 
            // RoutePickerManView
            // 
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.tableLayout);
            this.Controls.Add(this.toolStrip);
            this.Name = "RoutePickerManView";
            this.TabText = "巷道拣货员";
            this.Text = "巷道拣货员";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPickerRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickerRoute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
