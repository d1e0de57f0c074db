/*
 * Adds a query object to the list view model, plus a code/name adapter. ViewObject<TItem,TQuery>
 * creates its TQuery and sets the query's OnRefresh to call OnRefresh with that query, which
 * subclasses override to reload items. VOKeyValueObject exposes the model's code and name as Key
 * and Value.
 */
using System;
using WindowsFormsToolkit.MVVM;
using Calmerio.Model;
using System.ComponentModel.DataAnnotations;
using Calmerio.Win.DataSource;
using System.Windows.Forms;

namespace Calmerio.Win
{
	public class ViewObject<TItem, TQuery> : ListViewObject<TItem>
		where TItem : class
		where TQuery : QueryObject, new()
	{
		private TQuery _query;

		public ViewObject() : base()
		{
			_query = new TQuery();
			// The lambda captures this instance, so a refresh raised by the query reaches this
			// view object's override.
			_query.OnRefresh = () => OnRefresh(_query);
		}

		protected virtual void OnRefresh(TQuery q)
		{

		}

		public TQuery Query
		{
			get { return _query; }
		}

	}

	public class VOKeyValueObject<T> : ViewObject<T>
		where T : class,ICodeable,INameable
	{
		//设置一个key 以便列表更新数据状态
		public Action<string> SetKey {get; set; }

		public string Key
		{
			// A null model yields an empty string rather than null.
			get { return this.Model == null ? string.Empty : this.Model.code; }
			// Setting Key does nothing unless SetKey is assigned; when it is, both Key and Value
			// are notified, since the model behind them may have changed.
			set { if (SetKey != null) { SetKey(value); NotifyPropertyChanged("Key"); NotifyPropertyChanged("Value"); } }
		}

		public string Value
		{
			get { return this.Model == null ? string.Empty : this.Model.name; }
		}
	}
}
