using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Smart.Data.WMS;

namespace WMS.Man.PickTask
{
    /// <summary>
    /// One pick task to create: its bills, the review station it is given (RmL) and what the
    /// station needs to know of it (seats, lines a bill, overlap).
    /// </summary>
    public class PickTaskModel : INotifyPropertyChanged
    {
        private ReviewMatLoad _rml;

        public PickTaskModel(IEnumerable<Pickable> bills, string desc)
        {
            Bills = bills.ToList();
            task_desc = desc;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public List<Pickable> Bills { get; private set; }

        /// <summary>
        /// 任务描述: the wave or the grouping it came from.
        /// </summary>
        public string task_desc { get; private set; }

        /// <summary>
        /// 分配的复核台.
        /// </summary>
        public ReviewMatLoad RmL
        {
            get { return _rml; }
            set
            {
                _rml = value;
                var h = PropertyChanged;
                if (h != null)
                {
                    h(this, new PropertyChangedEventArgs("RmL"));
                    h(this, new PropertyChangedEventArgs("RmLCode"));
                }
            }
        }

        public string RmLCode
        {
            get { return RmL == null ? string.Empty : RmL.code; }
        }

        public int BillCount
        {
            get { return Bills.Count; }
        }

        /// <summary>
        /// 分拨位: a review seat for each partner when review goes by partner, else for each bill.
        /// </summary>
        public int PackSeatCount
        {
            get
            {
                if (AppContext.Instans.Configs.System.Review.ReviewBy == Calmerio.WMS.Config.ReviewBy.ByPartner)
                    return Bills.Select(x => x.partner_u_code).Distinct().Count();
                return Bills.Count;
            }
        }

        public decimal AvgDetailCount
        {
            get { return Bills.Count == 0 ? 0 : Bills.Sum(x => x.detail_count) / (decimal)Bills.Count; }
        }

        /// <summary>
        /// 路径重叠率 (%), set by the review-seat assignment.
        /// </summary>
        public decimal OverlapRate { get; set; }

        /// <summary>
        /// 优先: the task carries a priority bill.
        /// </summary>
        public bool IsVIP
        {
            get { return Bills.Any(x => x.is_high_grade); }
        }

        /// <summary>
        /// Picked with hand-held terminals: the zone picks by electronic tags only when its
        /// is_tag_pick is 1, so a task of any other zone is picked by RF.
        /// </summary>
        public bool IsRFPick { get; set; }

        /// <summary>
        /// 加单: every bill is an add-on to its partner's order already at review.
        /// </summary>
        public bool IsAddBill
        {
            get { return Bills.Count > 0 && Bills.All(x => x.is_add_bill); }
        }
    }

    /// <summary>
    /// The waiting bills of one partner (partner_u_code), summed for the partner grid; ticking
    /// the partner ticks all its bills.
    /// </summary>
    public class PartnerGroup : INotifyPropertyChanged
    {
        public PartnerGroup(IEnumerable<Pickable> bills, IEnumerable<string> specNotes)
        {
            Bills = bills.ToList();
            var first = Bills.First();
            partner_u_code = first.partner_u_code;
            partner_name = first.partner_name;
            oname = first.oname;
            line_name = first.line_name;
            line_sort = first.line_sort;
            delivery_way = first.delivery_way;
            contract_by = first.contract_by;
            is_spec = Bills.Any(b => !string.IsNullOrEmpty(b.note) && specNotes.Any(k => b.note.Contains(k)));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public List<Pickable> Bills { get; private set; }

        public string partner_u_code { get; private set; }
        public string partner_name { get; private set; }
        public string oname { get; private set; }
        public string line_name { get; private set; }
        public int line_sort { get; private set; }
        public string delivery_way { get; private set; }
        public string contract_by { get; private set; }

        /// <summary>
        /// 备注含高亮关键字.
        /// </summary>
        public bool is_spec { get; private set; }

        public bool Checked
        {
            get { return Bills.All(x => x.Checked); }
            set
            {
                foreach (var b in Bills) b.Checked = value;
                var h = PropertyChanged;
                if (h != null) h(this, new PropertyChangedEventArgs("Checked"));
            }
        }

        public bool is_high_grade { get { return Bills.Any(x => x.is_high_grade); } }
        public bool IsError { get { return Bills.Any(x => x.IsError); } }
        public int bill_count { get { return Bills.Count; } }
        public int detail_count { get { return Bills.Sum(x => x.detail_count); } }
        public decimal pack_count { get { return Bills.Sum(x => x.pack_count); } }
        public decimal sum_qty { get { return Bills.Sum(x => x.sum_qty); } }
        public decimal size_d { get { return Bills.Sum(x => x.size_d); } }
        public decimal d_weight { get { return Bills.Sum(x => x.d_weight); } }
        public decimal d_amt { get { return Bills.Sum(x => x.d_amt); } }
    }

    /// <summary>
    /// The waiting bills of one owner (Name is the owner's name).
    /// </summary>
    public class OwnerSum : BaseSum
    {
    }

    /// <summary>
    /// The waiting bills of one delivery line: their lines (ItemCount), and whether they are
    /// B2C orders, which decides the waves offered for the line.
    /// </summary>
    public class LineSum : BaseSum
    {
        public int ItemCount { get; set; }

        public bool is_b2c { get; set; }
    }
}
