using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseViewModel;
using Calmerio.Helper;
using Calmerio.Win.BaseVM.Command;
using WindowsFormsToolkit.CommandManager;

namespace BaseViews
{
    /// <summary>
    /// The browse screen: a tool strip with the view model's commands, a query panel, the main grid
    /// showing the view model's items through bsItems, and an optional south panel. The row made
    /// current in the main grid is passed to the view model (ChangeCurrent). Subclasses lay out the
    /// grid columns in InitGridColumns, which runs when the view first loads.
    /// </summary>
    public abstract partial class AbstractBrowseView : UserControl
    {
        private BaseVM _vm;
        private IViewControl _viewControl;
        private Form _form;
        private object _current;
        private bool _loaded;
        private readonly CommandManager _commandManager = new CommandManager();

        protected AbstractBrowseView()
        {
            InitializeComponent();
            bsItems.CurrentChanged += bsItems_CurrentChanged;
            bsItems.ListChanged += bsItems_ListChanged;
        }

        public DataGridView MainGrid
        {
            get { return dgvMain; }
        }

        protected abstract void InitGridColumns();

        /// <summary>
        /// Puts this view into form, filling it; ShowDialog then shows that form.
        /// </summary>
        public void BindForm(Form form)
        {
            _form = form;
            Dock = DockStyle.Fill;
            form.Controls.Add(this);
            SetFormText();
        }

        public void SetViewModel(BaseVM vm)
        {
            _vm = vm;
            _current = null;
            vm.SetItemsBindingSource(bsItems);
            vm.SetView(this);
            SetFormText();
        }

        public void SetViewModel<T>(BrowseVM<T> vm) where T : class
        {
            SetViewModel((BaseVM)vm);
        }

        public void SetViewControl(IViewControl viewControl)
        {
            _viewControl = viewControl;
        }

        /// <summary>
        /// Shows the query control above the grid, at its own height.
        /// </summary>
        public void SetQueryControl(Control query)
        {
            pnlQuery.Controls.Clear();
            pnlQuery.Height = query.Height;
            query.Dock = DockStyle.Fill;
            pnlQuery.Controls.Add(query);
            pnlQuery.Visible = true;
        }

        /// <summary>
        /// Shows control below the main grid, at its own height.
        /// </summary>
        public void SetSouthControl(Control control)
        {
            SetSouth(control, false);
        }

        /// <summary>
        /// Shows control below the main grid and gives it the larger part of the view.
        /// </summary>
        public void SetSouthControlAsMain(Control control)
        {
            SetSouth(control, true);
        }

        private void SetSouth(Control control, bool asMain)
        {
            var height = control.Height;
            splMain.Panel2.Controls.Clear();
            control.Dock = DockStyle.Fill;
            splMain.Panel2.Controls.Add(control);
            splMain.Panel2Collapsed = false;
            splMain.FixedPanel = asMain ? FixedPanel.Panel1 : FixedPanel.Panel2;
            var total = splMain.Height - splMain.SplitterWidth;
            var distance = asMain ? total / 3 : total - height;
            if (distance > splMain.Panel1MinSize && distance < total - splMain.Panel2MinSize)
                splMain.SplitterDistance = distance;
        }

        /// <summary>
        /// Shows the form given to BindForm (or a new one holding this view) as a dialog.
        /// </summary>
        public DialogResult ShowDialog()
        {
            if (_form == null)
            {
                var f = new Form { Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent };
                BindForm(f);
            }
            return _form.ShowDialog();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_loaded) return;
            _loaded = true;
            InitGridColumns();
            CreateToolItems();
            if (_viewControl != null) _viewControl.Loaded();
        }

        private void SetFormText()
        {
            if (_form == null || _vm == null) return;
            var text = _vm.GetText();
            if (!string.IsNullOrEmpty(text)) _form.Text = text;
        }

        /// <summary>
        /// One tool-strip item per command of the view model, in list order; "-" makes a separator.
        /// Run again after each command, it adds the commands added since (a new report's).
        /// </summary>
        private void CreateToolItems()
        {
            var commands = _vm == null ? null : _vm.CommandUnit;
            if (commands == null || commands.CommandList.Count == 0)
            {
                tsCommands.Visible = false;
                return;
            }
            for (int i = 0; i < commands.CommandList.Count; i++)
            {
                var cmd = commands.CommandList[i];
                if (i < tsCommands.Items.Count && tsCommands.Items[i].Tag == cmd) continue;
                if (cmd is SeparatorCommand)
                {
                    tsCommands.Items.Insert(i, new ToolStripSeparator { Tag = cmd });
                    continue;
                }
                var item = new ToolStripButton(cmd.Text) { Image = CommandImages.Get(cmd.ButtonImage), Tag = cmd };
                switch (cmd.UIType)
                {
                    case CommandUIType.LargButton:
                        item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        item.TextImageRelation = TextImageRelation.ImageAboveText;
                        item.Font = new Font(item.Font, FontStyle.Bold);
                        break;
                    case CommandUIType.OnlyButton:
                        item.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        break;
                    default:
                        item.DisplayStyle = item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                        break;
                }
                tsCommands.Items.Insert(i, item);
                _commandManager.Bind(cmd, item);
                item.Click += (s, e) => CreateToolItems();
            }
            tsCommands.Visible = true;
        }

        private void bsItems_CurrentChanged(object sender, EventArgs e)
        {
            NotifyCurrent();
        }

        private void bsItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            // An emptied list moves no position, so no CurrentChanged tells that the row is gone;
            // nor does Mono tell it when rows are added to an emptied list (a filter's new rows).
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemAdded)
                NotifyCurrent();
        }

        /// <summary>
        /// Passes a new current row to the view model, while the main grid shows bsItems (a screen
        /// that shows its own binding source there passes the row itself). Errors are shown.
        /// </summary>
        private void NotifyCurrent()
        {
            if (_vm == null || dgvMain.DataSource != bsItems) return;
            var cur = bsItems.Count == 0 ? null : bsItems.Current;
            if (ReferenceEquals(cur, _current)) return;
            _current = cur;
            try
            {
                _vm.ChangeCurrent(cur);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
