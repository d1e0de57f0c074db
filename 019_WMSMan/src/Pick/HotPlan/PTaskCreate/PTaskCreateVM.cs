/*
 * Backs the dialog that creates pick tasks for a hot plan. The constructor resets the shared
 * parameter object and loads the review stations that can still take work. As the user picks a
 * station and a maximum order count, PackCount is re-announced. SaveParam validates those choices,
 * then saves the parameter with status 1, rolling the status back to 0 on any failure.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsFormsToolkit.MVVM;
using Calmerio.Helper;
using Calmerio.Model;

namespace WMS.Man.Pick.HotPlan.PTaskCreate
{
    public class PTaskCreateVM : ViewModel
    {
        public PTaskCreateVM(PickHotPlan plan, PickOrderGroupByLineHotPlan param)
        {
            Param = param;
            Plan = plan;
            param.is_rf_pick = true;
            // is_b2c is true only when the plan's order_type_id is 1.
            param.is_b2c = plan.order_type_id == 1;
            // Both choices start at 0 so SaveParam refuses to save until the user sets them.
            param.review_mat_id = 0;
            param.max_order_count = 0;
            LoadReviewMats();
        }

        private void LoadReviewMats() => ReviewMats = AppContext.Instans.Call<IEnumerable<ReviewMatLoad>>(s =>
        {
            var mats = s.GetReviewMatLoad(new ReviewMatLoadQuery()
            {
                rsz_id = Param.rsz_id
            });
            // Keeps only hot stations with at least one seat left.
            return mats.Where(x => x.review_seat_count_left > 0 && x.is_hot);
        });

        public PickOrderGroupByLineHotPlan Param { get; private set; }
        public PickHotPlan Plan { get; set; }
        private IEnumerable<int> _list;

        public IEnumerable<int> OrderCounts
        {
            get
            {
                // Loaded from configuration on first read and cached for later reads.
                if (_list == null)
                {
                    _list = AppContext.Instans.Configs.System.Pick.Create.GetHotOrderContList().ToList();
                }
                return _list;
            }
        }

        public int MaxOrderCount
        {
            get { return Param.max_order_count; }
            set
            {
                Param.max_order_count = value;
                // PackCount depends on max_order_count through OrderCountSend, so it is raised
                // here; OrderCountSend itself is not announced.
                OnPropertyChanged("PackCount");
            }
        }

        public int OrderCountSend
        {
            // Caps the orders sent, e.g. order_count 30 with max 20 gives 20.
            get { return Math.Min(Param.order_count, Param.max_order_count); }
        }

        public decimal PackCount
        {
            // E.g. pack_count 3 with 20 orders sent gives 60.
            get { return Plan.pack_count * OrderCountSend; }
        }

        public IEnumerable<ReviewMatLoad> ReviewMats { get; set; }

        public bool SaveParam()
        {
            try
            {
                if (Param.review_mat_id == 0) throw new Exception("请选择复核台");
                if (Param.max_order_count == 0) throw new Exception("请选择最大订单数");
                var result = AppContext.Instans.Call(t =>
                {
                    // Status is set before the save so the saved object carries it; the catch
                    // resets it to 0 if saving or Check fails.
                    Param.status_id = 1;
                    var save = new PickOrderGroupByLineHotPlanSave()
                    {
                        Obj = this.Param,
                        Action = SaveAction.Update
                    };
                    return t.SavePickOrderGroupByLineHotPlan(save);
                });
                result.Check();
                return true;
            }
            catch (Exception ex)
            {
                Param.status_id = 0;
                // Errors are shown to the user and the method reports false instead of throwing.
                ex.ExceptionMessageBox();
            }
            return false;
        }
    }
}
