/*
 * Lets other code hook into the moments before and after review items and receiving-check items
 * are posted. Each On method raises its event only when there are subscribers.
 */
using System;
using System.Windows.Forms;
using Smart.Data;

namespace Smart.Data.WMS
{
    public class Hook
    {
        public event EventHandler BeforPostReviewItem;
        public void OnBeforePostReviewItem(ReviewItem item)
        {
            if (BeforPostReviewItem != null)
            {
                // The item is passed as the sender with empty EventArgs, so handlers must cast
                // sender back to ReviewItem or RecCheckItem.
                BeforPostReviewItem(item,new EventArgs());
            }
        }

        public event EventHandler BeforPostRecCheckItem;
        public void OnBeforPostRecCheckItem(RecCheckItem item)
        {
            if (BeforPostRecCheckItem != null)
            {
                BeforPostRecCheckItem(item, new EventArgs());
            }
        }

        public event EventHandler AfterPostRecCheckItem;
        public void OnAfterPostRecCheckItem(RecCheckItem item)
        {
            if (AfterPostRecCheckItem != null)
            {
                AfterPostRecCheckItem(item, new EventArgs());
            }
        }

        public event EventHandler AfterPostReviewItem;
        public void OnAfterPostReviewItem(ReviewItem item)
        {
            if (AfterPostReviewItem != null)
            {
                AfterPostReviewItem(item, new EventArgs());
            }
        }
    }
}
