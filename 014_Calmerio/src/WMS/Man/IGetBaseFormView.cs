namespace WMS.Man
{
    /// <summary>
    /// A screen that is not a window itself but shows in one (e.g. a browse view in a FormView):
    /// the menu opens the window that GetForm returns.
    /// </summary>
    public interface IGetBaseFormView
    {
        IBaseFormView GetForm();
    }
}
