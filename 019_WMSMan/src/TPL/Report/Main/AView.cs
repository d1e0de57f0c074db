/*
 * A browse control whose column hook does nothing, so View.UpdateGrid builds the grid's columns
 * instead.
 */
using System.Windows.Forms;
using Smart.Data.WMS;
using BaseViewModel;
using BaseViews;

namespace WMS.Man.TPL.Report.Main
{
    public class AView : BaseViews.AbstractBrowseView
    {
        
        protected override void InitGridColumns()
        {

        }
    }
}
