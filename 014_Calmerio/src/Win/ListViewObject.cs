/*
 * A view model wrapping an ActiveBindingList of items. It relays the list's ActiveItem changes and
 * list edits as property change notifications for ActiveItem and ItemsCount, so bound controls
 * refresh.
 */
using System.Collections.Generic;
using WindowsFormsToolkit.MVVM;
using Calmerio.Model;
using System.ComponentModel.DataAnnotations;
using Calmerio.Win.DataSource;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Calmerio.Win
{
	public class ListViewObject<TItem> : ViewObject where TItem : class
	{
		protected ActiveBindingList<TItem> _items;

		public ListViewObject() : base(true)
		{
			_items = new ActiveBindingList<TItem>();
			_items.PropertyChanged += new PropertyChangedEventHandler(_items_PropertyChanged);
			_items.ListChanged += new ListChangedEventHandler(_items_ListChanged);
		}

		public ListViewObject(IList<TItem> list) : base(true)
		{
			_items = new ActiveBindingList<TItem>(list);
			_items.PropertyChanged += new PropertyChangedEventHandler(_items_PropertyChanged);
			_items.ListChanged += new ListChangedEventHandler(_items_ListChanged);
		}

		private void _items_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the list's ActiveItem property is relayed; other property changes are ignored.
			if (e.PropertyName == "ActiveItem")
			{
				this.RaisePropertyChanged(() => ActiveItem);
			}
		}


		private int _curentIndex = -1;
		private void _items_ListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemMoved:
				case ListChangedType.ItemDeleted:
					// Records the index of the last add, move or delete; other change types leave
					// it as it was, starting from -1.
					_curentIndex = e.NewIndex;
					this.RaisePropertyChanged(() => ActiveItem);
					break;
				default:
					break;
			}
			// Runs for every change type, including resets and item edits, so ItemsCount is
			// notified even when the count did not change.
			ItemsChanged();
		}

		/// <summary>
		/// Overrides should call the base to keep the ItemsCount notification.
		/// </summary>
		protected virtual void ItemsChanged()
		{
			this.RaisePropertyChanged(() => ItemsCount);
		}

		public ActiveBindingList<TItem> Items
		{
			get { return _items; }
		}

		/// <summary>
		/// ActiveItem goes through this method, so subclasses can pick the active item another way.
		/// </summary>
		protected virtual TItem GetActiveItem()
		{
			return _items.ActiveItem;
		}

		public virtual TItem ActiveItem
		{
			get { return GetActiveItem(); }

		}

		[Display(Order = 1, ShortName = "ItemsCount", ResourceType = typeof(Pos.Resources.Web.EntityFieldResource))]
		[UIHintLabel]
		[FlatView(Sort = 0)]
		public int ItemsCount
		{
			get
			{
				return Items.Count;
			}
		}

		public virtual void AddItem(TItem item)
		{
			Items.Add(item);
		}
	}
}
