/*
 * A view model for the picker administration screen. It keeps a bindable list of pickers and
 * exposes commands to refresh, add, delete, verify and update each picker's fingerprint or RFID
 * credential. Every server change goes through AppContext.Instans.Call. UpdateMode decides whether
 * the credential commands read a fingerprint into mark_data or an RFID tag into id_no. SetView
 * must be called before cmdUpdateModel runs, because that command writes its new label back
 * through View.
 */
using Calmerio.Win;
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsFormsToolkit.MVVM;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Helper;
using Smart.Data.WMS;
namespace WMS.Man.PickerMan
{
    public class AdminListPresent : ViewModel
    {
        public PickerManView View { get; private set; }

        /// <summary>
        /// Stores the view that cmdUpdateModel later dereferences; until this is called, View is
        /// null.
        /// </summary>
        public void SetView(PickerManView view)
        {
            View = view;
        }

        bool IsCreating = false;

        /// <summary>
        /// Picks which credential the add, update and verify commands handle: Finger works with
        /// mark_data and RFID works with id_no.
        /// </summary>
        public enum UpdateModeType
        {
            Finger,
            RFID,
        }


        public AdminListPresent()
        {
            pickerList = new ActiveBindingList<Picker>();
            this.pickerList.PropertyChanged += RecipeList_PropertyChanged;
            this.pickerList.ListChanged += RecipeList_ListChanged;
        }

        private void RecipeList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {

        }

        private void RecipeList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveItem")
            {
            }
        }
        /// <summary>
        /// The list the screen binds to. Its ActiveItem is the selected row that the delete and
        /// update commands act on. The property is assigned only in the constructor, so refresh
        /// refills the same instance instead of replacing it.
        /// </summary>
        public ActiveBindingList<Picker> pickerList
        {
            get;
            private set;
        }
        /// <summary>
        /// Each read builds a new command, which is enabled only while a row is selected. After
        /// confirmation the picker is deleted on the server first, so an exception from that call
        /// skips the local Remove and the row stays in the list.
        /// </summary>
        public ICommand cmdDelete
        {
            get
            {
                return new ActionCommand (
                  "删除",
                  () => pickerList.ActiveItem != null,
                  //删除按钮点击时的处理函数
                  () =>
                  {
                      var item = pickerList.ActiveItem;
                      if (!Misc.ComfirmMessage(string.Format( "确定删除用户:{0}？",item.name)))
                          return;
                      AppContext.Instans.Call(x => x.DeletePicker(item));
                      pickerList.Remove(item);
                  }
                );
            }
        }

        /// <summary>
        /// Credential editing is allowed when users do not log in by scan, or when RFID is
        /// installed, and a row is selected. For example, IsUserLogByScan true with IsRFIDInstalled
        /// false disables both credential commands whatever is selected.
        /// </summary>
        private bool CanEditMark()
        {
            return (!AppContext.Instans.Configs.System.Common.IsUserLogByScan
                    || AppContext.Instans.Configs.System.Pick.PickSrv.IsRFIDInstalled)
                   && pickerList.ActiveItem != null;
        }

