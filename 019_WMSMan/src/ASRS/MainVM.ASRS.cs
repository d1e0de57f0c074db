/*
 * Browses ASRS tasks fetched from "ASRS.Task.Get" with the shared Query, and loads the item list
 * of whichever task becomes current. Users mark tasks in status None, then execute or cancel them:
 * the marked ids are filtered, confirmed and posted to "ASRS.Task.Post", and the list is reloaded.
 * Manual tasks are entered through an input dialog bound to this view model. SetView must be
 * called before GetGridView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseViewModel;
using BaseViews;
using Calmerio;
using Calmerio.Model;
using Calmerio.CalmerioException;
using Calmerio.Win.BaseVM.Command;
using WMS.ASRS;
using WMS.Man.Manual;
using Calmerio.Helper;
using System.Windows.Forms;

namespace WMS.Man.ASRS
{
	public class MainVM : BrowseVM<WMS.ASRS.Task>
	{
		public ItemsVM ItemsVM { get; private set; }
		AbstractBrowseView _view = null;

		public MainVM()
		{
			Query = new WMS.ASRS.TaskQuery() { dir = (int)TaskDir.None, check_status_id = -2, seek_mode = (byte)SeekMode.Strict ,task_type =(int)TaskType.None };
			CodeVM = new CodeVM();
			this.ItemsVM = new ItemsVM();
			this.ManualPM = new ManualPM() { ItemsCount = 1 };
		}

		public void SetView(AbstractBrowseView view)
		{
			_view = view;
		}

		public DataGridView GetGridView()
		{
			return _view.MainGrid;
		}

		public string Name
		{
			get { return "立库任务"; }
		}

		protected override IEnumerable<WMS.ASRS.Task> GetItems()
		{
			var c = Smart.Data.WMS.AppContext.Instans.CallGet<TaskGetIn, TaskGetOut>("ASRS.Task.Get", new TaskGetIn { Query = Query });
			return c.Items;
		}

		public WMS.ASRS.TaskQuery Query { get; private set; }

		protected override AbstractCommands CreateCommands()
		{
			return new MainCommands(this);
		}

		public CodeVM CodeVM { get; set; }

		public override void ChangeCurrent(Task o)
		{
			base.ChangeCurrent(o);
			// The base call runs even for null; only a real task narrows ItemsVM's query to its id
			// and reloads the items.
			if (o == null) return;
			this.ItemsVM.Query.task_id = o.id;
			this.ItemsVM.RefreshItems();
		}


		public void SelectAll()
		{

			foreach (var o in Items.Where(x => x.status_id == (int)TaskStatus.None))
			{
				o.is_selected = true;
			}
			OnPropertyChanged(() => Items);
		}

		public void UnSelect()
		{

			foreach (var o in Items.Where(x => x.status_id == (int)TaskStatus.None))
			{
				// Inverts the mark on each task in status None rather than clearing it; tasks in
				// other statuses keep their mark.
				o.is_selected = !o.is_selected;
			}
			OnPropertyChanged(() => Items);
		}

		public bool IsSelectItems()
		{
			return Items.Any(x => x.is_selected == true);
		}

		public void ExecuteItems()
		{
			PostItems(1);
		}

		public void CancelItems()
		{
			PostItems(-1);
		}

		/// <summary>
		/// status_id 1 executes and -1 cancels; an empty selection, a declined confirmation or a
		/// failed post all end in the message box, and the list is reloaded only after a successful
		/// post.
		/// </summary>
		private void PostItems(int status_id)
		{
			try
			{
				var ids = GetPostIds(status_id);
				Smart.Data.WMS.AppContext.Instans.CallPost<TaskPM, TaskPM>("ASRS.Task.Post", new TaskPM { Action = PostAction.Update, Obj = ids, status_id = status_id });
				RefreshItems();
			}
			catch (Exception ex)
			{
				Misc.ExceptionMessageBox(ex);
			}
		}

		private IEnumerable<string> GetPostIds(int status_id)
		{
			if (status_id == 1)
			{
				// Execution accepts only outbound tasks, so a selection with no OUT task in status
				// None throws before any confirmation.
				var ids = Items.Where(x => x.dir == (int)TaskDir.OUT && x.is_selected == true && x.status_id == (int)TaskStatus.None).Select(x => x.id);
				if (ids.Count() == 0) { throw new Exception("下发任务为0！注意只有出库任务类型才能下发!"); }
				if (!Misc.ComfirmMessage(String.Format("开始执行选中的{0}条任务?", ids.Count()))) throw new DumbException();
				return ids;
			}
			else if (status_id == -1)
			{
				var ids = Items.Where(x => x.is_selected == true && x.status_id == (int)TaskStatus.None).Select(x => x.id);
				if (ids.Count() == 0) { throw new Exception("下发任务为0！请选择任务后下发!"); }
				if (!Misc.ComfirmMessage(String.Format("确认取消选中的{0}条任务?", ids.Count()))) throw new DumbException();
				return ids;
			}
			else
			{
				throw new DumbException();
			}
		}

		public ManualPM ManualPM { get; set; }

		public void ManualAction(int tid)
		{
			// The shared ManualPM is reset on each call so values from an earlier dialog don't
			// carry over.
			using (var dlg = new InputView())
			{
				ManualPM.TaskType = tid;
                ManualPM.ItemsCount = 1;
                ManualPM.Obj = string.Empty;
				dlg.SetDataSource(this);
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					try
					{
						PostManual(ManualPM);
					}
					catch (Exception ex)
					{
						Misc.ExceptionMessageBox(ex);
					}
				}
			}
		}

		private void PostManual(ManualPM pm)
		{
			var pm2 = Smart.Data.WMS.AppContext.Instans.CallPost<ManualPM, ManualPM>("ASRS.ManualTask.Post", pm);
			// Posts the returned object again, recursively, for as long as the service sets
			// IsRetry.
			if (pm2.IsRetry)
			{
				PostManual(pm2);
			}
		}
	}
}
