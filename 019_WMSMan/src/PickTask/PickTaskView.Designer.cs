using System;
using System.Windows.Forms;

namespace WMS.Man.PickTask
{
    using System.Linq;
    using Smart.Data.WMS;
    public partial class PickTaskView : BaseForm1, IPickTaskView
    {
        WindowsFormsToolkit.CommandManager.CommandManager commandManager;
        System.Windows.Forms.DateTimePicker _dtp;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.ToolStripButton btRefresh;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripButton btPick;
        System.Windows.Forms.TabControl tbmain;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TabPage tabPage2;
        Calmerio.Win.ActiveDataGridView dgvReviewMatLoad;
        System.Windows.Forms.ToolStripLabel toolStripLabel2;
        System.Windows.Forms.ToolStripTextBox tbfilter;

        System.Windows.Forms.ToolStripButton tbSelectAll;

        System.Windows.Forms.ToolStripButton tbAbort;

        System.Windows.Forms.ContextMenuStrip cMenu;
        System.Windows.Forms.ToolStripMenuItem miFilter;
        System.Windows.Forms.ToolStripMenuItem miSelect;
        System.Windows.Forms.ToolStripMenuItem miSelect5;
        System.Windows.Forms.ToolStripMenuItem miSelect10;
        System.Windows.Forms.ToolStripMenuItem miSelect50;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripMenuItem miSelectAll;
        System.Windows.Forms.ToolStripSeparator miSeparator;
        System.Windows.Forms.StatusStrip statusStrip1;
        System.Windows.Forms.ToolStripStatusLabel lbRowCount;
        System.Windows.Forms.ToolStripStatusLabel lbSelectedRowCount;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripDropDownButton btPickSum;
        Calmerio.Win.ActiveDataGridView dgBillView;
        System.Windows.Forms.ToolStripStatusLabel lbItemsCount;
        System.Windows.Forms.ToolStripStatusLabel lbSelectedItemsCount;
        System.Windows.Forms.SplitContainer splitContainer1;
        Calmerio.Win.ActiveDataGridView dgvPartner;
        System.Windows.Forms.Timer timer1;
        System.Windows.Forms.ToolStripComboBox RszList;
        System.Windows.Forms.ToolStripComboBox LineList;
        System.Windows.Forms.ToolStripLabel toolStripLabel4;
        System.Windows.Forms.ToolStripLabel toolStripLabel3;