        /// <summary>
        /// Identifies who owns a presented credential by searching the whole list, not just the
        /// selected row. Any exception ends the command without a message.
        /// </summary>
        public ICommand cmdValidate
        {
            get
            {
                return new ActionCommand(
                    "校验指纹|手环",
                    CanEditMark,
                    () =>
                    {
                        try
                        {
                            if (UpdateMode == UpdateModeType.RFID)
                            {
                                string data = string.Empty;
                                using (Calmerio.Win.InputTextMessageBox mb = new Calmerio.Win.InputTextMessageBox())
                                {
                                    data = mb.GetRFID();
                                    // Matches the scanned tag against id_no. If several pickers
                                    // share a tag, the first one in list order wins.
                                    var item = pickerList.Where(x => x.id_no == data).FirstOrDefault();
                                    if (item != null)
                                        Misc.InfoMessageBox(string.Format("当前指纹身份为:{0}", item.name));
                                    else
                                        Misc.InfoMessageBox("未找到相关手环的用户");
                                }
                               
                                
                            }
                            else
                            {
                                // Gives the one-to-many matcher every picker's template keyed by
                                // id. ToDictionary throws on a duplicate id, and the catch below
                                // swallows that exception.
                                FingerMark.FrmOneN.FingerMarks = this.pickerList.ToDictionary(x => x.id, x => x.mark_data);
                                // Stays -1 unless GetUser returns true and fills it. If the
                                // returned id is not in the list, nothing is shown.
                                int uid = -1;
                                if (FingerMark.FrmOneN.GetUser(ref uid))
                                {
                                    var item = pickerList.Where(x => x.id == uid).FirstOrDefault();
                                    if (item != null)
                                       Misc.InfoMessageBox(string.Format("当前指纹身份为:{0}",item.name));
                                }
                            }
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                );
            }
        }
        /// <summary>
        /// Captures a new credential, then writes it onto the selected picker and sends it to the
        /// server. A failing RFID read, or a fingerprint dialog that returns false, ends the
        /// command before the picker is touched.
        /// </summary>
        public ICommand cmdUpdate
        {
            get
            {
                return new ActionCommand(
                    "更新指纹|手环",
                    CanEditMark,
                    () =>
                    {
                        var item = pickerList.ActiveItem;
                        string data = string.Empty;
                        if (UpdateMode == UpdateModeType.RFID)
                        {
                            try
                            {
                                using (Calmerio.Win.InputTextMessageBox mb = new Calmerio.Win.InputTextMessageBox())
                                {
                                    data = mb.GetRFID();
                                }
                            }
                            catch (Exception)
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (!FingerMark.FrmAdd.GetFingerMark(item.name, ref data))
                            {
                                return;
                            }
                        }
                        // ActiveItem is read again after the capture dialog closes, so the picker
                        // changed is the one selected at that moment.
                        Picker admin = this.pickerList.ActiveItem;

                        // The local object is changed before the server call. If UpdatePicker
                        // fails, the error is shown but the in-memory change remains.
                        if (UpdateMode == UpdateModeType.RFID)
                            admin.id_no = data;
                        else
                            admin.mark_data = data;
                        admin.idSpecified = true;
                        try
                        {
                            AppContext.Instans.Call(x => x.UpdatePicker(admin));
                        }
                        catch (Exception ex)
                        {
                            Misc.ExceptionMessageBox(ex);
                        }
                    }
                );
            }
        }
        /// <summary>
        /// The command's label is taken when the command is built, so after toggling, the new text
        /// is pushed to the view explicitly.
        /// </summary>
        public ICommand cmdUpdateModel
        {
            get
            {
                return new ActionCommand(
                    UpdateModeText,
                    () => true,
                    () =>
                    {
                        if (UpdateMode == UpdateModeType.Finger)
                            UpdateMode = UpdateModeType.RFID;
                        else
                            UpdateMode = UpdateModeType.Finger;
                        View.ChangeUpdateModeText(UpdateModeText);
                    }
                );
            }
        }

        /// <summary>
        /// With no assignment this starts as Finger, the enum's zero value.
        /// </summary>
        public UpdateModeType UpdateMode { get; set; }
        public string UpdateModeText
        {
            get
            {
                return _UpdateModeText();
            }
        }

        /// <summary>
        /// Returns the label for the current mode. The empty string is returned only for values
        /// outside the two declared members.
        /// </summary>
        private string _UpdateModeText()
        {
            switch (UpdateMode)
            {
                case UpdateModeType.Finger:
                    return "指纹模式";
                case UpdateModeType.RFID:
                    return "RFID模式";
            }
            return string.Empty;
        }

        /// <summary>
        /// Shows the user picker dialog and, on OK, adds the selected user. Exceptions from
        /// AddUser, including the duplicate-user error, appear in a message box.
        /// </summary>
        public ICommand cmdAddNew
        {
            get
            {
                return new ActionCommand(
                    "新增",
                    () => true,
                    () =>
                    {
                        try
                        {
                            var frm = new Sys.UserMan.FrmUserSelect();
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                AddUser(frm.ViewModel.list.ActiveItem);
                            }
                        }
                        catch (Exception ex)
                        {
                            Misc.ExceptionMessageBox(ex);
                        }

                    }
                );
            }
        }

        /// <summary>
        /// Adds a system user as a picker after a credential has been captured. The duplicate check
        /// compares ids, so adding an existing user throws before any dialog opens.
        /// </summary>
        void AddUser(Smart.Data.Sys.UserLookup user)
        {
            if (pickerList.Where(x => x.id == user.id).Any())
            {
                throw new Exception(string.Format("用户{0}已经存在不允许添加", user.name));
            }
            string data = string.Empty;
            if (UpdateMode == UpdateModeType.RFID)
            {
                try
                {
                    using (Calmerio.Win.InputTextMessageBox mb = new Calmerio.Win.InputTextMessageBox())
                    {
                        data = mb.GetRFID();
                    }
                }
                catch (Exception)
                {
                    // A failed or cancelled RFID read ends the add silently, with nothing sent to
                    // the server or the list.
                    return;
                }
            }
            else
            {
                // When users log in by scan, no fingerprint is taken in Finger mode, so data stays
                // empty and the picker is saved with an empty mark_data.
                if (!AppContext.Instans.Configs.System.Common.IsUserLogByScan)
                {
                    if (!FingerMark.FrmAdd.GetFingerMark(user.name, ref data))
                    {
                        return;
                    }
                }
            }
            Picker admin = new Picker
            {
                id = user.id,
                name = user.name,
                code = user.code,

            };
            if (UpdateMode == UpdateModeType.RFID)
                admin.id_no = data;
            else
                admin.mark_data = data;
            admin.idSpecified = true;
            // The picker is created on the server before it joins the local list, so a failing
            // AddPicker leaves the list unchanged and the exception reaches cmdAddNew's handler.
            AppContext.Instans.Call(x => x.AddPicker(admin));
            pickerList.Add(admin);
        }

        public ICommand cmdRefresh
        {
            get
            {
                return new ActionCommand(
                    "刷新",
                    () => true,
                    () =>
                    {

                        // Fetches the full picker set from the server, then clears the bound list
                        // and re-adds each item. If the fetch throws, the existing list is left as
                        // it was.
                        var list = AppContext.Instans.Call(x => x.GetPicker());
                        pickerList.Clear();
                        foreach (var item in list)
                        {
                            pickerList.Add(item);
                        }

                    }
                );
            }
        }

    }
}
