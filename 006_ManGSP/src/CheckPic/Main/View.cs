using System;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man;
using WMS.Man.Pick.HotPlan.Edit;

namespace Man.GSP.CheckPic.Main
{
    /// <summary>
    /// 药检报告维护: the batches found by the query above, with the report images of the current
    /// batch in the grid below; double-clicking a batch uploads images to it. The menu opens the
    /// window that holds it (GetForm).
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
            // The batch's images follow the current batch, and their commands join the main ones.
            _ItemsVM = new ItemsVM();
            _VM.SetItemsVM(_ItemsVM);
            _ItemsVM.SetItemsBindingSource(bsFiles);
            _Form = new FormView();
            this.BindForm(_Form);
            this.SetViewModel(_VM);
            _Query = new Query();
            _Query.SetViewModel(_VM);
            this.SetQueryControl(_Query);
            this.SetSouthControl(dgvFiles);
            MainGrid.DoubleClick += (s, e) => _VM.Add();
        }

        protected override void InitGridColumns()
        {
            DataGridHelper.UpdateColumns(MainGrid,
                new ExpressCreator<CheckPicBat>()
                .Add(x => x.oname)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_manu)
                .Add(x => x.approval_no, true, 120, DataGridViewAutoSizeColumnMode.None, "批准文号")
                .Add(x => x.bat_code)
                .Add(x => x.pic_count, true, 60, DataGridViewAutoSizeColumnMode.None, "报告数"));
            DataGridHelper.UpdateColumns(dgvFiles,
                new ExpressCreator<CheckPicFile>()
                .Add(x => x.file_name, true, 240, DataGridViewAutoSizeColumnMode.Fill, "文件")
                .Add(x => x.created_by_name)
                .Add(x => x.created_at));
        }

        #region IGetBaseFormView 成员

        public IBaseFormView GetForm()
        {
            return _Form;
        }

        #endregion
    }
}
