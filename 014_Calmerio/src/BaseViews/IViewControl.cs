using System.Windows.Forms;

namespace BaseViews
{
    /// <summary>
    /// The screen that hosts a browse view (AbstractBrowseView.SetViewControl): told when the view
    /// has loaded, so it can lay out its grids, and gives the window it shows in.
    /// </summary>
    public interface IViewControl
    {
        void Loaded();
        Form ClientView { get; }
    }
}
