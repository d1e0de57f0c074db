/*
 * Holds ad hoc checks against the Sys and WMS services, plus a system beep through user32. Proxies
 * made with new keep their built-in URL and have no shared cookies. Those made by WSHelper.Create
 * after SetUrl get a rebased URL and the shared cookie container.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Calmerio.Model;
using Smart.Data.WMS;
using Calmerio;
using Smart.Data;
using Smart.Data.Sys;
using System.Xml.Serialization;
using System.Runtime.InteropServices; 
using WMS.Tag.Interface.Model;
namespace Smart.Data
{
    public class TestClass
    {
        /// <summary>
        /// Platform call into user32's MessageBeep; 0x30 selects the exclamation system sound.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MessageBeep")]
        public static extern bool MessageBeep(uint uType);
        public const int MB_ICONEXCLAMATION = 0x00000030; 

        public  void TestSound()
        {

            MessageBeep(MB_ICONEXCLAMATION);  

        }
        public void Test()
        {
            Sys.Service s = new Sys.Service();
            User u = s.Login("sysadmin", "<password>", true, true, "");
            Console.WriteLine(u.name);

        }

        public void SeatTest()
        {

            WMS.Service srv = new WMS.Service();
            // Reads seat "10", sets its inventory id to 3 and its quantity to 100, and writes it
            // back, so running this changes server data.
            Seat s = srv.GetSeat("10");
            s.inv_id = 3;
            s.qty = 100;
            srv.UpdateSeat(s);
        }
        public void TestGenFile()
        {
            WMS.Service srv = new WMS.Service();
            srv.TestCall();
        }
        public void TestGetInv()
        {
            WSHelper.SetUrl("http://localhost:11086/");
            WMS.Service srv = WSHelper.Create<WMS.Service>();
            InvQuery[] invs = srv.GetInv("ttk");
            foreach (InvQuery i in invs)
            {
                Console.WriteLine(i.inv_name);

            }
        }





        public void GenFile()
        {

            // WSHelper.Rebase sends the WMS address to this base and the system address to the
            // same host on port 11086.
            WSHelper.SetUrl("http://192.168.190.101:800/iweb/");
            WMS.Service srv = WSHelper.Create<WMS.Service>();
            srv.GenFDAFile();
        }

        public void TestPrinter()
        {
            WSHelper.SetUrl("http://localhost:11086/");
            WMS.Service srv = WSHelper.Create<WMS.Service>();
            // Looks up seats by an inventory key string and prints each seat's inventory and batch
            // code.
            Seat []seats= srv.GetSeatByInvKey ("6903283400076");

            foreach (var s in seats )
            {
                Console.WriteLine(s.inv_code + "  "+s.bat_code );
            }


        }
        /// <summary>
        ///  标签测试
        /// </summary>
        public void TestTag ()
        {
            WSHelper.SetUrl("http://localhost:11086/");
            ReviewServiceMessage message = new ReviewServiceMessage();

        }
    }
}
