using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Man
{
    /// <summary>
    /// A window that can be asked to open, or run a function on, the screen named by typeName
    /// (the main window opens it; a screen that implements it takes the call and its parameters).
    /// </summary>
    public interface IFormCallHost
    {
        void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller);
    }
}
