/*
 * Holds review exception rows for binding. Refresh replaces them with the service result and makes
 * the first row current.
 */
using System;
using System.Linq;
using WindowsFormsToolkit.MVVM;
using Calmerio.Win;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WMS.Man.Query
{
    public class ReviewExceptionQueryPresent : ViewModel
    {
        public ActiveBindingList<Smart.Data.WMS.ReviewExceptionQuery> Items { get; private set; }
        public ReviewExceptionQueryPresent()
        {
            Items = new ActiveBindingList<Smart.Data.WMS.ReviewExceptionQuery>();
        }
        public void Refresh()
        {
            // The list is cleared before the call, so a failed call leaves it empty.
            Items.Clear();
            try
            {
                var res = AppContext.Instans.Call(x => x.GetReviewExceptionQuery());
                foreach (var row in res)
                    Items.Add(row);
                // On an empty result, FirstOrDefault passes null as the current item.
                Items.ChangeCurrentItem(res.FirstOrDefault());    
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }

    }
}
