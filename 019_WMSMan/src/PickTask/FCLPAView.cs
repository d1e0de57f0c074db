namespace WMS.Man.PickTask
{
    /// <summary>
    /// 分配拣货人: the dialog where each zone of a full-case task gets its picker (of those that
    /// work its aisles, the least loaded first) before the tasks are posted; it closes once all
    /// are posted.
    /// </summary>
    public partial class FCLPAView : FCLPAViewBase, ICreatePickTaskView
    {
        public FCLPAView()
        {
            InitializeComponent();
            // Bound before the zones are given (InitBills), so the first zone's pickers are listed.
            ViewModel.ZonesView.SetBindingSource(bsZones);
            ViewModel.PickorView.SetBindingSource(bsPickors);
            ViewModel.SetView(this);
        }

        protected override void OnInitializeBinding()
        {
            base.OnInitializeBinding();
            dgvZones.AutoGenerateColumns = false;
            dgvPickors.AutoGenerateColumns = false;
        }

        protected override void OnInitializeCommands()
        {
            base.OnInitializeCommands();
            CommandManager.Bind(ViewModel.CmdAdd, btAdd);
            CommandManager.Bind(ViewModel.CmdRemove, btRemove);
            CommandManager.Bind(ViewModel.CmdPost, btPost);
        }
    }
}
