/*
 * Prints a pack through a FastReport report. The orders of its items become the data source rpt,
 * and the layout is loaded from fmt\<note_template>.frx of the first item. With Shift held, the
 * designer opens instead and no completion is reported; otherwise the report prints without a
 * dialog and the pack is finished at once.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FastReport;

namespace GalriLix.NONE
{
    public class NoneProvider: BaseWBPrintProvider
    {
        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        public static extern int GetKeyState(int nVirtKey);

        protected override void DoClose()
        {
        }

        protected override void DoPrint(PrintDataPack p)
        {
            Report report = new Report();
            report.RegisterData(p.Items.Select(x => x.order), "rpt");
            // Read once, before loading, so the key state at the start of the call decides.
            bool isShift = IsShiftKeyDown;
            try
            {
				if (string.IsNullOrEmpty(p.Items.FirstOrDefault().note_template))
					throw new Exception("需要设置Template作为打印格式名称");
				// A note_template of label loads fmt\label.frx, resolved against the working
				// directory.
				var filename = string.Format(@"fmt\{0}.frx", p.Items.FirstOrDefault().note_template);
                report.Load(filename);
                if (!string.IsNullOrEmpty(p.Printer))
                {
                    report.PrintSettings.Printer = p.Printer;
                }
                report.PrintSettings.ShowDialog = false;
            }
            catch (Exception e)
            {
                MessageBox.Show("打印错误" + e.Message);
            }
            
            if (isShift)
                report.Design();
            else{
                report.Print();
				// Reported synchronously, so the pack that Base.Print just added is removed before
				// Print returns.
				NotifyAfterPrint(this, p);
			}
        }

        public bool IsShiftKeyDown
        {
            get
            {
                // Control.ModifierKeys reads the same key state (GetKeyState on Windows) and also
                // works on Mono, whose user32 has no GetKeyState.
                return (Control.ModifierKeys & Keys.Shift) != 0;
            }
        }
        /// <summary>
        /// 读取按键状态 
        /// </summary>
        /// <param name="keys">按键</param>
        /// <returns></returns>
        public bool GetKeyState(Keys keys)
        {
            return ((GetKeyState((int)keys) & 0x8000) != 0) ? true : false;
        }

    }

}