        System.Windows.Forms.ToolStripButton tbPartAbort;
        System.Windows.Forms.TabPage tpErrors;
        System.Windows.Forms.ContextMenuStrip ErrorResetMenu;
        System.Windows.Forms.ToolStripMenuItem ResetPackSortMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        System.Windows.Forms.ToolStripMenuItem ResetPackSortAllMenuItem;
        Calmerio.Win.ActiveDataGridView dgErrors;
        System.Windows.Forms.TabPage tpPackSort;
        Calmerio.Win.ActiveDataGridView dgvPackSort;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        System.Windows.Forms.ContextMenuStrip PackSortResetMenu;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        System.Windows.Forms.ToolStripStatusLabel lbSumError;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        Calmerio.Win.ActiveDataGridView dgvReviewSeatLoad;
        System.Windows.Forms.ToolStripLabel tsTimeFilter;
        System.Windows.Forms.ToolStripLabel toolStripLabel5;
        System.Windows.Forms.ToolStripComboBox TypeList;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        Calmerio.Win.ActiveDataGridView dgvPackSortLog;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        System.Windows.Forms.DataGridViewTextBoxColumn created_by_name;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        System.Windows.Forms.ToolStripButton btAuto;
        System.Windows.Forms.TabPage tpLineFilter;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        Calmerio.Win.ActiveDataGridView activeDataGridView1;
        System.Windows.Forms.Label label3;
        public System.Windows.Forms.BindingSource bsPickLine;
        System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn isstoppickDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn pickstarthourDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn pickendhourDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn orderamtDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn ordercountDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn ordertimeminiDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn ordertimemaxDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn orderamtSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn itemcountSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn ordercountSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn ordertimemaxSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn pickstarthourSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn ordertimeminiSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn pickendhourSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn isstoppickSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.BindingSource bsBill;
        System.Windows.Forms.DataGridViewTextBoxColumn oname;
        System.Windows.Forms.DataGridViewCheckBoxColumn is_high_grade_sum;
        System.Windows.Forms.DataGridViewCheckBoxColumn is_spec;
        System.Windows.Forms.DataGridViewTextBoxColumn LineName;
        System.Windows.Forms.DataGridViewTextBoxColumn line_sort;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        System.Windows.Forms.DataGridViewTextBoxColumn partner_delivery_way;
        System.Windows.Forms.DataGridViewTextBoxColumn partner_contract_by;
        System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        System.Windows.Forms.DataGridViewTextBoxColumn sum_pack_count;
        System.Windows.Forms.DataGridViewTextBoxColumn size;
        System.Windows.Forms.DataGridViewTextBoxColumn weight;
        System.Windows.Forms.DataGridViewTextBoxColumn bill_count;
        System.Windows.Forms.DataGridViewTextBoxColumn sum_qty_sum;
        System.Windows.Forms.DataGridViewTextBoxColumn amt;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        System.Windows.Forms.DataGridViewTextBoxColumn ioname;
        System.Windows.Forms.DataGridViewTextBoxColumn partner_name;
        System.Windows.Forms.DataGridViewTextBoxColumn d_amt;
        System.Windows.Forms.DataGridViewTextBoxColumn delivery_way;
        System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        System.Windows.Forms.DataGridViewTextBoxColumn contract_by;
        System.Windows.Forms.DataGridViewTextBoxColumn bill_type_name;
        System.Windows.Forms.DataGridViewTextBoxColumn created_at;
        System.Windows.Forms.DataGridViewCheckBoxColumn IsError;
        System.Windows.Forms.DataGridViewTextBoxColumn sum_qty;
        System.Windows.Forms.DataGridViewTextBoxColumn pack_count;
        System.Windows.Forms.DataGridViewTextBoxColumn size_d;
        System.Windows.Forms.DataGridViewTextBoxColumn d_weight;
        System.Windows.Forms.DataGridViewTextBoxColumn LastError;
        System.Windows.Forms.DataGridViewCheckBoxColumn is_high_grade;
        System.Windows.Forms.DataGridViewTextBoxColumn code;
        System.Windows.Forms.DataGridViewTextBoxColumn detail_count;
        System.Windows.Forms.DataGridViewTextBoxColumn line_name;
        System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        System.Windows.Forms.BindingSource bsMatLoad;
        System.Windows.Forms.DataGridViewTextBoxColumn maxbillcountDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        System.Windows.Forms.DataGridViewTextBoxColumn fclcountpickedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn fclcountpickedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn isreadyDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn leftDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn fcl_count_working;
        System.Windows.Forms.DataGridViewTextBoxColumn box_count_working;
        System.Windows.Forms.DataGridViewTextBoxColumn box_count_picking;
        System.Windows.Forms.DataGridViewTextBoxColumn box_count_cached;
        System.Windows.Forms.DataGridViewTextBoxColumn box_cache_max;
        System.Windows.Forms.DataGridViewTextBoxColumn item_count_working;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountDataGridViewTextBoxColumn1;
        System.Windows.Forms.DataGridViewCheckBoxColumn isreviewtaginstalledDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn id;
        System.Windows.Forms.DataGridViewCheckBoxColumn is_free;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        System.Windows.Forms.DataGridViewTextBoxColumn rs_item_count_working;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountcheckedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn rs_item_count;
        System.Windows.Forms.DataGridViewTextBoxColumn fclcountworkingDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn fcl_count_checked;
        System.Windows.Forms.DataGridViewTextBoxColumn fclcountDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountDataGridViewTextBoxColumn2;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn boxcountSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountcheckedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn boxcountcheckedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountpickedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn boxcountpickedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn fclcountSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn fclcountcheckedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn fclcountcheckedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        System.Windows.Forms.DataGridViewCheckBoxColumn isfreeDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn isfreeSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn itemcountSpecifiedDataGridViewCheckBoxColumn1;
        System.Windows.Forms.DataGridViewCheckBoxColumn itemcountcheckedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountpickedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn itemcountpickedSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn matidDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewCheckBoxColumn matidSpecifiedDataGridViewCheckBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountcachedDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountpickingDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn boxcountworkingDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn itemcountworkingDataGridViewTextBoxColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn error_oname;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripComboBox OwnerList;
        public System.Windows.Forms.BindingSource bsPartner;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        System.Windows.Forms.TextBox textBox1;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.BindingSource bsError;
        System.Windows.Forms.ComboBox comboBox1;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox textBox2;
        System.Windows.Forms.TextBox textBox3;
        System.Windows.Forms.TextBox textBox4;
        System.Windows.Forms.Button btRetry;
        System.Windows.Forms.BindingSource wPSBindingSource;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.TextBox textBox5;
        System.Windows.Forms.TextBox textBox6;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PickTaskView()
        {
            InitializeComponent();
            this.commandManager = new WindowsFormsToolkit.CommandManager.CommandManager();
            this.ViewModel.SetView(this);
            this.ViewModel.GetSelectedErrorItems = () => dgErrors.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>().Select(x => x.DataBoundItem as Pickable);
            this.dgBillView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgBillView_CellMouseDown);
            this.dgBillView.Click += new System.EventHandler(this.dgBillView_Click);
            this.splitContainer1.Panel1Collapsed = !this.ViewModel.IsPartnerGroup;

            if (AppContext.Instans.Configs.System.Pick.Create.TimeFilter)
                InitTimeFilter();

            ViewModel.UpdateRSZList();
        }

