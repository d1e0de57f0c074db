using System;
using System.Windows.Forms;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.RoutePickerMan
{
    /// <summary>
    /// 巷道拣货员: the aisles, the pickers assigned to the aisle the user is on, and the aisles of
    /// the picker the user is on (RoutePickerManPresent's three lists), with its commands.
    /// </summary>
    public partial class RoutePickerManView : BaseFormView<RoutePickerManPresent>
    {
        public RoutePickerManView()
            : base(new RoutePickerManPresent())
        {
            InitializeComponent();
            ViewModel.SetView(this);
        }

        protected override void OnInitializeBinding()
        {
            bsRoute.DataSource = ViewModel.routeList;
            bsPicker.DataSource = ViewModel.pickerList;
            bsPickerRoute.DataSource = ViewModel.pickerRouteList;
            ViewModel.Bind(lblUser, c => c.Text, m => m.UserText, false, DataSourceUpdateMode.Never, string.Empty);
            ViewModel.Bind(lblUserRoute, c => c.Text, m => m.UserRouteText, false, DataSourceUpdateMode.Never, string.Empty);
        }

        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.cmdRefresh, tsbRefresh);
            CommandManager.Bind(ViewModel.cmdAddNew, tsbAddNew);
            CommandManager.Bind(ViewModel.cmdDelete, tsbDelete);
        }
    }
}
