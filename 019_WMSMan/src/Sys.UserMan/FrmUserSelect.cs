using System;
using System.Linq;
using Calmerio.Win;
using Smart.Data;
using Smart.Data.Sys;
using WindowsFormsToolkit.MVVM;

namespace Sys.UserMan
{
    /// <summary>
    /// 选择用户: the system service's users in a grid (loaded when the dialog is made); OK leaves
    /// the chosen user as ViewModel.list.ActiveItem.
    /// </summary>
    public partial class FrmUserSelect : FormView<UserSelectVM>
    {
        public FrmUserSelect()
            : base(new UserSelectVM())
        {
            InitializeComponent();
            ViewModel.Load();
            bsUser.DataSource = ViewModel.list;
        }
    }

    /// <summary>
    /// The users FrmUserSelect offers; the grid keeps list.ActiveItem on the row the user is on.
    /// </summary>
    public class UserSelectVM : ViewModel
    {
        public UserSelectVM()
        {
            list = new ActiveBindingList<UserLookup>();
        }

        public ActiveBindingList<UserLookup> list { get; private set; }

        public void Load()
        {
            UserLookup[] items = null;
            WSHelper.CallServer<Service>(s => items = s.GetUserLookup());
            list.Clear();
            foreach (var item in items ?? new UserLookup[0])
                list.Add(item);
            list.ChangeCurrentItem(list.FirstOrDefault());
        }
    }
}
