/*
 * Query bar user control: owner drop-down, goods keyword, three flag check boxes and a start and
 * end date, all bound to the MainVM's Query. SetViewModel must be called before use. It points
 * bsVM, bsQuery, bsCode and the owners list at the live objects, replacing the type-only
 * design-time chain. bsItems also hangs off bsVM and exposes the Items list for a grid elsewhere.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace Man.GSP.CheckPic.Main
{
    public class Query : UserControl
    {
        private BindingSource ownersBindingSource;
        private BindingSource bsCode;
        private BindingSource bsVM;
        private BindingSource bsQuery;
        private BindingSource bsMaitainType;
        private TableLayoutPanel tlpQuery;
        private Label label1;
        private Label label15;
        private ComboBox comboBox3;
        private DateTimePicker dtp2;
        private Label label18;
        private DateTimePicker dtp1;
        private Label label17;
        private TextBox textBox1;
        private BindingSource bsItems;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private IContainer components = null;

        public Query()
        {
            InitializeComponent();
        }

        public void SetViewModel(MainVM ds)
        {
            bsVM.DataSource = ds;
            // Mono's BindingSource takes no DataMember of another BindingSource: the sources bind the objects themselves.
            bsQuery.DataSource = ds.Query;
            bsCode.DataSource = ds.CodeVM;
            // The owner drop-down shows each owner's "value" and writes its "id" into Query.oid.
            ownersBindingSource.DataSource = ds.CodeVM.Owners;
        }

        public BindingSource ItemsSource { get { return bsItems; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out eleven columns in one row, with only the goods text box column stretching. dtp1
        /// pushes min_dt to the query only on validation, while every other control pushes on each
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ownersBindingSource = new BindingSource(this.components);
            this.bsCode = new BindingSource(this.components);
            this.bsVM = new BindingSource(this.components);
            this.bsQuery = new BindingSource(this.components);
            this.bsMaitainType = new BindingSource(this.components);
            this.tlpQuery = new TableLayoutPanel();
            this.label1 = new Label();
            this.label15 = new Label();
            this.comboBox3 = new ComboBox();
            this.dtp2 = new DateTimePicker();
            this.label18 = new Label();
            this.dtp1 = new DateTimePicker();
            this.label17 = new Label();
            this.textBox1 = new TextBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.bsItems = new BindingSource(this.components);
            this.checkBox3 = new CheckBox();
            ((ISupportInitialize)(this.ownersBindingSource)).BeginInit();
            ((ISupportInitialize)(this.bsCode)).BeginInit();
            ((ISupportInitialize)(this.bsVM)).BeginInit();
            ((ISupportInitialize)(this.bsQuery)).BeginInit();
            ((ISupportInitialize)(this.bsMaitainType)).BeginInit();
            this.tlpQuery.SuspendLayout();
            ((ISupportInitialize)(this.bsItems)).BeginInit();
            this.SuspendLayout();
            // 
            // ownersBindingSource
            // 
            this.ownersBindingSource.DataMember = "Owners";
            this.ownersBindingSource.DataSource = this.bsCode;
            // 
            // bsCode
            // 
            this.bsCode.DataMember = "CodeVM";
            this.bsCode.DataSource = this.bsVM;
            // 
            // bsVM
            // 
            this.bsVM.DataSource = typeof(MainVM);
            // 
            // bsQuery
            // 
            this.bsQuery.DataMember = "Query";
            this.bsQuery.DataSource = this.bsVM;
            // 
            // bsMaitainType
            // 
            this.bsMaitainType.DataSource = this.bsCode;
            // 
            // tlpQuery
            // 
            this.tlpQuery.ColumnCount = 11;
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tlpQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            this.tlpQuery.Controls.Add(this.label1, 2, 0);
            this.tlpQuery.Controls.Add(this.label15, 0, 0);
            this.tlpQuery.Controls.Add(this.comboBox3, 1, 0);
            this.tlpQuery.Controls.Add(this.dtp2, 10, 0);
            this.tlpQuery.Controls.Add(this.label18, 9, 0);
            this.tlpQuery.Controls.Add(this.dtp1, 8, 0);
            this.tlpQuery.Controls.Add(this.label17, 7, 0);
            this.tlpQuery.Controls.Add(this.textBox1, 3, 0);
            this.tlpQuery.Controls.Add(this.checkBox1, 6, 0);
            this.tlpQuery.Controls.Add(this.checkBox2, 5, 0);
            this.tlpQuery.Controls.Add(this.checkBox3, 4, 0);
            this.tlpQuery.Dock = DockStyle.Fill;
            this.tlpQuery.Location = new Point(0, 0);
            this.tlpQuery.Margin = new Padding(0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.RowCount = 1;
            this.tlpQuery.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpQuery.Size = new Size(1022, 30);
            this.tlpQuery.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(122, 9);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "商品";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(2, 9);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(29, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "货主";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox3
            // 
            this.comboBox3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.comboBox3.DataBindings.Add(new Binding("SelectedValue", this.bsQuery, "oid", true, DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox3.DataSource = this.ownersBindingSource;
            this.comboBox3.DisplayMember = "value";
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(38, 5);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(79, 20);
            this.comboBox3.TabIndex = 16;
            this.comboBox3.ValueMember = "id";
            // 
            // dtp2
            // 
            this.dtp2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.dtp2.DataBindings.Add(new Binding("Value", this.bsQuery, "max_dt", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtp2.Format = DateTimePickerFormat.Short;
            this.dtp2.Location = new Point(933, 4);
            this.dtp2.Margin = new Padding(0);
            this.dtp2.Name = "dtp2";
            this.dtp2.Size = new Size(89, 21);
            this.dtp2.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new Point(900, 9);
            this.label18.Margin = new Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(31, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "结束";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtp1
            // 
            this.dtp1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.dtp1.DataBindings.Add(new Binding("Value", this.bsQuery, "min_dt", true));
            this.dtp1.Format = DateTimePickerFormat.Short;
            this.dtp1.Location = new Point(810, 4);
            this.dtp1.Margin = new Padding(0);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new Size(88, 21);
            this.dtp1.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new Point(777, 9);
            this.label17.Margin = new Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(31, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "开始";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.textBox1.DataBindings.Add(new Binding("Text", this.bsQuery, "inv_key", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBox1.Location = new Point(158, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(356, 21);
            this.textBox1.TabIndex = 18;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new Binding("Checked", this.bsQuery, "is_expr", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Location = new Point(692, 7);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(60, 16);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Text = "过效期";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = AnchorStyles.Left;
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox2.DataBindings.Add(new Binding("Checked", this.bsQuery, "is_check_pic", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Location = new Point(606, 7);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(60, 16);
            this.checkBox2.TabIndex = 19;
            this.checkBox2.Text = "已上传";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // bsItems
            // 
            this.bsItems.AllowNew = false;
            this.bsItems.DataMember = "Items";
            this.bsItems.DataSource = this.bsVM;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = AnchorStyles.Left;
            this.checkBox3.AutoSize = true;
            this.checkBox3.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox3.DataBindings.Add(new Binding("Checked", this.bsQuery, "is_cm", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox3.Location = new Point(520, 7);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(48, 16);
            this.checkBox3.TabIndex = 19;
            this.checkBox3.Text = "中药";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // Query
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpQuery);
            this.Name = "Query";
            this.Size = new Size(1022, 30);
            ((ISupportInitialize)(this.ownersBindingSource)).EndInit();
            ((ISupportInitialize)(this.bsCode)).EndInit();
            ((ISupportInitialize)(this.bsVM)).EndInit();
            ((ISupportInitialize)(this.bsQuery)).EndInit();
            ((ISupportInitialize)(this.bsMaitainType)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            ((ISupportInitialize)(this.bsItems)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