        private void InitTimeFilter()
        {
            this.tsTimeFilter.Visible = true;
            _dtp = new DateTimePicker();
            _dtp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _dtp.AutoSize = true;
            _dtp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModel, "FilterTime",
              true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            _dtp.Size = new System.Drawing.Size(84, 16);
            _dtp.TabIndex = 5;
            _dtp.Format = DateTimePickerFormat.Time;

            System.Windows.Forms.ToolStripControlHost host = new System.Windows.Forms.ToolStripControlHost(_dtp);

            toolStrip1.Items.Add(host);
        }
        private void UpdateColumns()
        {
            Helper.DisableColumn(dgvPartner, AppContext.Instans.Configs.System.Pick.Create.CantDisplayColumns);
            Helper.DisableColumn(dgBillView, AppContext.Instans.Configs.System.Pick.Create.CantDisplayColumns);
            this.oname.Visible = AppState.Owner.IsEnabled;
            this.ioname.Visible = AppState.Owner.IsEnabled;
        }
        protected override void OnInitializeBinding()
        {
            base.OnInitializeBinding();

            this.dgBillView.AutoGenerateColumns = false;
            this.dgvPackSort.AutoGenerateColumns = false;
            this.dgvPackSortLog.AutoGenerateColumns = false;

            this.ViewModel.BillView.SetBindingSource(bsBill);
            this.dgBillView.DataSource = bsBill;
            this.dgvReviewMatLoad.AutoGenerateColumns = false;
            this.dgvReviewSeatLoad.AutoGenerateColumns = false;
            this.dgvPartner.AutoGenerateColumns = false;
            this.dgErrors.AutoGenerateColumns = false;

            this.bsPartner.DataSource = this.ViewModel.PartnerView;
            this.dgvPartner.DataSource = this.bsPartner;
            this.bsMatLoad.DataSource = this.ViewModel.ReviewSeatView;
            this.bsError.DataSource = ViewModel.ErrorListView;
            this.dgErrors.DataSource = this.bsError;

            this.dgvPackSort.DataSource = this.ViewModel.PackSortListView;
            this.dgvPackSortLog.DataSource = this.ViewModel.PackSortLogListView;

            commandManager.Bind(this.ViewModel.CmdRefresh, btRefresh);
            commandManager.Bind(this.ViewModel.CmdPickSum, btPick);
            commandManager.Bind(this.ViewModel.CmdSelectAll, tbSelectAll);
            commandManager.Bind(this.ViewModel.CmdAbort, tbAbort);
            commandManager.Bind(this.ViewModel.CmdPartAbort, tbPartAbort);
            commandManager.Bind(this.ViewModel.CmdAPT, btAuto);
            CommandManager.Bind(this.ViewModel.CmdB2CRetry, btRetry);

            this.ViewModel.Bind(this.tbmain, x => x.SelectedIndex, x => x.PageIndex, false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false);

            this.dgBillView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);
            InitAutoWaves();
            UpdateColumns();
            bsError.CurrentChanged += BsError_CurrentChanged;
        }

        private void BsError_CurrentChanged(object sender, EventArgs e)
        {
            ViewModel.ErrorItem = bsError.Current as Pickable;
        }

        private void InitAutoWaves()
        {
            foreach (var item in AppContext.Instans.Configs.System.Pick.Create.WaveConfigs
                .Where(x => !x.IsSys).OrderBy(x => x.Order).ThenBy(x => x.MinItemCount)) { CreatePickSumItems(item); }
        }

        private ToolStripMenuItem CreatePickSumItem(Calmerio.WMS.Config.BizConfig.PickConfig.PickTaskCreate.WaveConfig item)
        {
            ToolStripMenuItem mi = new ToolStripMenuItem();
            mi.Tag = item;
            mi.Text = item.Name;
            mi.Click += new EventHandler(mi_Click);
            return mi;
        }

        private void CreatePickSumItems(Calmerio.WMS.Config.BizConfig.PickConfig.PickTaskCreate.WaveConfig item)
        {
            var mi = CreatePickSumItem(item);
            btPickSum.DropDownItems.Add(mi);
        }

        private void UpdatePickSum()
        {
            btPickSum.DropDownItems.Clear();
            var items = AppContext.Instans.Configs.System.Pick.Create.WaveConfigs
                .Where(x => !x.IsSys);
            items = items.Where(x => x.IsB2C == ViewModel.CurrentLine.is_b2c);
            if (items.Any(x => x.IncludeLines == ViewModel.CurrentLine.Name))
                items = items.Where(x => x.IncludeLines == ViewModel.CurrentLine.Name);
            else
                items = items.Where(x => string.IsNullOrEmpty(x.IncludeLines));
            foreach (var item in items)
            {
                CreatePickSumItems(item);
            }
        }

        private void mi_Click(object sender, EventArgs e)
        {
            try
            {
                var item = (sender as ToolStripMenuItem).Tag as Calmerio.WMS.Config.BizConfig.PickConfig.PickTaskCreate.WaveConfig;
                this.ViewModel.WavePick(item);
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
