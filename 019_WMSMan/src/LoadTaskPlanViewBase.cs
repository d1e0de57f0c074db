/*
 * Pairs a form view bound to LoadTaskPlanViewModel, which creates its own model when given none,
 * with a per-line count record that formats itself as a label.
 */
#region

using WeifenLuo.WinFormsUI.Docking;
using WindowsFormsToolkit.MVVM;

#endregion



namespace WMS.Man
{
    public class LoadTaskPlanViewBase : BaseFormView<LoadTaskPlanViewModel>
    {
        public LoadTaskPlanViewBase()
            : this(new LoadTaskPlanViewModel())
        {
        }


        public LoadTaskPlanViewBase(LoadTaskPlanViewModel viewModel)
            : base(viewModel)
        {
        }
        
    }

    public class LineSum
    {
        public int Sort { get; set; }
        public int fcl_count { get; set; }
        public int PartnerCount { get; set; }
        public string LineName { get; set; }

        public int lcl1_count { get; set; }

        public int lcl_count { get; set; }

        public override string ToString()
        {
            // A Sort of -1 shows "所有" instead of LineName, and lcl_count prints before lcl1_count;
            // for example, fcl 5, lcl 2 and lcl1 1 end as 整件5 拼箱2  袋装1.
            return string.Format("{0}  客{1}  整件{2} 拼箱{3}  袋装{4}", Sort == -1 ? "所有" : LineName, PartnerCount, fcl_count, lcl_count, lcl1_count);
        }
    }
}
