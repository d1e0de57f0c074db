using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Calmerio.Win
{
    /// <summary>
    /// Base of the view objects that wrap a model (ViewObject&lt;T&gt;) or a list
    /// (ListViewObject&lt;T&gt;) for data binding: raises PropertyChanged by name or by expression.
    /// </summary>
    public class ViewObject : INotifyPropertyChanged
    {
        /// <param name="isList">true for a view object over a list of items.</param>
        public ViewObject(bool isList)
        {
            IsList = isList;
        }

        [Browsable(false)]
        public bool IsList { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// RaisePropertyChanged(() => ItemsCount) raises "ItemsCount".
        /// </summary>
        public void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            var body = property.Body;
            var u = body as UnaryExpression;
            if (u != null) body = u.Operand;
            NotifyPropertyChanged(((MemberExpression)body).Member.Name);
        }
    }
}
