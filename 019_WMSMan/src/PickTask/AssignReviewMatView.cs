namespace WMS.Man.PickTask
{
    /// <summary>
    /// 分配复核台: the dialog where the tasks to create get their review stations (by hand or
    /// automatically) and are posted; it closes once all are posted.
    /// </summary>
    public partial class AssignReviewMatView : BaseForm2, ICreatePickTaskView
    {
        public AssignReviewMatView()
        {
            InitializeComponent();
            ViewModel.SetView(this);
        }

        protected override void OnInitializeBinding()
        {
            base.OnInitializeBinding();
            dgvTasks.AutoGenerateColumns = false;
            dgvBills.AutoGenerateColumns = false;
            dgvMats.AutoGenerateColumns = false;
            ViewModel.BillsView.SetBindingSource(bsTasks);
            bsBills.DataSource = ViewModel.BillListView;
            bsReviewMat.DataSource = ViewModel.MatsView;
            // The grids are bound once their sources hold the lists: Mono maps the columns only then.
            dgvTasks.DataSource = bsTasks;
            dgvBills.DataSource = bsBills;
            dgvMats.DataSource = bsReviewMat;
        }

        protected override void OnInitializeCommands()
        {
            base.OnInitializeCommands();
            CommandManager.Bind(ViewModel.CmdAdd, btAdd);
            CommandManager.Bind(ViewModel.CmdRemove, btRemove);
            CommandManager.Bind(ViewModel.CmdAuto, btAuto);
            CommandManager.Bind(ViewModel.CmdPost, btPost);
        }
    }
}
