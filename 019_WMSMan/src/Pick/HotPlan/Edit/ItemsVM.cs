using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BaseViewModel;
using Calmerio.CalmerioException;
using Calmerio.Helper;
using Calmerio.Model;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;

namespace WMS.Man.Pick.HotPlan.Edit
{
    /// <summary>
    /// The inspection report images (药检报告) of the batch current in the master list (the GSP
    /// report screen's MainVM): read again whenever the batch changes; 新建 uploads the image files
    /// the user picks to the batch, 删除 removes the current file (both through SaveCheckPicFile).
    /// </summary>
    public class ItemsVM : BrowseVM<CheckPicFile>, ICreateVM, IDeleteVM
    {
        private CheckPicBat _master;

        public string Name { get { return "药检报告"; } }

        public void ChangeCurrentMaster(CheckPicBat master)
        {
            _master = master;
            if (master == null) ClearItems();
            else RefreshItems();
        }

        protected override IEnumerable<CheckPicFile> GetItems()
        {
            if (_master == null) return GetEmptyItems();
            var q = new CheckPicFileQuery { inv_id = _master.inv_id, inv_idSpecified = true, bat_code = _master.bat_code };
            return AppContext.Instans.Call(s => s.GetCheckPicFileItems(q));
        }

        protected override AbstractCommands CreateCommands()
        {
            var c = new AbstractCommands();
            c.CommandList.Add(new CreateCommand(this, Name));
            c.CommandList.Add(new DeleteCommand(this, Name));
            return c;
        }

        public bool CanCreate()
        {
            return _master != null;
        }

        /// <summary>
        /// Each picked file is saved to the batch on its own; the batch's files are then read again.
        /// </summary>
        public void Create()
        {
            if (_master == null) throw new BizException("请先选择批号");
            string[] files;
            using (var dlg = new OpenFileDialog { Title = "上传药检报告", Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp|所有文件|*.*", Multiselect = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                files = dlg.FileNames;
            }
            foreach (var file in files)
            {
                Save(new CheckPicFile
                {
                    oid = _master.oid,
                    inv_id = _master.inv_id,
                    bat_code = _master.bat_code,
                    file_name = Path.GetFileName(file),
                    file_ext = Path.GetExtension(file),
                    bin = File.ReadAllBytes(file)
                }, SaveAction.Add);
            }
            RefreshItems();
        }

        public bool CanDelete()
        {
            return CurrentItem != null;
        }

        public void Delete()
        {
            var f = CurrentItem;
            if (f == null || !Misc.ComfirmMessage(string.Format("删除药检报告 {0}?", f.file_name))) return;
            Save(f, SaveAction.Delete);
            RefreshItems();
        }

        private static void Save(CheckPicFile f, SaveAction action)
        {
            AppContext.Instans.Call(s => s.SaveCheckPicFile(new CheckPicFileSave { Obj = f, Action = action })).Check();
        }
    }
}
