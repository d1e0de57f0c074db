/*
 * Manual harness that wires the FDAHelper singleton to a real FDAView and opens an empty form.
 * Double-clicking the form builds a sample item and starts a scanning session with that form as
 * parent.
 */
using Smart.Data.WMS;
using System;
using System.Windows.Forms;

namespace FDACodeTools
{
    public class FDAHelperTest
    {
        public void Test()
        {

            AppContext.Instans.InitTest();
            var view = new View.FDAView();
            FDAHelper.Instance.SetView(view);
            var frm = new Form();
            frm.DoubleClick += new EventHandler(frm_DoubleClick);
            frm.ShowDialog();
        }
        void frm_DoubleClick(object sender, EventArgs e)
        {
            // is_supervise_code with fda_checked_qty 30 passes Set's early checks, since dir and
            // ext_id stay 0. The codes are joined by commas, which Items does not split, so they
            // form a single entry.
            var fda = new FDAItem() { inv_id = 11513,
                inv_name = "30/70混合重组人胰岛素注射液",
                inv_manu="通化东宝药业股份有限公司",
                approval_no = "国药准字S20030004",
                fda_checked_qty = 30,
                inv_spec = "3ml:300IU",
                fda_code = "81270368888888888888,81270368888888888882,81270368888888888883",
            is_supervise_code=true};
            FDAHelper.Instance.Set(sender as Form, fda);
        }
    }
    /// <summary>
    /// Plain property holder implementing IFDAItem for the harness.
    /// </summary>
    public class FDAItem : IFDAItem
    {
        public int inv_id { get; set; }

        public string fda_code { get; set; }

        public decimal fda_checked_qty { get; set; }

        public string inv_name { get; set; }
        public string inv_spec { get; set; }
        public string inv_manu { get; set; }
        public string approval_no { get; set; }
        public bool is_supervise_code { get; set; }

        public int ext_id { get; set; }

        public int dir { get; set; }

        public int fcl_qty { get; set; }
    }
}
