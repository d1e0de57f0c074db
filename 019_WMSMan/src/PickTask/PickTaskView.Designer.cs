using System;
using System.Windows.Forms;

namespace WMS.Man.PickTask
{
    using System.Linq;
    using Smart.Data.WMS;
    using WindowsFormsToolkit.MVVM;
    public partial class PickTaskView : PickTaskViewBase, IPickTaskView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btPick = new System.Windows.Forms.ToolStripButton();
            this.tbmain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvReviewMatLoad = new Calmerio.Win.ActiveDataGridView();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tbfilter = new System.Windows.Forms.ToolStripTextBox();
            this.tbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tbAbort = new System.Windows.Forms.ToolStripButton();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelect5 = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelect10 = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelect50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbRowCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbSelectedRowCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btPickSum = new System.Windows.Forms.ToolStripDropDownButton();
            this.dgBillView = new Calmerio.Win.ActiveDataGridView();
            this.lbItemsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbSelectedItemsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvPartner = new Calmerio.Win.ActiveDataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RszList = new System.Windows.Forms.ToolStripComboBox();
            this.LineList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tbPartAbort = new System.Windows.Forms.ToolStripButton();
            this.tpErrors = new System.Windows.Forms.TabPage();
            this.ErrorResetMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ResetPackSortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetPackSortAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgErrors = new Calmerio.Win.ActiveDataGridView();
            this.tpPackSort = new System.Windows.Forms.TabPage();
            this.dgvPackSort = new Calmerio.Win.ActiveDataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackSortResetMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbSumError = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvReviewSeatLoad = new Calmerio.Win.ActiveDataGridView();
            this.tsTimeFilter = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.TypeList = new System.Windows.Forms.ToolStripComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvPackSortLog = new Calmerio.Win.ActiveDataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_by_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btAuto = new System.Windows.Forms.ToolStripButton();
            this.tpLineFilter = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.activeDataGridView1 = new Calmerio.Win.ActiveDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.bsPickLine = new System.Windows.Forms.BindingSource(this.components);
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isstoppickDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pickstarthourDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pickendhourDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderamtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordercountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertimeminiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertimemaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderamtSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemcountSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ordercountSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.bsBill = new System.Windows.Forms.BindingSource(this.components);
            this.oname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_high_grade_sum = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.is_spec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line_sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_delivery_way = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_contract_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_pack_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_qty_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ioname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partner_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delivery_way = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contract_by = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_type_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_at = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsError = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sum_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pack_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.size_d = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_high_grade = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMatLoad = new System.Windows.Forms.BindingSource(this.components);
            this.maxbillcountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fclcountpickedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isreadyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.leftDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcl_count_working = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box_count_working = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box_count_picking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box_count_cached = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box_cache_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_count_working = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isreviewtaginstalledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_free = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rs_item_count_working = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountcheckedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rs_item_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fclcountworkingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcl_count_checked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fclcountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.boxcountcheckedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.boxcountpickedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fclcountSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fclcountcheckedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isfreeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isfreeSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemcountpickedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.matidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matidSpecifiedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.boxcountcachedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountpickingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxcountworkingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemcountworkingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_oname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.OwnerList = new System.Windows.Forms.ToolStripComboBox();
            this.bsPartner = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bsError = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.btRetry = new System.Windows.Forms.Button();
            this.wPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tbmain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewMatLoad)).BeginInit();
            this.cMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBillView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartner)).BeginInit();
            this.tpErrors.SuspendLayout();
            this.ErrorResetMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgErrors)).BeginInit();
            this.tpPackSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackSort)).BeginInit();
            this.PackSortResetMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewSeatLoad)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackSortLog)).BeginInit();
            this.tpLineFilter.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickLine)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wPSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbmain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1184, 614);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.RszList,
            this.toolStripLabel1,
            this.OwnerList,
            this.toolStripLabel3,
            this.LineList,
            this.toolStripLabel5,
            this.TypeList,
            this.toolStripSeparator1,
            this.btRefresh,
            this.toolStripLabel2,
            this.tbfilter,
            this.tbSelectAll,
            this.toolStripSeparator3,
            this.btPick,
            this.btPickSum,
            this.btAuto,
            this.toolStripSeparator5,
            this.tbAbort,
            this.tbPartAbort,
            this.tsTimeFilter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "分区";
            // 
            // RszList
            // 
            this.RszList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RszList.Name = "RszList";
            this.RszList.Size = new System.Drawing.Size(140, 25);
            this.RszList.SelectedIndexChanged += new System.EventHandler(this.RszList_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "货主";
            // 
            // OwnerList
            // 
            this.OwnerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OwnerList.Name = "OwnerList";
            this.OwnerList.Size = new System.Drawing.Size(120, 25);
            this.OwnerList.SelectedIndexChanged += new System.EventHandler(this.OwnerList_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "线路";
            // 
            // LineList
            // 
            this.LineList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineList.Name = "LineList";
            this.LineList.Size = new System.Drawing.Size(140, 25);
            this.LineList.SelectedIndexChanged += new System.EventHandler(this.LineList_SelectedIndexChanged);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "类型";
            // 
            // TypeList
            // 
            this.TypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeList.Name = "TypeList";
            this.TypeList.Size = new System.Drawing.Size(120, 25);
            this.TypeList.SelectedIndexChanged += new System.EventHandler(this.TypeList_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btRefresh
            // 
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Text = "刷新(F5)";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "查找";
            // 
            // tbfilter
            // 
            this.tbfilter.Name = "tbfilter";
            this.tbfilter.Size = new System.Drawing.Size(100, 25);
            this.tbfilter.ToolTipText = "单号或客户, 回车查找";
            this.tbfilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbfilter_KeyDown);
            this.tbfilter.TextChanged += new System.EventHandler(this.tbfilter_TextChanged);
            // 
            // tbSelectAll
            // 
            this.tbSelectAll.Name = "tbSelectAll";
            this.tbSelectAll.Text = "全选";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // btPick
            // 
            this.btPick.Name = "btPick";
            this.btPick.Text = "汇总分拣(F8)";
            this.btPick.Click += new System.EventHandler(this.btPick_Click);
            // 
            // btPickSum
            // 
            this.btPickSum.Name = "btPickSum";
            this.btPickSum.Text = "波次(F9)";
            // 
            // btAuto
            // 
            this.btAuto.Name = "btAuto";
            this.btAuto.Text = "自动波次";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tbAbort
            // 
            this.tbAbort.Name = "tbAbort";
            this.tbAbort.Text = "终止";
            this.tbAbort.Click += new System.EventHandler(this.tbAbort_Click);
            // 
            // tbPartAbort
            // 
            this.tbPartAbort.Name = "tbPartAbort";
            this.tbPartAbort.Text = "部分终止";
            // 
            // tsTimeFilter
            // 
            this.tsTimeFilter.Name = "tsTimeFilter";
            this.tsTimeFilter.Text = "发单截止";
            this.tsTimeFilter.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbRowCount,
            this.lbItemsCount,
            this.lbSelectedRowCount,
            this.lbSelectedItemsCount,
            this.lbSumError});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // lbRowCount
            // 
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Text = "合计:0";
            // 
            // lbItemsCount
            // 
            this.lbItemsCount.Name = "lbItemsCount";
            this.lbItemsCount.Text = "条目合计:0";
            // 
            // lbSelectedRowCount
            // 
            this.lbSelectedRowCount.Name = "lbSelectedRowCount";
            this.lbSelectedRowCount.Text = "选中:0";
            // 
            // lbSelectedItemsCount
            // 
            this.lbSelectedItemsCount.Name = "lbSelectedItemsCount";
            this.lbSelectedItemsCount.Text = "选中条目:0";
            // 
            // lbSumError
            // 
            this.lbSumError.ForeColor = System.Drawing.Color.Red;
            this.lbSumError.Name = "lbSumError";
            // 
            // tbmain
            // 
            this.tbmain.Controls.Add(this.tabPage1);
            this.tbmain.Controls.Add(this.tabPage2);
            this.tbmain.Controls.Add(this.tpErrors);
            this.tbmain.Controls.Add(this.tpPackSort);
            this.tbmain.Controls.Add(this.tpLineFilter);
            this.tbmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbmain.Name = "tbmain";
            this.tbmain.SelectedIndex = 0;
            this.tbmain.TabIndex = 0;
            this.tbmain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tbmain.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "待拣单据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvPartner);
            this.splitContainer1.Panel2.Controls.Add(this.dgBillView);
            this.splitContainer1.Size = new System.Drawing.Size(1176, 588);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvPartner
            // 
            this.dgvPartner.AllowUserToAddRows = false;
            this.dgvPartner.AllowUserToDeleteRows = false;
            this.dgvPartner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.is_high_grade_sum,
            this.is_spec,
            this.oname,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn2,
            this.LineName,
            this.line_sort,
            this.partner_delivery_way,
            this.partner_contract_by,
            this.bill_count,
            this.dataGridViewTextBoxColumn6,
            this.sum_qty_sum,
            this.sum_pack_count,
            this.size,
            this.weight,
            this.amt,
            this.dataGridViewCheckBoxColumn3});
            this.dgvPartner.DataSource = this.bsPartner;
            this.dgvPartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPartner.Name = "dgvPartner";
            this.dgvPartner.RowHeadersWidth = 20;
            this.dgvPartner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPartner.TabIndex = 0;
            this.dgvPartner.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPartner_CellFormatting);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Checked";
            this.dataGridViewCheckBoxColumn2.HeaderText = "选";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = false;
            this.dataGridViewCheckBoxColumn2.Width = 30;
            // 
            // is_high_grade_sum
            // 
            this.is_high_grade_sum.DataPropertyName = "is_high_grade";
            this.is_high_grade_sum.HeaderText = "优先";
            this.is_high_grade_sum.Name = "is_high_grade_sum";
            this.is_high_grade_sum.ReadOnly = true;
            this.is_high_grade_sum.Width = 40;
            // 
            // is_spec
            // 
            this.is_spec.DataPropertyName = "is_spec";
            this.is_spec.HeaderText = "特殊";
            this.is_spec.Name = "is_spec";
            this.is_spec.ReadOnly = true;
            this.is_spec.Width = 40;
            // 
            // oname
            // 
            this.oname.DataPropertyName = "oname";
            this.oname.HeaderText = "货主";
            this.oname.Name = "oname";
            this.oname.ReadOnly = true;
            this.oname.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "partner_name";
            this.dataGridViewTextBoxColumn5.HeaderText = "客户";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 160;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "partner_u_code";
            this.dataGridViewTextBoxColumn2.HeaderText = "客户标识";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // LineName
            // 
            this.LineName.DataPropertyName = "line_name";
            this.LineName.HeaderText = "线路";
            this.LineName.Name = "LineName";
            this.LineName.ReadOnly = true;
            this.LineName.Width = 80;
            // 
            // line_sort
            // 
            this.line_sort.DataPropertyName = "line_sort";
            this.line_sort.HeaderText = "线路序";
            this.line_sort.Name = "line_sort";
            this.line_sort.ReadOnly = true;
            this.line_sort.Width = 50;
            // 
            // partner_delivery_way
            // 
            this.partner_delivery_way.DataPropertyName = "delivery_way";
            this.partner_delivery_way.HeaderText = "配送方式";
            this.partner_delivery_way.Name = "partner_delivery_way";
            this.partner_delivery_way.ReadOnly = true;
            this.partner_delivery_way.Width = 80;
            // 
            // partner_contract_by
            // 
            this.partner_contract_by.DataPropertyName = "contract_by";
            this.partner_contract_by.HeaderText = "联系人";
            this.partner_contract_by.Name = "partner_contract_by";
            this.partner_contract_by.ReadOnly = true;
            this.partner_contract_by.Width = 80;
            // 
            // bill_count
            // 
            this.bill_count.DataPropertyName = "bill_count";
            this.bill_count.HeaderText = "单数";
            this.bill_count.Name = "bill_count";
            this.bill_count.ReadOnly = true;
            this.bill_count.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "detail_count";
            this.dataGridViewTextBoxColumn6.HeaderText = "条目";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // sum_qty_sum
            // 
            this.sum_qty_sum.DataPropertyName = "sum_qty";
            this.sum_qty_sum.DefaultCellStyle.Format = "0.##";
            this.sum_qty_sum.HeaderText = "数量";
            this.sum_qty_sum.Name = "sum_qty_sum";
            this.sum_qty_sum.ReadOnly = true;
            this.sum_qty_sum.Width = 60;
            // 
            // sum_pack_count
            // 
            this.sum_pack_count.DataPropertyName = "pack_count";
            this.sum_pack_count.DefaultCellStyle.Format = "0.##";
            this.sum_pack_count.HeaderText = "件数";
            this.sum_pack_count.Name = "sum_pack_count";
            this.sum_pack_count.ReadOnly = true;
            this.sum_pack_count.Width = 60;
            // 
            // size
            // 
            this.size.DataPropertyName = "size_d";
            this.size.DefaultCellStyle.Format = "0.###";
            this.size.HeaderText = "体积";
            this.size.Name = "size";
            this.size.ReadOnly = true;
            this.size.Width = 60;
            // 
            // weight
            // 
            this.weight.DataPropertyName = "d_weight";
            this.weight.DefaultCellStyle.Format = "0.##";
            this.weight.HeaderText = "重量";
            this.weight.Name = "weight";
            this.weight.ReadOnly = true;
            this.weight.Width = 60;
            // 
            // amt
            // 
            this.amt.DataPropertyName = "d_amt";
            this.amt.DefaultCellStyle.Format = "N2";
            this.amt.HeaderText = "金额";
            this.amt.Name = "amt";
            this.amt.ReadOnly = true;
            this.amt.Width = 80;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "IsError";
            this.dataGridViewCheckBoxColumn3.HeaderText = "错误";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Width = 40;
            // 
            // bsPartner
            // 
            this.bsPartner.DataSource = typeof(WMS.Man.PickTask.PartnerGroup);
            this.bsPartner.CurrentChanged += new System.EventHandler(this.bsPartner_CurrentChanged);
            // 
            // dgBillView
            // 
            this.dgBillView.AllowUserToAddRows = false;
            this.dgBillView.AllowUserToDeleteRows = false;
            this.dgBillView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.is_high_grade,
            this.code,
            this.ioname,
            this.partner_name,
            this.line_name,
            this.bill_type_name,
            this.created_at,
            this.detail_count,
            this.sum_qty,
            this.pack_count,
            this.size_d,
            this.d_weight,
            this.d_amt,
            this.delivery_way,
            this.contract_by,
            this.IsError,
            this.LastError,
            this.Column7});
            this.dgBillView.AutoGenerateColumns = false;
            this.dgBillView.DataSource = this.bsBill;
            this.dgBillView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBillView.Name = "dgBillView";
            this.dgBillView.RowHeadersWidth = 20;
            this.dgBillView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBillView.TabIndex = 0;
            this.dgBillView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgBillView_CellFormatting);
            this.dgBillView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBillView_CellValidated);
            this.dgBillView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgBillView_MouseDoubleClick);
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "Checked";
            this.Checked.HeaderText = "选";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = false;
            this.Checked.Width = 30;
            // 
            // is_high_grade
            // 
            this.is_high_grade.DataPropertyName = "is_high_grade";
            this.is_high_grade.HeaderText = "优先";
            this.is_high_grade.Name = "is_high_grade";
            this.is_high_grade.ReadOnly = false;
            this.is_high_grade.Width = 40;
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "单号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 110;
            // 
            // ioname
            // 
            this.ioname.DataPropertyName = "oname";
            this.ioname.HeaderText = "货主";
            this.ioname.Name = "ioname";
            this.ioname.ReadOnly = true;
            this.ioname.Width = 80;
            // 
            // partner_name
            // 
            this.partner_name.DataPropertyName = "partner_name";
            this.partner_name.HeaderText = "客户";
            this.partner_name.Name = "partner_name";
            this.partner_name.ReadOnly = true;
            this.partner_name.Width = 160;
            // 
            // line_name
            // 
            this.line_name.DataPropertyName = "line_name";
            this.line_name.HeaderText = "线路";
            this.line_name.Name = "line_name";
            this.line_name.ReadOnly = true;
            this.line_name.Width = 80;
            // 
            // bill_type_name
            // 
            this.bill_type_name.DataPropertyName = "bill_type_name";
            this.bill_type_name.HeaderText = "类型";
            this.bill_type_name.Name = "bill_type_name";
            this.bill_type_name.ReadOnly = true;
            this.bill_type_name.Width = 80;
            // 
            // created_at
            // 
            this.created_at.DataPropertyName = "created_at";
            this.created_at.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.created_at.HeaderText = "创建时间";
            this.created_at.Name = "created_at";
            this.created_at.ReadOnly = true;
            this.created_at.Width = 120;
            // 
            // detail_count
            // 
            this.detail_count.DataPropertyName = "detail_count";
            this.detail_count.HeaderText = "条目";
            this.detail_count.Name = "detail_count";
            this.detail_count.ReadOnly = true;
            this.detail_count.Width = 50;
            // 
            // sum_qty
            // 
            this.sum_qty.DataPropertyName = "sum_qty";
            this.sum_qty.DefaultCellStyle.Format = "0.##";
            this.sum_qty.HeaderText = "数量";
            this.sum_qty.Name = "sum_qty";
            this.sum_qty.ReadOnly = true;
            this.sum_qty.Width = 60;
            // 
            // pack_count
            // 
            this.pack_count.DataPropertyName = "pack_count";
            this.pack_count.DefaultCellStyle.Format = "0.##";
            this.pack_count.HeaderText = "件数";
            this.pack_count.Name = "pack_count";
            this.pack_count.ReadOnly = true;
            this.pack_count.Width = 60;
            // 
            // size_d
            // 
            this.size_d.DataPropertyName = "size_d";
            this.size_d.DefaultCellStyle.Format = "0.###";
            this.size_d.HeaderText = "体积";
            this.size_d.Name = "size_d";
            this.size_d.ReadOnly = true;
            this.size_d.Width = 60;
            // 
            // d_weight
            // 
            this.d_weight.DataPropertyName = "d_weight";
            this.d_weight.DefaultCellStyle.Format = "0.##";
            this.d_weight.HeaderText = "重量";
            this.d_weight.Name = "d_weight";
            this.d_weight.ReadOnly = true;
            this.d_weight.Width = 60;
            // 
            // d_amt
            // 
            this.d_amt.DataPropertyName = "d_amt";
            this.d_amt.DefaultCellStyle.Format = "N2";
            this.d_amt.HeaderText = "金额";
            this.d_amt.Name = "d_amt";
            this.d_amt.ReadOnly = true;
            this.d_amt.Width = 80;
            // 
            // delivery_way
            // 
            this.delivery_way.DataPropertyName = "delivery_way";
            this.delivery_way.HeaderText = "配送方式";
            this.delivery_way.Name = "delivery_way";
            this.delivery_way.ReadOnly = true;
            this.delivery_way.Width = 80;
            // 
            // contract_by
            // 
            this.contract_by.DataPropertyName = "contract_by";
            this.contract_by.HeaderText = "联系人";
            this.contract_by.Name = "contract_by";
            this.contract_by.ReadOnly = true;
            this.contract_by.Width = 80;
            // 
            // IsError
            // 
            this.IsError.DataPropertyName = "IsError";
            this.IsError.HeaderText = "错误";
            this.IsError.Name = "IsError";
            this.IsError.ReadOnly = true;
            this.IsError.Width = 40;
            // 
            // LastError
            // 
            this.LastError.DataPropertyName = "LastError";
            this.LastError.HeaderText = "错误信息";
            this.LastError.Name = "LastError";
            this.LastError.ReadOnly = true;
            this.LastError.Width = 200;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "note";
            this.Column7.HeaderText = "备注";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 150;
            // 
            // bsBill
            // 
            this.bsBill.DataSource = typeof(Smart.Data.WMS.Pickable);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFilter,
            this.miSeparator,
            this.miSelect});
            this.cMenu.Name = "cMenu";
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // miFilter
            // 
            this.miFilter.Name = "miFilter";
            this.miFilter.Text = "过滤";
            this.miFilter.Click += new System.EventHandler(this.miFilter_Click);
            // 
            // miSeparator
            // 
            this.miSeparator.Name = "miSeparator";
            // 
            // miSelect
            // 
            this.miSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSelect5,
            this.miSelect10,
            this.miSelect50,
            this.toolStripSeparator2,
            this.miSelectAll});
            this.miSelect.Name = "miSelect";
            this.miSelect.Text = "汇总分拣";
            // 
            // miSelect5
            // 
            this.miSelect5.Name = "miSelect5";
            this.miSelect5.Tag = "5";
            this.miSelect5.Text = "前5单";
            this.miSelect5.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // miSelect10
            // 
            this.miSelect10.Name = "miSelect10";
            this.miSelect10.Tag = "10";
            this.miSelect10.Text = "前10单";
            this.miSelect10.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // miSelect50
            // 
            this.miSelect50.Name = "miSelect50";
            this.miSelect50.Tag = "50";
            this.miSelect50.Text = "前50单";
            this.miSelect50.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // miSelectAll
            // 
            this.miSelectAll.Name = "miSelectAll";
            this.miSelectAll.Tag = "0";
            this.miSelectAll.Text = "全部";
            this.miSelectAll.Click += new System.EventHandler(this.miSelectAll_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "复核台";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvReviewMatLoad, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvReviewSeatLoad, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvReviewMatLoad
            // 
            this.dgvReviewMatLoad.AllowUserToAddRows = false;
            this.dgvReviewMatLoad.AllowUserToDeleteRows = false;
            this.dgvReviewMatLoad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.isreadyDataGridViewCheckBoxColumn,
            this.leftDataGridViewTextBoxColumn,
            this.maxbillcountDataGridViewTextBoxColumn,
            this.isreviewtaginstalledDataGridViewCheckBoxColumn,
            this.itemcountDataGridViewTextBoxColumn1,
            this.item_count_working,
            this.fcl_count_working,
            this.box_count_working,
            this.box_count_picking,
            this.box_count_cached,
            this.box_cache_max,
            this.dataGridViewTextBoxColumn19,
            this.fclcountpickedDataGridViewTextBoxColumn,
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn});
            this.dgvReviewMatLoad.DataSource = this.bsMatLoad;
            this.dgvReviewMatLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReviewMatLoad.Name = "dgvReviewMatLoad";
            this.dgvReviewMatLoad.RowHeadersWidth = 20;
            this.dgvReviewMatLoad.TabIndex = 0;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "复核台";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn.Width = 80;
            // 
            // isreadyDataGridViewCheckBoxColumn
            // 
            this.isreadyDataGridViewCheckBoxColumn.DataPropertyName = "is_ready";
            this.isreadyDataGridViewCheckBoxColumn.HeaderText = "就绪";
            this.isreadyDataGridViewCheckBoxColumn.Name = "isreadyDataGridViewCheckBoxColumn";
            this.isreadyDataGridViewCheckBoxColumn.ReadOnly = false;
            this.isreadyDataGridViewCheckBoxColumn.Width = 40;
            // 
            // leftDataGridViewTextBoxColumn
            // 
            this.leftDataGridViewTextBoxColumn.DataPropertyName = "left";
            this.leftDataGridViewTextBoxColumn.HeaderText = "空闲复核位";
            this.leftDataGridViewTextBoxColumn.Name = "leftDataGridViewTextBoxColumn";
            this.leftDataGridViewTextBoxColumn.ReadOnly = true;
            this.leftDataGridViewTextBoxColumn.Width = 80;
            // 
            // maxbillcountDataGridViewTextBoxColumn
            // 
            this.maxbillcountDataGridViewTextBoxColumn.DataPropertyName = "max_split_count";
            this.maxbillcountDataGridViewTextBoxColumn.HeaderText = "最大分拨位";
            this.maxbillcountDataGridViewTextBoxColumn.Name = "maxbillcountDataGridViewTextBoxColumn";
            this.maxbillcountDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxbillcountDataGridViewTextBoxColumn.Width = 80;
            // 
            // isreviewtaginstalledDataGridViewCheckBoxColumn
            // 
            this.isreviewtaginstalledDataGridViewCheckBoxColumn.DataPropertyName = "is_review_tag_installed";
            this.isreviewtaginstalledDataGridViewCheckBoxColumn.HeaderText = "复核标签";
            this.isreviewtaginstalledDataGridViewCheckBoxColumn.Name = "isreviewtaginstalledDataGridViewCheckBoxColumn";
            this.isreviewtaginstalledDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isreviewtaginstalledDataGridViewCheckBoxColumn.Width = 60;
            // 
            // itemcountDataGridViewTextBoxColumn1
            // 
            this.itemcountDataGridViewTextBoxColumn1.DataPropertyName = "item_count";
            this.itemcountDataGridViewTextBoxColumn1.HeaderText = "条目";
            this.itemcountDataGridViewTextBoxColumn1.Name = "itemcountDataGridViewTextBoxColumn1";
            this.itemcountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.itemcountDataGridViewTextBoxColumn1.Width = 60;
            // 
            // item_count_working
            // 
            this.item_count_working.DataPropertyName = "item_count_working";
            this.item_count_working.HeaderText = "待复核条目";
            this.item_count_working.Name = "item_count_working";
            this.item_count_working.ReadOnly = true;
            this.item_count_working.Width = 80;
            // 
            // fcl_count_working
            // 
            this.fcl_count_working.DataPropertyName = "fcl_count_working";
            this.fcl_count_working.DefaultCellStyle.Format = "0.##";
            this.fcl_count_working.HeaderText = "待复核件数";
            this.fcl_count_working.Name = "fcl_count_working";
            this.fcl_count_working.ReadOnly = true;
            this.fcl_count_working.Width = 80;
            // 
            // box_count_working
            // 
            this.box_count_working.DataPropertyName = "box_count_working";
            this.box_count_working.HeaderText = "待装箱";
            this.box_count_working.Name = "box_count_working";
            this.box_count_working.ReadOnly = true;
            this.box_count_working.Width = 60;
            // 
            // box_count_picking
            // 
            this.box_count_picking.DataPropertyName = "box_count_picking";
            this.box_count_picking.HeaderText = "拣货中";
            this.box_count_picking.Name = "box_count_picking";
            this.box_count_picking.ReadOnly = true;
            this.box_count_picking.Width = 60;
            // 
            // box_count_cached
            // 
            this.box_count_cached.DataPropertyName = "box_count_cached";
            this.box_count_cached.HeaderText = "已缓存";
            this.box_count_cached.Name = "box_count_cached";
            this.box_count_cached.ReadOnly = true;
            this.box_count_cached.Width = 60;
            // 
            // box_cache_max
            // 
            this.box_cache_max.DataPropertyName = "box_cache_max";
            this.box_cache_max.HeaderText = "最大缓存";
            this.box_cache_max.Name = "box_cache_max";
            this.box_cache_max.ReadOnly = true;
            this.box_cache_max.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "review_seat_count";
            this.dataGridViewTextBoxColumn19.HeaderText = "复核位";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // fclcountpickedDataGridViewTextBoxColumn
            // 
            this.fclcountpickedDataGridViewTextBoxColumn.DataPropertyName = "fcl_count_picked";
            this.fclcountpickedDataGridViewTextBoxColumn.HeaderText = "已拣件数";
            this.fclcountpickedDataGridViewTextBoxColumn.Name = "fclcountpickedDataGridViewTextBoxColumn";
            this.fclcountpickedDataGridViewTextBoxColumn.Visible = false;
            // 
            // fclcountpickedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "fcl_count_pickedSpecified";
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "fcl_count_pickedSpecified";
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn.Name = "fclcountpickedSpecifiedDataGridViewCheckBoxColumn";
            this.fclcountpickedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // bsMatLoad
            // 
            this.bsMatLoad.DataSource = typeof(WMS.Man.PickTask.ReviewMatLoadVM);
            this.bsMatLoad.CurrentChanged += new System.EventHandler(this.bsMatLoad_CurrentChanged);
            this.bsMatLoad.PositionChanged += new System.EventHandler(this.bsMatLoad_CurrentChanged);
            // 
            // dgvReviewSeatLoad
            // 
            this.dgvReviewSeatLoad.AllowUserToAddRows = false;
            this.dgvReviewSeatLoad.AllowUserToDeleteRows = false;
            this.dgvReviewSeatLoad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.is_free,
            this.rs_item_count,
            this.dataGridViewTextBoxColumn23,
            this.itemcountcheckedDataGridViewTextBoxColumn,
            this.rs_item_count_working,
            this.dataGridViewTextBoxColumn25,
            this.boxcountpickedDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn26,
            this.boxcountcachedDataGridViewTextBoxColumn,
            this.boxcountpickingDataGridViewTextBoxColumn,
            this.boxcountworkingDataGridViewTextBoxColumn,
            this.fclcountDataGridViewTextBoxColumn,
            this.fcl_count_checked,
            this.fclcountworkingDataGridViewTextBoxColumn,
            this.matidDataGridViewTextBoxColumn,
            this.itemcountDataGridViewTextBoxColumn2,
            this.boxcountDataGridViewTextBoxColumn,
            this.boxcountcheckedDataGridViewTextBoxColumn,
            this.fclcountcheckedDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn1,
            this.isfreeDataGridViewCheckBoxColumn,
            this.itemcountpickedDataGridViewTextBoxColumn,
            this.itemcountworkingDataGridViewTextBoxColumn,
            this.boxcountSpecifiedDataGridViewCheckBoxColumn,
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn,
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn,
            this.fclcountSpecifiedDataGridViewCheckBoxColumn,
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn,
            this.isfreeSpecifiedDataGridViewCheckBoxColumn,
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1,
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn,
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn,
            this.matidSpecifiedDataGridViewCheckBoxColumn});
            this.dgvReviewSeatLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReviewSeatLoad.Name = "dgvReviewSeatLoad";
            this.dgvReviewSeatLoad.ReadOnly = true;
            this.dgvReviewSeatLoad.RowHeadersWidth = 20;
            this.dgvReviewSeatLoad.TabIndex = 1;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "复核位";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 80;
            // 
            // is_free
            // 
            this.is_free.DataPropertyName = "is_free";
            this.is_free.HeaderText = "空闲";
            this.is_free.Name = "is_free";
            this.is_free.ReadOnly = true;
            this.is_free.Width = 40;
            // 
            // rs_item_count
            // 
            this.rs_item_count.DataPropertyName = "item_count";
            this.rs_item_count.HeaderText = "条目";
            this.rs_item_count.Name = "rs_item_count";
            this.rs_item_count.ReadOnly = true;
            this.rs_item_count.Width = 50;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "item_count_picked";
            this.dataGridViewTextBoxColumn23.HeaderText = "已拣条目";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 60;
            // 
            // itemcountcheckedDataGridViewTextBoxColumn
            // 
            this.itemcountcheckedDataGridViewTextBoxColumn.DataPropertyName = "item_count_checked";
            this.itemcountcheckedDataGridViewTextBoxColumn.HeaderText = "已复核条目";
            this.itemcountcheckedDataGridViewTextBoxColumn.Name = "itemcountcheckedDataGridViewTextBoxColumn";
            this.itemcountcheckedDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemcountcheckedDataGridViewTextBoxColumn.Width = 70;
            // 
            // rs_item_count_working
            // 
            this.rs_item_count_working.DataPropertyName = "item_count_working";
            this.rs_item_count_working.HeaderText = "待复核条目";
            this.rs_item_count_working.Name = "rs_item_count_working";
            this.rs_item_count_working.ReadOnly = true;
            this.rs_item_count_working.Width = 70;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "box_count";
            this.dataGridViewTextBoxColumn25.HeaderText = "箱数";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 50;
            // 
            // boxcountpickedDataGridViewTextBoxColumn
            // 
            this.boxcountpickedDataGridViewTextBoxColumn.DataPropertyName = "box_count_picked";
            this.boxcountpickedDataGridViewTextBoxColumn.HeaderText = "已拣箱数";
            this.boxcountpickedDataGridViewTextBoxColumn.Name = "boxcountpickedDataGridViewTextBoxColumn";
            this.boxcountpickedDataGridViewTextBoxColumn.ReadOnly = true;
            this.boxcountpickedDataGridViewTextBoxColumn.Width = 60;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "box_count_checked";
            this.dataGridViewTextBoxColumn26.HeaderText = "已装箱";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 50;
            // 
            // boxcountcachedDataGridViewTextBoxColumn
            // 
            this.boxcountcachedDataGridViewTextBoxColumn.DataPropertyName = "box_count_cached";
            this.boxcountcachedDataGridViewTextBoxColumn.HeaderText = "已缓存";
            this.boxcountcachedDataGridViewTextBoxColumn.Name = "boxcountcachedDataGridViewTextBoxColumn";
            this.boxcountcachedDataGridViewTextBoxColumn.ReadOnly = true;
            this.boxcountcachedDataGridViewTextBoxColumn.Width = 50;
            // 
            // boxcountpickingDataGridViewTextBoxColumn
            // 
            this.boxcountpickingDataGridViewTextBoxColumn.DataPropertyName = "box_count_picking";
            this.boxcountpickingDataGridViewTextBoxColumn.HeaderText = "拣货中";
            this.boxcountpickingDataGridViewTextBoxColumn.Name = "boxcountpickingDataGridViewTextBoxColumn";
            this.boxcountpickingDataGridViewTextBoxColumn.ReadOnly = true;
            this.boxcountpickingDataGridViewTextBoxColumn.Width = 50;
            // 
            // boxcountworkingDataGridViewTextBoxColumn
            // 
            this.boxcountworkingDataGridViewTextBoxColumn.DataPropertyName = "box_count_working";
            this.boxcountworkingDataGridViewTextBoxColumn.HeaderText = "待装箱";
            this.boxcountworkingDataGridViewTextBoxColumn.Name = "boxcountworkingDataGridViewTextBoxColumn";
            this.boxcountworkingDataGridViewTextBoxColumn.ReadOnly = true;
            this.boxcountworkingDataGridViewTextBoxColumn.Width = 50;
            // 
            // fclcountDataGridViewTextBoxColumn
            // 
            this.fclcountDataGridViewTextBoxColumn.DataPropertyName = "fcl_count";
            this.fclcountDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.fclcountDataGridViewTextBoxColumn.HeaderText = "件数";
            this.fclcountDataGridViewTextBoxColumn.Name = "fclcountDataGridViewTextBoxColumn";
            this.fclcountDataGridViewTextBoxColumn.ReadOnly = true;
            this.fclcountDataGridViewTextBoxColumn.Width = 50;
            // 
            // fcl_count_checked
            // 
            this.fcl_count_checked.DataPropertyName = "fcl_count_checked";
            this.fcl_count_checked.DefaultCellStyle.Format = "0.##";
            this.fcl_count_checked.HeaderText = "已复核件数";
            this.fcl_count_checked.Name = "fcl_count_checked";
            this.fcl_count_checked.ReadOnly = true;
            this.fcl_count_checked.Width = 70;
            // 
            // fclcountworkingDataGridViewTextBoxColumn
            // 
            this.fclcountworkingDataGridViewTextBoxColumn.DataPropertyName = "fcl_count_working";
            this.fclcountworkingDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.fclcountworkingDataGridViewTextBoxColumn.HeaderText = "待复核件数";
            this.fclcountworkingDataGridViewTextBoxColumn.Name = "fclcountworkingDataGridViewTextBoxColumn";
            this.fclcountworkingDataGridViewTextBoxColumn.ReadOnly = true;
            this.fclcountworkingDataGridViewTextBoxColumn.Width = 70;
            // 
            // matidDataGridViewTextBoxColumn
            // 
            this.matidDataGridViewTextBoxColumn.DataPropertyName = "mat_id";
            this.matidDataGridViewTextBoxColumn.HeaderText = "复核台ID";
            this.matidDataGridViewTextBoxColumn.Name = "matidDataGridViewTextBoxColumn";
            this.matidDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemcountDataGridViewTextBoxColumn2
            // 
            this.itemcountDataGridViewTextBoxColumn2.DataPropertyName = "item_count";
            this.itemcountDataGridViewTextBoxColumn2.HeaderText = "item_count";
            this.itemcountDataGridViewTextBoxColumn2.Name = "itemcountDataGridViewTextBoxColumn2";
            this.itemcountDataGridViewTextBoxColumn2.Visible = false;
            // 
            // boxcountDataGridViewTextBoxColumn
            // 
            this.boxcountDataGridViewTextBoxColumn.DataPropertyName = "box_count";
            this.boxcountDataGridViewTextBoxColumn.HeaderText = "box_count";
            this.boxcountDataGridViewTextBoxColumn.Name = "boxcountDataGridViewTextBoxColumn";
            this.boxcountDataGridViewTextBoxColumn.Visible = false;
            // 
            // boxcountcheckedDataGridViewTextBoxColumn
            // 
            this.boxcountcheckedDataGridViewTextBoxColumn.DataPropertyName = "box_count_checked";
            this.boxcountcheckedDataGridViewTextBoxColumn.HeaderText = "box_count_checked";
            this.boxcountcheckedDataGridViewTextBoxColumn.Name = "boxcountcheckedDataGridViewTextBoxColumn";
            this.boxcountcheckedDataGridViewTextBoxColumn.Visible = false;
            // 
            // fclcountcheckedDataGridViewTextBoxColumn
            // 
            this.fclcountcheckedDataGridViewTextBoxColumn.DataPropertyName = "fcl_count_checked";
            this.fclcountcheckedDataGridViewTextBoxColumn.HeaderText = "fcl_count_checked";
            this.fclcountcheckedDataGridViewTextBoxColumn.Name = "fclcountcheckedDataGridViewTextBoxColumn";
            this.fclcountcheckedDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // isfreeDataGridViewCheckBoxColumn
            // 
            this.isfreeDataGridViewCheckBoxColumn.DataPropertyName = "is_free";
            this.isfreeDataGridViewCheckBoxColumn.HeaderText = "is_free";
            this.isfreeDataGridViewCheckBoxColumn.Name = "isfreeDataGridViewCheckBoxColumn";
            this.isfreeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemcountpickedDataGridViewTextBoxColumn
            // 
            this.itemcountpickedDataGridViewTextBoxColumn.DataPropertyName = "item_count_picked";
            this.itemcountpickedDataGridViewTextBoxColumn.HeaderText = "item_count_picked";
            this.itemcountpickedDataGridViewTextBoxColumn.Name = "itemcountpickedDataGridViewTextBoxColumn";
            this.itemcountpickedDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemcountworkingDataGridViewTextBoxColumn
            // 
            this.itemcountworkingDataGridViewTextBoxColumn.DataPropertyName = "item_count_working";
            this.itemcountworkingDataGridViewTextBoxColumn.HeaderText = "item_count_working";
            this.itemcountworkingDataGridViewTextBoxColumn.Name = "itemcountworkingDataGridViewTextBoxColumn";
            this.itemcountworkingDataGridViewTextBoxColumn.Visible = false;
            // 
            // boxcountSpecifiedDataGridViewCheckBoxColumn
            // 
            this.boxcountSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "box_countSpecified";
            this.boxcountSpecifiedDataGridViewCheckBoxColumn.HeaderText = "box_countSpecified";
            this.boxcountSpecifiedDataGridViewCheckBoxColumn.Name = "boxcountSpecifiedDataGridViewCheckBoxColumn";
            this.boxcountSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // boxcountcheckedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "box_count_checkedSpecified";
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "box_count_checkedSpecified";
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn.Name = "boxcountcheckedSpecifiedDataGridViewCheckBoxColumn";
            this.boxcountcheckedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // boxcountpickedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "box_count_pickedSpecified";
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "box_count_pickedSpecified";
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn.Name = "boxcountpickedSpecifiedDataGridViewCheckBoxColumn";
            this.boxcountpickedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // fclcountSpecifiedDataGridViewCheckBoxColumn
            // 
            this.fclcountSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "fcl_countSpecified";
            this.fclcountSpecifiedDataGridViewCheckBoxColumn.HeaderText = "fcl_countSpecified";
            this.fclcountSpecifiedDataGridViewCheckBoxColumn.Name = "fclcountSpecifiedDataGridViewCheckBoxColumn";
            this.fclcountSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // fclcountcheckedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "fcl_count_checkedSpecified";
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "fcl_count_checkedSpecified";
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn.Name = "fclcountcheckedSpecifiedDataGridViewCheckBoxColumn";
            this.fclcountcheckedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isfreeSpecifiedDataGridViewCheckBoxColumn
            // 
            this.isfreeSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "is_freeSpecified";
            this.isfreeSpecifiedDataGridViewCheckBoxColumn.HeaderText = "is_freeSpecified";
            this.isfreeSpecifiedDataGridViewCheckBoxColumn.Name = "isfreeSpecifiedDataGridViewCheckBoxColumn";
            this.isfreeSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemcountSpecifiedDataGridViewCheckBoxColumn1
            // 
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1.DataPropertyName = "item_countSpecified";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1.HeaderText = "item_countSpecified";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1.Name = "itemcountSpecifiedDataGridViewCheckBoxColumn1";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // itemcountcheckedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "item_count_checkedSpecified";
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "item_count_checkedSpecified";
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn.Name = "itemcountcheckedSpecifiedDataGridViewCheckBoxColumn";
            this.itemcountcheckedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemcountpickedSpecifiedDataGridViewCheckBoxColumn
            // 
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "item_count_pickedSpecified";
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn.HeaderText = "item_count_pickedSpecified";
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn.Name = "itemcountpickedSpecifiedDataGridViewCheckBoxColumn";
            this.itemcountpickedSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // matidSpecifiedDataGridViewCheckBoxColumn
            // 
            this.matidSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "mat_idSpecified";
            this.matidSpecifiedDataGridViewCheckBoxColumn.HeaderText = "mat_idSpecified";
            this.matidSpecifiedDataGridViewCheckBoxColumn.Name = "matidSpecifiedDataGridViewCheckBoxColumn";
            this.matidSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tpErrors
            // 
            this.tpErrors.Controls.Add(this.tableLayoutPanel6);
            this.tpErrors.Name = "tpErrors";
            this.tpErrors.TabIndex = 2;
            this.tpErrors.Text = "错误单据";
            this.tpErrors.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dgErrors, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "下发出错的单据 (右键复位错误)";
            // 
            // dgErrors
            // 
            this.dgErrors.AllowUserToAddRows = false;
            this.dgErrors.AllowUserToDeleteRows = false;
            this.dgErrors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.error_oname,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn14});
            this.dgErrors.ContextMenuStrip = this.ErrorResetMenu;
            this.dgErrors.AutoGenerateColumns = false;
            this.dgErrors.DataSource = this.bsError;
            this.dgErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgErrors.Name = "dgErrors";
            this.dgErrors.ReadOnly = true;
            this.dgErrors.RowHeadersWidth = 20;
            this.dgErrors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgErrors.TabIndex = 1;
            // 
            // error_oname
            // 
            this.error_oname.DataPropertyName = "oname";
            this.error_oname.HeaderText = "货主";
            this.error_oname.Name = "error_oname";
            this.error_oname.ReadOnly = true;
            this.error_oname.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "code";
            this.dataGridViewTextBoxColumn1.HeaderText = "单号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 110;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "partner_name";
            this.dataGridViewTextBoxColumn3.HeaderText = "客户";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 160;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "line_name";
            this.dataGridViewTextBoxColumn4.HeaderText = "线路";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "is_high_grade";
            this.dataGridViewCheckBoxColumn1.HeaderText = "优先";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "bill_type_name";
            this.dataGridViewTextBoxColumn7.HeaderText = "类型";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "created_at";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn8.HeaderText = "创建时间";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 120;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "detail_count";
            this.dataGridViewTextBoxColumn9.HeaderText = "条目";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 50;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "pack_count";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle.Format = "0.##";
            this.dataGridViewTextBoxColumn10.HeaderText = "件数";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "d_amt";
            this.dataGridViewTextBoxColumn12.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn12.HeaderText = "金额";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "delivery_way";
            this.dataGridViewTextBoxColumn13.HeaderText = "配送方式";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 80;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "IsError";
            this.dataGridViewCheckBoxColumn5.HeaderText = "错误";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Width = 40;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "LastError";
            this.dataGridViewTextBoxColumn11.HeaderText = "错误信息";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 260;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "note";
            this.dataGridViewTextBoxColumn14.HeaderText = "备注";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 150;
            // 
            // bsError
            // 
            this.bsError.DataSource = typeof(Smart.Data.WMS.Pickable);
            // 
            // wPSBindingSource
            // 
            this.wPSBindingSource.DataSource = this.bsError;
            // 
            // ErrorResetMenu
            // 
            this.ErrorResetMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResetPackSortMenuItem,
            this.toolStripMenuItem3,
            this.ResetPackSortAllMenuItem});
            this.ErrorResetMenu.Name = "ErrorResetMenu";
            // 
            // ResetPackSortMenuItem
            // 
            this.ResetPackSortMenuItem.Name = "ResetPackSortMenuItem";
            this.ResetPackSortMenuItem.Text = "复位选中的错误";
            this.ResetPackSortMenuItem.Click += new System.EventHandler(this.ResetPackSortMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // ResetPackSortAllMenuItem
            // 
            this.ResetPackSortAllMenuItem.Name = "ResetPackSortAllMenuItem";
            this.ResetPackSortAllMenuItem.Text = "复位全部错误";
            this.ResetPackSortAllMenuItem.Click += new System.EventHandler(this.ResetPackSortAllMenuItem_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBox1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBox2, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.textBox3, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.textBox4, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.comboBox1, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.textBox5, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.textBox6, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.btRetry, 1, 7);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 8;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "单号";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "code", true));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "客户";
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "partner_name", true));
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "线路";
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "line_name", true));
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "类型";
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "bill_type_name", true));
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "配送方式";
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "delivery_way", true));
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox1.Enabled = false;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "创建时间";
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "created_at", true));
            this.textBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "错误信息";
            // 
            // textBox6
            // 
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wPSBindingSource, "LastError", true));
            this.textBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox6.ForeColor = System.Drawing.Color.Red;
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox6.TabIndex = 6;
            // 
            // btRetry
            // 
            this.btRetry.Name = "btRetry";
            this.btRetry.Size = new System.Drawing.Size(100, 28);
            this.btRetry.TabIndex = 7;
            this.btRetry.Text = "B2C重试";
            // 
            // tpPackSort
            // 
            this.tpPackSort.Controls.Add(this.tableLayoutPanel2);
            this.tpPackSort.Name = "tpPackSort";
            this.tpPackSort.TabIndex = 3;
            this.tpPackSort.Text = "打包序";
            this.tpPackSort.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgvPackSort, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.dgvPackSortLog, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "线路打包序 (右键复位)";
            // 
            // dgvPackSort
            // 
            this.dgvPackSort.AllowUserToAddRows = false;
            this.dgvPackSort.AllowUserToDeleteRows = false;
            this.dgvPackSort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.dgvPackSort.ContextMenuStrip = this.PackSortResetMenu;
            this.dgvPackSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackSort.Name = "dgvPackSort";
            this.dgvPackSort.ReadOnly = true;
            this.dgvPackSort.RowHeadersWidth = 20;
            this.dgvPackSort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackSort.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn15.HeaderText = "线路";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 100;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "pack_sort";
            this.dataGridViewTextBoxColumn16.HeaderText = "打包序";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 80;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "max_pack_sort";
            this.dataGridViewTextBoxColumn17.HeaderText = "最大打包序";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 80;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "updated_at";
            this.dataGridViewTextBoxColumn18.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn18.HeaderText = "更新时间";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 130;
            // 
            // PackSortResetMenu
            // 
            this.PackSortResetMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripSeparator4,
            this.toolStripMenuItem5});
            this.PackSortResetMenu.Name = "PackSortResetMenu";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "复位当前线路";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "复位所有线路";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "复位记录";
            // 
            // dgvPackSortLog
            // 
            this.dgvPackSortLog.AllowUserToAddRows = false;
            this.dgvPackSortLog.AllowUserToDeleteRows = false;
            this.dgvPackSortLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn22,
            this.created_by_name,
            this.dataGridViewTextBoxColumn21});
            this.dgvPackSortLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackSortLog.Name = "dgvPackSortLog";
            this.dgvPackSortLog.ReadOnly = true;
            this.dgvPackSortLog.RowHeadersWidth = 20;
            this.dgvPackSortLog.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn24.HeaderText = "编号";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 60;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "pack_sort_id";
            this.dataGridViewTextBoxColumn20.HeaderText = "线路";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 100;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "pack_sort";
            this.dataGridViewTextBoxColumn22.HeaderText = "复位前打包序";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 90;
            // 
            // created_by_name
            // 
            this.created_by_name.DataPropertyName = "created_by_name";
            this.created_by_name.HeaderText = "复位人";
            this.created_by_name.Name = "created_by_name";
            this.created_by_name.ReadOnly = true;
            this.created_by_name.Width = 80;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "created_at";
            this.dataGridViewTextBoxColumn21.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn21.HeaderText = "复位时间";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 130;
            // 
            // tpLineFilter
            // 
            this.tpLineFilter.Controls.Add(this.tableLayoutPanel3);
            this.tpLineFilter.Name = "tpLineFilter";
            this.tpLineFilter.TabIndex = 4;
            this.tpLineFilter.Text = "线路发单";
            this.tpLineFilter.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.activeDataGridView1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "线路发单规则: 停止发单、发单时段之外、等待不足最短时间、未达单量/条目/金额(且未超最长等待)的单据在排队中; 双击查看排队";
            // 
            // activeDataGridView1
            // 
            this.activeDataGridView1.AllowUserToAddRows = false;
            this.activeDataGridView1.AllowUserToDeleteRows = false;
            this.activeDataGridView1.AutoGenerateColumns = false;
            this.activeDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.isstoppickDataGridViewCheckBoxColumn,
            this.pickstarthourDataGridViewTextBoxColumn,
            this.pickendhourDataGridViewTextBoxColumn,
            this.ordercountDataGridViewTextBoxColumn,
            this.itemcountDataGridViewTextBoxColumn,
            this.orderamtDataGridViewTextBoxColumn,
            this.ordertimeminiDataGridViewTextBoxColumn,
            this.ordertimemaxDataGridViewTextBoxColumn,
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn,
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn,
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn,
            this.ordercountSpecifiedDataGridViewCheckBoxColumn,
            this.itemcountSpecifiedDataGridViewCheckBoxColumn,
            this.orderamtSpecifiedDataGridViewCheckBoxColumn,
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn,
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn});
            this.activeDataGridView1.DataSource = this.bsPickLine;
            this.activeDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeDataGridView1.Name = "activeDataGridView1";
            this.activeDataGridView1.RowHeadersWidth = 20;
            this.activeDataGridView1.TabIndex = 1;
            this.activeDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.activeDataGridView1_CellDoubleClick);
            this.activeDataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.activeDataGridView1_CellEndEdit);
            this.activeDataGridView1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.activeDataGridView1_RowValidated);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "线路";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 100;
            // 
            // isstoppickDataGridViewCheckBoxColumn
            // 
            this.isstoppickDataGridViewCheckBoxColumn.DataPropertyName = "is_stop_pick";
            this.isstoppickDataGridViewCheckBoxColumn.HeaderText = "停止发单";
            this.isstoppickDataGridViewCheckBoxColumn.Name = "isstoppickDataGridViewCheckBoxColumn";
            this.isstoppickDataGridViewCheckBoxColumn.ReadOnly = false;
            this.isstoppickDataGridViewCheckBoxColumn.Width = 60;
            // 
            // pickstarthourDataGridViewTextBoxColumn
            // 
            this.pickstarthourDataGridViewTextBoxColumn.DataPropertyName = "pick_start_hour";
            this.pickstarthourDataGridViewTextBoxColumn.HeaderText = "开始(时)";
            this.pickstarthourDataGridViewTextBoxColumn.Name = "pickstarthourDataGridViewTextBoxColumn";
            this.pickstarthourDataGridViewTextBoxColumn.ReadOnly = false;
            this.pickstarthourDataGridViewTextBoxColumn.Width = 70;
            // 
            // pickendhourDataGridViewTextBoxColumn
            // 
            this.pickendhourDataGridViewTextBoxColumn.DataPropertyName = "pick_end_hour";
            this.pickendhourDataGridViewTextBoxColumn.HeaderText = "结束(时)";
            this.pickendhourDataGridViewTextBoxColumn.Name = "pickendhourDataGridViewTextBoxColumn";
            this.pickendhourDataGridViewTextBoxColumn.ReadOnly = false;
            this.pickendhourDataGridViewTextBoxColumn.Width = 70;
            // 
            // ordercountDataGridViewTextBoxColumn
            // 
            this.ordercountDataGridViewTextBoxColumn.DataPropertyName = "order_count";
            this.ordercountDataGridViewTextBoxColumn.HeaderText = "单量达到";
            this.ordercountDataGridViewTextBoxColumn.Name = "ordercountDataGridViewTextBoxColumn";
            this.ordercountDataGridViewTextBoxColumn.ReadOnly = false;
            this.ordercountDataGridViewTextBoxColumn.Width = 70;
            // 
            // itemcountDataGridViewTextBoxColumn
            // 
            this.itemcountDataGridViewTextBoxColumn.DataPropertyName = "item_count";
            this.itemcountDataGridViewTextBoxColumn.HeaderText = "条目达到";
            this.itemcountDataGridViewTextBoxColumn.Name = "itemcountDataGridViewTextBoxColumn";
            this.itemcountDataGridViewTextBoxColumn.ReadOnly = false;
            this.itemcountDataGridViewTextBoxColumn.Width = 70;
            // 
            // orderamtDataGridViewTextBoxColumn
            // 
            this.orderamtDataGridViewTextBoxColumn.DataPropertyName = "order_amt";
            this.orderamtDataGridViewTextBoxColumn.HeaderText = "金额达到";
            this.orderamtDataGridViewTextBoxColumn.Name = "orderamtDataGridViewTextBoxColumn";
            this.orderamtDataGridViewTextBoxColumn.ReadOnly = false;
            this.orderamtDataGridViewTextBoxColumn.Width = 80;
            // 
            // ordertimeminiDataGridViewTextBoxColumn
            // 
            this.ordertimeminiDataGridViewTextBoxColumn.DataPropertyName = "order_time_mini";
            this.ordertimeminiDataGridViewTextBoxColumn.HeaderText = "最短等待(分)";
            this.ordertimeminiDataGridViewTextBoxColumn.Name = "ordertimeminiDataGridViewTextBoxColumn";
            this.ordertimeminiDataGridViewTextBoxColumn.ReadOnly = false;
            this.ordertimeminiDataGridViewTextBoxColumn.Width = 90;
            // 
            // ordertimemaxDataGridViewTextBoxColumn
            // 
            this.ordertimemaxDataGridViewTextBoxColumn.DataPropertyName = "order_time_max";
            this.ordertimemaxDataGridViewTextBoxColumn.HeaderText = "最长等待(分)";
            this.ordertimemaxDataGridViewTextBoxColumn.Name = "ordertimemaxDataGridViewTextBoxColumn";
            this.ordertimemaxDataGridViewTextBoxColumn.ReadOnly = false;
            this.ordertimemaxDataGridViewTextBoxColumn.Width = 90;
            // 
            // isstoppickSpecifiedDataGridViewCheckBoxColumn
            // 
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "is_stop_pickSpecified";
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn.HeaderText = "is_stop_pickSpecified";
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn.Name = "isstoppickSpecifiedDataGridViewCheckBoxColumn";
            this.isstoppickSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // pickstarthourSpecifiedDataGridViewCheckBoxColumn
            // 
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "pick_start_hourSpecified";
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn.HeaderText = "pick_start_hourSpecified";
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn.Name = "pickstarthourSpecifiedDataGridViewCheckBoxColumn";
            this.pickstarthourSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // pickendhourSpecifiedDataGridViewCheckBoxColumn
            // 
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "pick_end_hourSpecified";
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn.HeaderText = "pick_end_hourSpecified";
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn.Name = "pickendhourSpecifiedDataGridViewCheckBoxColumn";
            this.pickendhourSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ordercountSpecifiedDataGridViewCheckBoxColumn
            // 
            this.ordercountSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "order_countSpecified";
            this.ordercountSpecifiedDataGridViewCheckBoxColumn.HeaderText = "order_countSpecified";
            this.ordercountSpecifiedDataGridViewCheckBoxColumn.Name = "ordercountSpecifiedDataGridViewCheckBoxColumn";
            this.ordercountSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // itemcountSpecifiedDataGridViewCheckBoxColumn
            // 
            this.itemcountSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "item_countSpecified";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn.HeaderText = "item_countSpecified";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn.Name = "itemcountSpecifiedDataGridViewCheckBoxColumn";
            this.itemcountSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // orderamtSpecifiedDataGridViewCheckBoxColumn
            // 
            this.orderamtSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "order_amtSpecified";
            this.orderamtSpecifiedDataGridViewCheckBoxColumn.HeaderText = "order_amtSpecified";
            this.orderamtSpecifiedDataGridViewCheckBoxColumn.Name = "orderamtSpecifiedDataGridViewCheckBoxColumn";
            this.orderamtSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ordertimeminiSpecifiedDataGridViewCheckBoxColumn
            // 
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "order_time_miniSpecified";
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn.HeaderText = "order_time_miniSpecified";
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn.Name = "ordertimeminiSpecifiedDataGridViewCheckBoxColumn";
            this.ordertimeminiSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ordertimemaxSpecifiedDataGridViewCheckBoxColumn
            // 
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn.DataPropertyName = "order_time_maxSpecified";
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn.HeaderText = "order_time_maxSpecified";
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn.Name = "ordertimemaxSpecifiedDataGridViewCheckBoxColumn";
            this.ordertimemaxSpecifiedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // bsPickLine
            // 
            this.bsPickLine.DataSource = typeof(Smart.Data.WMS.PickLine);
            this.bsPickLine.CurrentItemChanged += new System.EventHandler(this.bsPickLine_CurrentItemChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PickTaskView
            // 
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "PickTaskView";
            this.TabText = "拣货任务生成";
            this.Text = "拣货任务生成";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PickTaskView_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.wPSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsError)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBill)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPickLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataGridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tpLineFilter.ResumeLayout(false);
            this.tpLineFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackSortLog)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewSeatLoad)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PackSortResetMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackSort)).EndInit();
            this.tpPackSort.ResumeLayout(false);
            this.tpPackSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgErrors)).EndInit();
            this.ErrorResetMenu.ResumeLayout(false);
            this.tpErrors.ResumeLayout(false);
            this.tpErrors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartner)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBillView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReviewMatLoad)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tbmain.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public PickTaskView()
        {
            InitializeComponent();
            // Mono sizes a tool-strip text box by its text (none: 0 px wide).
            tbfilter.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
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
