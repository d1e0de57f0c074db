using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace WindowsFormsToolkit.MVVM
{
    /// <summary>
    /// Base of the view models that views bind to: raises PropertyChanged by name or by a property
    /// expression.
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// OnPropertyChanged(() => Items) raises "Items".
        /// </summary>
        public void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            OnPropertyChanged(PropertyName(property.Body));
        }

        internal static string PropertyName(Expression body)
        {
            var u = body as UnaryExpression;
            if (u != null) body = u.Operand;
            var m = body as MemberExpression;
            if (m == null) throw new ArgumentException("需要属性表达式: " + body);
            return m.Member.Name;
        }
    }

    public static class ViewModelExtensions
    {
        /// <summary>
        /// Binds a control property to a view-model property, e.g.
        /// vm.Bind(tabControl, c => c.SelectedIndex, m => m.PageIndex, false,
        /// DataSourceUpdateMode.OnPropertyChanged, false); the last three are the Binding's
        /// formattingEnabled, update mode and null value.
        /// </summary>
        public static Binding Bind<TViewModel, TControl, TControlValue, TValue>(this TViewModel viewModel, TControl control,
            Expression<Func<TControl, TControlValue>> controlProperty, Expression<Func<TViewModel, TValue>> viewModelProperty,
            bool formattingEnabled, DataSourceUpdateMode updateMode, object nullValue)
            where TViewModel : ViewModel
            where TControl : Control
        {
            var b = new Binding(ViewModel.PropertyName(controlProperty.Body), viewModel,
                ViewModel.PropertyName(viewModelProperty.Body), formattingEnabled, updateMode, nullValue);
            control.DataBindings.Add(b);
            // The control re-reads the value when the view model reports a change of it (Mono's
            // bindings do not listen to INotifyPropertyChanged themselves).
            viewModel.PropertyChanged += (s, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == b.BindingMemberInfo.BindingField) b.ReadValue();
            };
            return b;
        }
    }
}
