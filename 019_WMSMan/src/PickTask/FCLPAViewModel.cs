/*
 * Lets the user assign a picker to each zone of a route plan and then posts pick tasks. InitBills
 * stores the items and the RSZSum, fetches the plan from the service, loads its zones and
 * auto-fills zones that have exactly one candidate picker. Selecting a zone refills PickorView
 * with that zone's candidates, and the add and remove commands set or clear the selected zone's
 * picker. Once every zone has a picker, the post command posts one task per item and closes the
 * view when all posts succeed.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Win;

namespace WMS.Man.PickTask
{
    public class FCLPAViewModel : WindowsFormsToolkit.MVVM.ViewModel
    {
        /// <summary>
        /// Set by InitBills, which must run before GetParam or PostBill read it.
        /// </summary>
        private IEnumerable<PickTaskModel> _items;
        public FCLPAViewModel()
        {
            ZonesView = new SortableBindingListA<FCLPAZone>();

            PickorView = new SortableBindingListA<FCLPAPickorLoaded>();
            ErrorBills = new List<string>();
            // NeedRefresh starts false, so it stays false if posting never reaches the end of its
            // loop.
            PickTaskCreateResult = new PickTaskCreateResult() { NeedRefresh = false };
            ZonesView.CurrentChanged += ZonesView_CurrentChanged;
        }

        void ZonesView_CurrentChanged(object sender, EventArgs e)
        {
            // Candidates are listed by ascending pack_count, so the first row has the fewest
            // packs.
            PickorView.AssignItems(ZonesView.Current.MyPickor.OrderBy(x => x.pack_count));
        }

        public SortableBindingListA<FCLPAZone> ZonesView
        {
            get;
            private set;
        }

        public SortableBindingListA<FCLPAPickorLoaded> PickorView
        {
            get;
            private set;
        }

        private ICreatePickTaskView _view;
        public void SetView(ICreatePickTaskView view)
        {
            _view = view;
        }
        private FCLPA _pa;
        private RSZSum _rsz;
        public void InitBills(RSZSum rsz, IEnumerable<PickTaskModel> items)
        { 
            _items = items;
            _rsz = rsz;
            // GetParam reads _items and _rsz, so both must be assigned before this request.
            _pa = AppContext.Instans.Call<FCLPA>(srv => srv.GetPickerRouteAssign(GetParam()));
            _pa.SetR();
            ZonesView.AssignItems(_pa.pick_by_zone);
            AutoSetPickor();
        }

        private void AutoSetPickor()
        {
            // Zones with no candidate or several candidates are left for the user to fill.
            foreach (var item in _pa.pick_by_zone.Where(x => x.MyPickor.Count() == 1))
            {
                item.pickor = item.MyPickor.First();
            }
        }

        private PickTaskPostParam GetParam()
        {
            // Planning parameter with a fixed review rule of 1, mat_id -1 and both flags false,
            // unlike the per-item values PostBill sends.
            return new PickTaskPostParam()
            {
                bill_ids = _items.SelectMany(x => x.Bills.Select(y => y.id)).ToArray(),
                ReviewGroupRule = 1,
                mat_id = -1,
                IsVIP = false,
                IsRFPick = false,
                rsz_id = _rsz.id,
                is_fcl_pick = _rsz.is_fcl_pick,
            };
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdAdd
        {
            get
            {
                // Enabled only when the selected zone has no picker and a candidate is selected;
                // executing copies that candidate onto the zone.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                    "分配",
                    () => ZonesView.Current != null && ZonesView.Current.pickor == null && PickorView.Count != 0 && PickorView.Current != null,
                    () => { ZonesView.Current.pickor = PickorView.Current; });
            }
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdPost
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                    "完成",
                    () => !ZonesView.Any(x => x.pickor == null),
                    () =>
                    {
                        if (PostBill())
                        {
                            _view.Close();
                        }
                    });
            }
        }

        public List<string> ErrorBills
        {
            get;
            private set;
        }

        private bool PostBill()
        {
            ErrorBills.Clear();
            var items = new List<PickTaskModel>();

            items = _items.ToList();
            bool haveerr = false;
            foreach (var item in items)
            {
                var ms = item.Bills.Select(x => x.id).ToArray();
                try
                {
                    // mat_id is -1 for full-case picking, otherwise the item's RmL id.
                    var parma = new PickTaskPostParam()
                    {
                        bill_ids = ms,
                        ReviewGroupRule = AppContext.Instans.Configs.System.Review.ReviewBy.GetHashCode(),
                        mat_id = _rsz.is_fcl_pick ? -1 : item.RmL.id,
                        IsVIP = item.IsVIP,
                        IsRFPick = item.IsRFPick,
                        rsz_id = _rsz.id,
                        is_fcl_pick = _rsz.is_fcl_pick,
                    };
                    // Every route of every zone is paired with that zone's picker id; for example,
                    // zones with routes [3,4] and [7] give three pairs, sent with each item.
                    parma.route_picker = ZonesView.SelectMany(x => x.routes.Select(y => new FCLPARoutePickor() { route_id = y, picked_by = x.pickor.id })).ToArray();
                    // If the user cancels the second-picker prompt, posting stops at once: later
                    // items are skipped and NeedRefresh is not set.
                    if (!PickTaskWSHelper.CheckOrGetCheckedBy2(parma))
                    {
                        return false;
                    }
                    // Each successful post overwrites Result, so it holds the last posted item's
                    // result.
                    PickTaskCreateResult.Result = AppContext.Instans.Call(srv => { return srv.PostPickTask(parma); });
                }
                catch (Exception ex)
                {
                    haveerr = true;
                    // The message is cut at the two marker substrings with empty pieces dropped,
                    // each piece goes into ErrorBills, and the loop moves on to the next item.
                    var errses = ex.Message.Split(new string[] { "单据:", " 产品:" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var ses in errses)
                    {
                        ErrorBills.Add(ses);
                    }

                    Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                }
            }
            // Set once the loop finishes, even when some items failed.
            PickTaskCreateResult.NeedRefresh = true;
            return !haveerr;
        }
        public PickTaskCreateResult PickTaskCreateResult
        {
            get;
            private set;
        }
        private void RemovePosted(IEnumerable<string> bills)
        {
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdRemove
        {
            get
            {
                // Enabled when the selected zone has a picker; clearing it makes CmdPost disabled
                // until the zone is filled again.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                    "取消",
                    () => ZonesView.Current != null && ZonesView.Current.pickor != null,
                    () => { ZonesView.Current.pickor = null; });
            }
        }
    }
}
