/*
 * Presenter for assigning pickers to aisles, with three linked lists: choosing an aisle in
 * routeList refills pickerList with that aisle's pickers, and choosing a picker refills
 * pickerRouteList with every aisle that lists the same picked_by. The chain reacts to "ActiveItem"
 * property changes, so Refresh starts it by loading the aisles and selecting the first. Add and
 * delete call the service first, then edit pickerList and write it back into the active aisle's
 * pickers array.
 */
using Calmerio.Win;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsFormsToolkit.CommandManager;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.RoutePickerMan
{
   public class RoutePickerManPresent : ViewModel
    {
        private string _userText;
        public string UserText
        {
            get { return _userText; }
            set { _userText = value; OnPropertyChanged(() => UserText); }
        }
        private string _userRouteText;
        public string UserRouteText
        {
            get { return _userRouteText; }
            set { _userRouteText = value; OnPropertyChanged(() => UserRouteText); }
        }

        public RoutePickerManView View { get; private set; }
        public void SetView(RoutePickerManView view)
        {
            View = view;
        }
        private IEnumerable<CodeName> Pickers
        {
            get { if (pickers == null) GetPickers(); return pickers; }
       }
        private void GetPickers()
        {
            var list= AppContext.Instans.Call(x => x.GetPickerLookup());
            pickers = list.Select(x => new CodeName { code = x.code, name = x.name, Object = x });
        }
        IEnumerable<CodeName> pickers = null;
        bool IsCreating = false;

        public RoutePickerManPresent()
        {
            // Only routeList and pickerList get handlers; pickerRouteList is the end of the chain
            // and is only filled, never reacted to.
            routeList = new ActiveBindingList<Route>();
            routeList.PropertyChanged +=new System.ComponentModel.PropertyChangedEventHandler(routeList_PropertyChanged);
            pickerList = new ActiveBindingList<RoutePicker>();
            pickerList.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(RecipeList_PropertyChanged);
            pickerList.ListChanged += new System.ComponentModel.ListChangedEventHandler(RecipeList_ListChanged);
            pickerRouteList = new ActiveBindingList<Route>();
        }

        /// <summary>
        /// Other property changes on routeList are ignored, so only a new selection reloads the
        /// picker list.
        /// </summary>
        void routeList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveItem")
            {
                if (routeList.ActiveItem != null)
                {
                    // Sets the header for the aisle's picker list, which names the selected
                    // route_code.
                    UserText=string.Format("巷道  {0}  安排的分拣员列表", routeList.ActiveItem.route_code);
                    pickerList.Clear();
                    foreach (var item in routeList.ActiveItem.pickers)
                       pickerList.Add(item);
                    // Selecting the first picker triggers RecipeList_PropertyChanged, so the
                    // cross-aisle list follows straight away.
                    pickerList.ChangeCurrentItem(pickerList.FirstOrDefault());
                }
            }
        }
        void RecipeList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
        }

        void RecipeList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveItem")
            {
                // Clears before the null check, so deselecting a picker leaves the aisle list
                // empty instead of stale.
                pickerRouteList.Clear();
                if (pickerList.ActiveItem == null) return;
                UserRouteText = string.Format("分拣员  {0}  负责的的巷道列表",pickerList.ActiveItem.picker);
                // Scans every loaded aisle, not just the selected one; e.g. if picked_by 7 appears
                // in aisles A and C, both go into pickerRouteList.
                foreach (var item in routeList.Where(x=>x.pickers.Any(y=>y.picked_by==pickerList.ActiveItem.picked_by)))
                    pickerRouteList.Add(item);

                pickerRouteList.ChangeCurrentItem(pickerRouteList.FirstOrDefault());
            }
        }
        public ActiveBindingList<RoutePicker> pickerList { get; private set; }
        public ActiveBindingList<Route> routeList { get; private set; }
        public ActiveBindingList<Route> pickerRouteList { get; private set; }
      

        /// <summary>
        /// Enabled only while a picker is selected; a new command object is built on every get.
        /// </summary>
        public WindowsFormsToolkit.CommandManager.ICommand cmdDelete
        {
            get
            {
                return new ActionCommand("删除", () => (pickerList.ActiveItem != null),
                  () =>
                  {
                      var picker = pickerList.ActiveItem;
                      // Cancelling the confirmation returns before the service call, so nothing
                      // changes.
                      if (!Calmerio.Helper.Misc.ComfirmMessage(string.Format("确定删除用户:{0}？", picker.picker))) return;
                      AppContext.Instans.Call(x => x.DeleteRoutePicker(picker));
                      pickerList.Remove(picker);
                      // Writes the shrunken list back to the aisle, because reselecting the aisle
                      // reloads from its pickers array and the cross-aisle search reads those
                      // arrays too.
                      routeList.ActiveItem.pickers = pickerList.ToArray(); 
                  }
                );
            }
        }
        public WindowsFormsToolkit.CommandManager.ICommand cmdAddNew
        {
            get
            {
                // Enabled only while an aisle is selected, since the new RoutePicker takes that
                // aisle's route_id.
                return new ActionCommand("新增", () => (routeList.ActiveItem != null),
                    () =>
                    {
                        try
                        {
                            // The user is picked from the Picker role; a null result means nothing
                            // was chosen and nothing is added.
                            var user = RoleUserHelper.Instanse.Get(RoleNames.Picker);
                            if (user != null)
                            {
                                AddRoutePicker(new PickerLookup { id = user.id, code = user.code, name = user.name });
                            }
                        }
                        catch (Exception ex)
                        {
                            // Shows errors from the picker dialog, the service call and the
                            // duplicate check in AddRoutePicker.
                            Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                        }
                    }
                );
            }
        }
        private void AddRoutePicker(PickerLookup picker)
        {
            // The duplicate check covers only the selected aisle, so the same picker may still be
            // assigned to other aisles.
            if (pickerList.Where(x => x.picked_by == picker.id).Any())
            {
                throw new Exception(string.Format("分拣员{0}已经存在不允许添加", picker.name));
            }
            var admin = new RoutePicker
            {
                created_by = AppContext.Instans.CurrentUser.id,
                picked_by = picker.id,
                picker = picker.name,
                route_id=routeList.ActiveItem.route_id,
            };
            SetSpecClass.SetSpec(admin);
            // The id comes from the service's return value, so the new picker is added to
            // pickerList only after it is stored.
            admin.id = AppContext.Instans.Call(x => x.AddRoutePicker(admin));
            // Copies the grown list back onto the aisle, for the same reason as after a delete,
            // before the Add makes the new picker active and so builds its cross-aisle list.
            routeList.ActiveItem.pickers = pickerList.Concat(new[] { admin }).ToArray(); 
            pickerList.Add(admin);
        }
        public WindowsFormsToolkit.CommandManager.ICommand cmdRefresh
        {
            get
            {
                // Always enabled, because it also does the first load.
                return new ActionCommand("刷新", () => true,
                    () =>
                    {
                        var list = AppContext.Instans.Call(x => { return x.GetRoute(); }
                       );
                        routeList.Clear();
                        foreach (var item in list)
                            routeList.Add(item);
                        // Selecting the first aisle starts the reload of both dependent lists.
                        routeList.ChangeCurrentItem(list.FirstOrDefault());
                    }
                );
            }
        }
    }
}
