using System;
using System.Windows.Forms;

namespace FDACodeTools
{
    /// <summary>
    /// The scan window as FDAHelper drives it: it is bound once to the helper, hands each scanned
    /// value to DoInputValue, is shown modally for one item and is closed by SetEnd.
    /// </summary>
    public interface IFDAView
    {
        void SetViewModel(FDAHelper vm);

        /// <summary>
        /// Set by FDAHelper.SetView; the view calls it with each value scanned or typed.
        /// </summary>
        Action<string> DoInputValue { get; set; }

        /// <summary>
        /// True when the scan was finished (SetEnd), false when the window was closed without it.
        /// </summary>
        bool ShowView(Form parent);

        void SetEnd();
    }
}
