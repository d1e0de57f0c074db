/*
 * Gives the post-error form a PostErrorPresent view model, building a new one when none is passed.
 */
using System;
using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio.Helper;
using System.IO.Ports;

namespace WMS.Man
{
    public class PostErrorViewBase : BaseFormView<PostErrorPresent>
    {
        public PostErrorViewBase()
            : this(new PostErrorPresent())
        {
        }

        public PostErrorViewBase(PostErrorPresent viewModel)
            : base(viewModel)
        {
        }
    }
}
