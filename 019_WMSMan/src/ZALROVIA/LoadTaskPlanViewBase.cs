/*
 * Declares a form view base tied to LoadTaskPlanViewModel, and LineSum, which holds the counts for
 * one line and builds its display text in ToString.
 */
using WindowsFormsToolkit.Commands;
using WindowsFormsToolkit.Controls;
using System.Windows.Forms;
using WindowsFormsToolkit.Databinding.Validation;
using WindowsFormsToolkit.Validation;
using Calmerio.Win.Utility;
using Calmerio.Win;
using WMS.RF.Data;
using WMS.RF.Data.Entity;
using Calmerio;
using WindowsFormsToolkit.Forms;
using WindowsFormsToolkit.Controls.DataBinding;

namespace WMS.Man.ZALROVIA
{
    public class LoadTaskPlanViewBase : BaseFormView<LoadTaskPlanViewModel>
    {
        /// <summary>
        /// Chains to the other constructor with a new LoadTaskPlanViewModel, so callers without a
        /// model still get one.
        /// </summary>
        public LoadTaskPlanViewBase()
            :this(new LoadTaskPlanViewModel())
        { 
        
        }

        public LoadTaskPlanViewBase(LoadTaskPlanViewModel viewModel)
            : base(viewModel)
        {
        }
    }

    public class LineSum
    {
        /// <summary>
        /// Only the value -1 has a meaning in the shown code, in ToString.
        /// </summary>
        public int Sort
        {
            get;
            set;
        }
                
        public int fcl_count
        {
            get;
            set;
        }

        public int PartnerCount
        {
            get;
            set;
        }

        public string LineName
        {
            get;
            set;
        }

        public int lcl1_count
        {
            get;
            set;
        }

        public int lcl_count
        {
            get;
            set;
        }
        /// <summary>
        /// Sort -1 prints a fixed label in place of LineName; for example, LineName "A",
        /// PartnerCount 3, fcl_count 5, lcl_count 1 and lcl1_count 0 give "A  客3  整件5 拼箱1  袋装0".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}  客{1}  整件{2} 拼箱{3}  袋装{4}",
                Sort == -1 ? "所有" : LineName, PartnerCount, fcl_count, lcl_count, lcl1_count);
        }
    }

    
}
