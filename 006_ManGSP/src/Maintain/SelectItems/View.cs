using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man;

namespace Man.GSP.Maintain.SelectItems
{
    /// <summary>
    /// 养护: the stock items due for upkeep that the query above finds, each with a check box to
    /// choose it for 养护, and the upkeep records of the current item in the grid below. The menu
    /// opens the window that holds it (GetForm).
    /// </summary>
    public partial class View : BaseViews.AbstractBrowseView, IGetBaseFormView
    {
        private MainVM _VM;
        private ItemsVM _ItemsVM;
        private Query _Query;
        private FormView _Form;

        public View()
            : base()
        {
            InitializeComponent();
            _VM = new MainVM();
            _ItemsVM = new ItemsVM();
            _ItemsVM.SetItemsBindingSource(bsMaintainItems);
            // The records below follow the item the main list makes current.
            _VM.PropertyChanged += (s, e) => { if (e.PropertyName == "CurrentItem") _ItemsVM.ChangeCurrentMaster(_VM.CurrentItem); };
            _Form = new FormView();
            this.BindForm(_Form);
            this.SetViewModel(_VM);
            _Query = new Query();
            _Query.SetViewModel(_VM);
            this.SetQueryControl(_Query);
            this.SetSouthControl(dgvMaintainItems);
            // Only the check box column is edited, and a click on it counts at once.
            MainGrid.ReadOnly = false;
            MainGrid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (MainGrid.IsCurrentCellDirty) MainGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
        }

        protected override void InitGridColumns()
        {
            DataGridHelper.UpdateColumns(MainGrid,
                new ExpressCreator<StockItem>()
                .Add(x => x.is_selected)
                .Add(x => x.oname)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_manu)
                .Add(x => x.bat_code)
                .Add(x => x.expr_tx)
                .AddStockItemGrid());
            foreach (DataGridViewColumn c in MainGrid.Columns)
                c.ReadOnly = c.DataPropertyName != "is_selected";
            DataGridHelper.UpdateColumns(dgvMaintainItems,
                new ExpressCreator<MaintainItem>()
                .AddMaintainItemGrid());
        }

        #region IGetBaseFormView 成员

        public IBaseFormView GetForm()
        {
            return _Form;
        }

        #endregion
    }
}
