/*
 * Browses check-and-putaway records through Query and, whenever the current record changes, points
 * ItemsVM at that record's id and reloads its detail rows.
 */
using System;
using System.Collections.Generic;
using Smart.Data.ViewModel;
using System.Windows.Forms;
using Calmerio.Win.BaseVM.Command;

using Smart.Data.WMS;
using BaseViewModel;

namespace WMS.Man.Rec.Check.Main
{
    public class MainVM : BrowseVM<RecCheck>
    {
        BaseViews.AbstractBrowseView _view;
        public MainVM()
        {
            // Each of the four filter ids starts at -100, and the first query sends that value.
            Query = new RecCheckPWQuery { pw_status_id = -100, check_status_id = -100, rsz_id = -100, pw_type_id = -100 };
            CodeVM = new CodeVM();
            ItemsVM = new ItemsVM();
        }

        public ItemsVM ItemsVM { get; private set; }

        public override void SetView(BaseViews.AbstractBrowseView view)
        {
            // Kept so GetGridView can return the view's main grid, which means GetGridView needs
            // SetView to have been called first.
            _view = view;
            base.SetView(view);
        }
        public DataGridView GetGridView()
        {
            return _view.MainGrid;
        }

        public string Name { get { return "验收上架进度"; } }
        protected override IEnumerable<RecCheck> GetItems()
        {
            return AppContext.Instans.Call(s => s.GetRecCheckPWs(Query));
        }

        public RecCheckPWQuery Query { get; private set; }

        protected override AbstractCommands CreateCommands()
        {
            return new MainCommands(this);
        }

        public CodeVM CodeVM { get; set; }

        public override void ChangeCurrent(RecCheck item)
        {
            // A null record leaves the detail list and the base selection on the previous record,
            // because base.ChangeCurrent is skipped.
            if (item == null) return;
            ItemsVM.Query.pw_id = item.id;
            ItemsVM.RefreshItems();
            base.ChangeCurrent(item);
        }
    }
}
