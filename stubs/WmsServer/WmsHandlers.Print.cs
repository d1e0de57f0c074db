// Part of the stand-in server (see Program.cs): what the program's background printing reads,
// the pages of a reviewed order's delivery list and its drug-inspection report images, with the
// stand-in's own records that tie them to a review (the real server joins its tables for this).
using System.Linq;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>A delivery-list page of a finished review (review_id).</summary>
    public class ReviewListPage : OrderPrintPage
    {
        public string review_id { get; set; }
    }

    /// <summary>A drug-inspection report image of the items of a review or a pack.</summary>
    public class ReviewPicFile : CheckPicFile
    {
        public string review_id { get; set; }
        public string pack_id { get; set; }
    }

    public partial class WmsHandlers
    {
        public OrderPrintPage[] GetReviewListPrintItems(string review_id)
        {
            return _store.All<ReviewListPage>().Where(x => x.review_id == review_id)
                .Select(x => { var r = new OrderPrintPage(); Objects.Assign<OrderPrintPage>(x, r); return r; })
                .ToArray();
        }

        /// <summary>
        /// The images of the review (or pack); those whose file name holds ignor_key are left out.
        /// A query naming a batch (inv_id) gets the batch's images (WmsHandlers.GSP).
        /// </summary>
        public CheckPicFile[] GetCheckPicFileItems(CheckPicFileQuery p)
        {
            if (p.inv_id != 0) return GetBatCheckPicFiles(p);
            return _store.All<ReviewPicFile>()
                .Where(x => string.IsNullOrEmpty(p.review_id) ? x.pack_id == p.pack_id : x.review_id == p.review_id)
                .Where(x => string.IsNullOrEmpty(p.ignor_key) || (x.file_name ?? string.Empty).IndexOf(p.ignor_key) < 0)
                .Select(x => { var r = new CheckPicFile(); Objects.Assign<CheckPicFile>(x, r); return r; })
                .ToArray();
        }
    }
}
