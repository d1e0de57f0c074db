/*
 * Groups seat order items by pick zone and lets the user assign one picker per zone. InitBills
 * stores the items, fetches picker route tasks from the service, builds per-zone totals and
 * preassigns a picker wherever a zone has exactly one candidate. Selecting a zone refills the
 * picker list from that zone's candidates, and the add and remove commands set or clear the zone's
 * picker. Posting copies each assigned picker onto the zone's items and closes the view, so
 * SetView and InitBills must run before the commands are used.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Win;
using WindowsFormsToolkit.CommandManager;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.SeatOrder
{
    /// <summary>
    /// 下拣货任务
    /// </summary>
    public class FCLPAViewModel : ViewModel
    {
        IEnumerable<SeatOrderItem> _items;
        FCLPAView _view;
        FCLPA _pa;

        public FCLPAViewModel()
        {
            ZonesView = new SortableBindingListA<FCLPAZone>();
            PickorView = new SortableBindingListA<FCLPAPickorLoaded>();
            ZonesView.CurrentChanged += ZonesView_CurrentChanged;
        }

        void ZonesView_CurrentChanged(object sender, EventArgs e)
        {
            // Lists the selected zone's MyPickor candidates in ascending pack_count order.
            PickorView.AssignItems(ZonesView.Current.MyPickor.OrderBy(x => x.pack_count));
        }

        /// <summary>
        /// 分区视图
        /// </summary>
        public SortableBindingListA<FCLPAZone> ZonesView { get; private set; }
        /// <summary>
        /// 拣货员视图 
        /// </summary>
        public SortableBindingListA<FCLPAPickorLoaded> PickorView { get; private set; }

        public void SetView(FCLPAView view)
        {
            _view = view;
        }

        /// <summary>
        /// 初始化元数据
        /// </summary>
        /// <param name="items"></param>
        public void InitBills(IEnumerable<SeatOrderItem> items)
        {
            _items = items;
            _pa = AppContext.Instans.Call(srv => srv.GetPickerRouteTasks());

            // pack_count sums whole packs per item, rounding each up: req_qty 25 and fcl_qty 10
            // give 3, and with a second item of req_qty 10 the zone gets 4.
            _pa.pick_by_zone = (from x in _items.GroupBy(x => x.pick_zone)
                                select new FCLPAZone
                                           {
                                               zone = x.Key,
                                               items_count = x.Count(),
                                               pack_count = x.Sum(y => (int)Math.Ceiling(y.req_qty / y.fcl_qty)),
                                               routes = x.Select(y => y.sroute_id).ToArray()
                                           }).ToArray();

            //依目标区域计算包装量对应下拣数
            _pa.SetR();
            // Runs after SetR so the bound zones already carry the values SetR computes.
            ZonesView.AssignItems(_pa.pick_by_zone);

            AutoSetPickor();
        }

        void AutoSetPickor()
        {
            // Zones with no candidate or several candidates stay unassigned for the user to
            // choose.
            foreach (FCLPAZone zone in _pa.pick_by_zone.Where(x => x.MyPickor.Count() == 1))
            {
                zone.pickor = zone.MyPickor.First();
            }
        }

        public ICommand CmdAdd
        {
            get
            {
                // Enabled only when the selected zone has no picker yet and a picker row is
                // selected.
                return new ActionCommand("分配",
                    () => ZonesView.Current != null && ZonesView.Current.pickor == null && PickorView.Count != 0 && PickorView.Current != null,
                    () =>
                        {
                            ZonesView.Current.pickor = PickorView.Current;

                            Console.WriteLine(_items.Where(x => x.moved_by.HasValue).Count());
                        });
            }
        }

        public ICommand CmdPost
        {
            get
            {
                // Enabled once at least one zone has a picker; the form closes only if PostBill
                // returns true.
                return new ActionCommand("完成",
                    () => ZonesView.Any(x => x.pickor != null),
                    () => { if (PostBill()) _view.CloseForm(); });
            }
        }

        bool PostBill()
        {
            //1、分配任务至SeatOrderItem
            var q = from z in ZonesView
                    join i in _items on z.zone equals i.pick_zone
                    where !string.IsNullOrEmpty(z.pickor_name)
                    select new { i = i, z = z };

            foreach (var item in q)
            {
                SeatOrderItem i = item.i;
                i.moved_by = item.z.pickor.id;
                i.moved_by_name = item.z.pickor.name;

                // A nonzero moved_qty is kept; otherwise req_qty is rounded up to whole multiples
                // of fcl_qty, so req_qty 25 with fcl_qty 10 gives 30.
                if (i.moved_qty == 0)
                {
                    decimal c = Math.Ceiling(i.req_qty / i.fcl_qty) * i.fcl_qty;
                    i.moved_qty = (int)c;
                }

                i.moved_bySpecified = i.moved_bySpecified = true;
                i.Changed();
            }

            return true;
        }

        void RemovePosted(IEnumerable<string> bills)
        {

        }

        public ICommand CmdRemove
        {
            get
            {
                // Clearing the picker re-enables the add command for that zone.
                return new ActionCommand("取消",
                    () => ZonesView.Current != null && ZonesView.Current.pickor != null,
                    () =>
                        {
                            ZonesView.Current.pickor = null;
                        });
            }
        }
    }

    public class FCLPAViewBase : FormView<FCLPAViewModel>
    {
        /// <summary>
        /// Parameterless construction builds its own view model.
        /// </summary>
        public FCLPAViewBase() : this(new FCLPAViewModel()) { }

        public FCLPAViewBase(FCLPAViewModel viewModel)
            : base(viewModel)
        {
        }
    }
}
