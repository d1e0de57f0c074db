using System;
using System.ComponentModel;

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
        }

        /// <summary>
        /// The captions over the two picker lists follow the presenter's texts (set here rather
        /// than by a Binding, which Mono does not refresh from PropertyChanged).
        /// </summary>
        protected override void OnInitializeEventMessage()
        {
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UserText")
                lblUser.Text = ViewModel.UserText;
            else if (e.PropertyName == "UserRouteText")
                lblUserRoute.Text = ViewModel.UserRouteText;
        }

        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.cmdRefresh, tsbRefresh);
            CommandManager.Bind(ViewModel.cmdAddNew, tsbAddNew);
            CommandManager.Bind(ViewModel.cmdDelete, tsbDelete);
        }
    }
}
