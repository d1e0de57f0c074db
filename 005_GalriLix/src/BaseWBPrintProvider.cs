/*
 * Holds the abstract base for the print providers, a factory that picks a provider by numeric type
 * id, and the classes that carry one print job. Print records a pack in the shared pending list
 * and hands it to the subclass's DoPrint. The subclass later calls NotifyAfterPrint, which drops
 * the pack from the list and raises AfterPrint. A provider that sets last_task lets OnSocketError
 * find that pack, mark its items failed and finish it the same way. Close hands off to DoClose.
 */
using System;
using System.Collections.Generic;

namespace GalriLix
{
    public abstract class BaseWBPrintProvider
    {
        /// <summary>
        /// Packs given to Print and not yet finished; providers look them up here when results
        /// arrive.
        /// </summary>
        protected List<PrintDataPack> _list = new List<PrintDataPack>();
        public void Print(PrintDataPack p)
        {
            // Added before DoPrint because NoneProvider finishes inside DoPrint; adding afterwards
            // would leave a finished pack in the list.
            _list.Add(p);
            DoPrint(p);
        }
        public event AfterPrintHandler AfterPrint;
        protected void NotifyAfterPrint(BaseWBPrintProvider s, PrintDataPack p)
        {
            // Remove matches by reference and does nothing if the pack is already gone; AfterPrint
            // is raised either way.
            _list.Remove(p);
            if (AfterPrint != null)
                AfterPrint(s, p);
        }

        protected abstract void DoPrint(PrintDataPack p);
        protected abstract void DoClose();

        public void Test()
        {
            Console.WriteLine("test");
        }

        public void Close()
        {
            DoClose();
        }

        public static BaseWBPrintProvider CreatePrintProvider(int type_id)
        {
            // Ids 3 and 5 share CaiNiaoProvider, and 4 and 6 share JDProvider; any other id, such
            // as 8 or -1, returns null.
            switch (type_id)
            {
                case 0:
                    return new NONE.NoneProvider();
                case 1:
                    return new KDN.KDNProvider();
                case 2:
                    return new PDD.PDDProvider();
                case 3:
                case 5:
                    return new CaiNiao.CaiNiaoProvider();
                case 4:
                case 6:
                    return new JD.JDProvider();
                case 7:
                    return new VOP.VOPProvider();
                default: return null;
            }
        }

        /// <summary>
        /// TaskId of the latest socket request; while it is empty, socket errors are ignored.
        /// </summary>
        protected string last_task = string.Empty;

        protected void OnSocketError(Exception e)
        {
            if (!string.IsNullOrEmpty (last_task))
            {
                PrintDataPack p = this._list.Find(x => x.TaskId == this.last_task);
                // If that pack has already finished, the error is dropped and last_task is kept.
                if (p == null) return;
                // Cleared first so a second error for the same task finds nothing to fail.
                this.last_task = string.Empty;
                foreach (PrintData item in p.Items)
                {
                    // -9000 is the same failure code the providers give items they mark as failed.
                    item.error_type = -9000;
                    item.error = string.Format("打印控件出错(Socket)：{0}", e.Message);
                }
                Console.WriteLine("打印控件OnSocketError");
                this.NotifyAfterPrint(this, p);
            }
        }
    }

    public class PrintDataPack
    {
        public List<PrintData> Items { get; set; }
        public string TaskId { get; set; }
        public string Printer { get; set; }
        public bool IsPrinted { get; set; }
        public string Template { get; set; }
        public Address SenderAddr { get; set; }
        public string store_code { get; set; }

    }
    public class Address
    {
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Name { get; set; }
        public string FullAddress { get; set; }
    }

    public class PrintData
    {
        public string id { get; set; }
        public string order_id { get; set; }
        public string wb_id { get; set; }
        public string print_data { get; set; }
        public string error { get; set; }
        public string note { get; set; }
        public string note_template { get; set; }
        public int error_type {get;set;}
        public bool printed { get; set; }
        public DateTime printed_at { get; set; }
        public Smart.Data.WMS.B2COrder order { get; set; }
    }
}
