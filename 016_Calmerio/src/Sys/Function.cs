using System;
using System.Reflection;
using System.Windows.Forms;

namespace Calmerio.Sys
{
    /// <summary>
    /// One action of a controller (BaseController): its caption and hotkey, the rights and enable
    /// checks that guard it, and the controller method it runs.
    /// </summary>
    public class Function
    {
        private object _target;
        private MethodInfo _method;

        public Function(string id, string localName, string imageName, object tag, Keys key)
        {
            Id = id;
            Text = localName ?? id;
            ImageName = imageName;
            Tag = tag;
            KeyValue = (int)key;
            Shift = Keys.None;
            IsCheckRights = true;
            Visiable = true;
        }

        public string Id { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string ImageName { get; private set; }
        public object Tag { get; private set; }
        public string Tip { get; set; }
        public int KeyValue { get; set; }
        public Keys Shift { get; set; }
        public bool IsCheckRights { get; set; }
        public bool Visiable { get; set; }
        public bool TrigerByEnter { get; set; }
        public bool IsPrompt { get; set; }
        public Form CurrentForm { get; set; }

        /// <summary>
        /// Asked before each run while IsCheckRights is set; it throws to refuse the user.
        /// </summary>
        public Action<Function> CheckRight { get; set; }

        /// <summary>
        /// The controller's X_Enabled / X_Visible check; without it the function is enabled.
        /// </summary>
        public Func<Function, bool> CheckFunctionEnable { get; set; }

        public bool Enable
        {
            get { return Visiable && (CheckFunctionEnable == null || CheckFunctionEnable(this)); }
        }

        public event FunctionLogHandler Executed;

        public void SetMethod(object target, MethodInfo method)
        {
            _target = target;
            _method = method;
        }

        /// <summary>
        /// Runs the bound method, passing (Function, EventArgs) to a method that takes them. A
        /// disabled function does nothing; a refused right or a failure is reported and rethrown.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            if (_method == null || !Enable) return;
            if (IsPrompt && MessageBox.Show(string.Format("确定要{0}吗？", Text), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                if (IsCheckRights && CheckRight != null) CheckRight(this);
            }
            catch
            {
                OnExecuted(FunctionExecuteResult.RightFailed);
                throw;
            }
            OnExecuted(FunctionExecuteResult.Call);
            try
            {
                var ps = _method.GetParameters();
                object[] args = ps.Length == 2 ? new object[] { this, e } : new object[ps.Length];
                _method.Invoke(_target, args);
            }
            catch (TargetInvocationException ex)
            {
                OnExecuted(FunctionExecuteResult.Failed);
                throw ex.InnerException ?? ex;
            }
            OnExecuted(FunctionExecuteResult.Sucess);
        }

        private void OnExecuted(FunctionExecuteResult result)
        {
            if (Executed != null) Executed(this, result);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Marks a controller method as a Function (BaseController.CreateFunctionFromAttribute).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionDefineAttribute : Attribute
    {
        public ActionDefineAttribute(string id, string localName)
        {
            Id = id;
            LocalName = localName;
            IsCheckRights = true;
            Visible = true;
        }

        public string Id { get; set; }
        public string LocalName { get; set; }
        public string ImageName { get; set; }
        public Keys ShortCut { get; set; }
        public Keys alt_key { get; set; }
        public string Tip { get; set; }
        public bool IsCheckRights { get; set; }
        public bool Visible { get; set; }
        public bool TrigerByEnter { get; set; }
        public bool IsPrompt { get; set; }
    }

    /// <summary>
    /// The rights resource id under which a controller's functions are registered.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ResourceDefineAttribute : Attribute
    {
        public ResourceDefineAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }

    /// <summary>
    /// Name, shortcut and rights flag of a standard action (ActionEnum).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ActionEnumDefineAttribute : Attribute
    {
        public ActionEnumDefineAttribute()
        {
            IsCheckRights = true;
        }

        public string Name { get; set; }
        public Keys ShortCut { get; set; }
        public bool IsCheckRights { get; set; }
    }
}
