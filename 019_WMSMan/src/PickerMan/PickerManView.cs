using System;

namespace WMS.Man.PickerMan
{
    /// <summary>
    /// 拣货员: the pickers (AdminListPresent.pickerList) in a grid, with the presenter's commands on
    /// the tool strip; the mode button switches between fingerprint and RFID wristband.
    /// </summary>
    public partial class PickerManView : BaseFormView<AdminListPresent>
    {
        public PickerManView()
            : base(new AdminListPresent())
        {
            InitializeComponent();
            ViewModel.SetView(this);
        }

        protected override void OnInitializeBinding()
        {
            bsPicker.DataSource = ViewModel.pickerList;
        }

        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.cmdRefresh, tsbRefresh);
            CommandManager.Bind(ViewModel.cmdAddNew, tsbAddNew);
            CommandManager.Bind(ViewModel.cmdDelete, tsbDelete);
            CommandManager.Bind(ViewModel.cmdUpdate, tsbUpdate);
            CommandManager.Bind(ViewModel.cmdValidate, tsbValidate);
            CommandManager.Bind(ViewModel.cmdUpdateModel, tsbMode);
            ChangeUpdateModeText(ViewModel.UpdateModeText);
        }

        /// <summary>
        /// The mode button shows the mode now in force.
        /// </summary>
        public void ChangeUpdateModeText(string text)
        {
            tsbMode.Text = text;
        }
    }
}
