/*
 * Event data for fingerprint enrollment, carrying a settable dictionary that maps integer keys to
 * strings.
 */
namespace FingerMark
{
    using System.Collections.Generic;

    /// <summary>
    /// 指标登记专用
    /// </summary>
    public class InitFingerMarkEventArgs : System.EventArgs 
    {
        private Dictionary<int, string> marks;

        public Dictionary<int, string> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
