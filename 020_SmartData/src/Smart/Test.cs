/*
 * Sends review requests by hand to the review service. Each request is a ReviewServiceMessage
 * whose Message holds a TagOn or TagOff object serialized to XML by Tools.Serialize, sent through
 * CallReviewService on a proxy from WSHelper. WSHelper's base URL is shared static state, so
 * SetUrl only affects proxies created after it is called. TestTag2 sends a tag-on from a worker
 * thread and a tag-off from the calling thread, then waits for the worker with Join.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Calmerio.Model;
using Smart.Data.WMS;
using Calmerio;
using Smart.Data;
using System.Xml.Serialization;
using WMS.Tag.Interface.Model;
using WMS.Bill.Interface.Model;
namespace Smart
{
    public class Test
    {
         private System.Net.CookieContainer  ct;
        public Test()
        {
            ct = new System.Net.CookieContainer();
        }
        public void ReviewTest()
        {
            WSHelper.SetUrl("http://localhost:11086/");
             // This call overwrites the one above, so the proxy created next uses only this base.
             WSHelper.SetUrl("http://203.0.113.10/iweb/");
            Service srv = WSHelper.Create<Service>();
            srv.GetCollReviewModel("J18030200361");
        }



        /// <summary>
        ///  标签测试
        /// </summary>
        public void TestTag ()
        {
            WSHelper.SetUrl("http://localhost:11086/");
            Service srv = WSHelper.Create<Service>();

            // Type 1 travels with a TagOn payload here and type 2 with a TagOff payload in
            // TestTag2; the material id is set both inside the XML and on the envelope.
            ReviewServiceMessage message = new ReviewServiceMessage();
            TagOn tag = new TagOn();
            tag.PackSeatId = 1;
            tag.Qty = 9;
            tag.MatId = 2; 
            message.Message = WMS.Tag.Interface.Model.Tools.Serialize<TagOn>(tag);
            message.MessageType = 1;
            message.MatId = 2;

            Form form = new Form();
            //开贴2：调用向复核复核机发开贴命令。
            srv.CallReviewServiceCompleted += new CallReviewServiceCompletedEventHandler(srv_CallReviewServiceCompleted);
            int CallReviewServiceResult = 0;
            bool CallReviewServiceResult_SpecifiedValue = false;
            // This is the synchronous call: its result comes back in the two out values, one of
            // them a flag saying whether the result was present.
            srv.CallReviewService(message, out CallReviewServiceResult, out CallReviewServiceResult_SpecifiedValue);

        }

        /// <summary>
        /// Runs TestTag2 five times, then sleeps 100 seconds (1000 × 100 ms) before returning.
        /// </summary>
        public void Test10000tims()
        {
            for (int i = 0; i < 5; i++)
            {
                TestTag2(i);

            }

            System.Threading.Thread.Sleep(1000 * 100);
        }
         public void TestTag2(int c)
         {
             // This proxy is created before the SetUrl below, so it uses whatever base was set
             // earlier. The worker's proxy in ShowInfoBody is created after SetUrl and uses the
             // new base.
             Service srv = WSHelper.Create<Service>();
             Form frm = new Form();
             WSHelper.SetUrl("http://rfserver.example/iweb/");
             // Starts the worker that sends the tag-on message; the no-op callback just receives
             // its result.
             var t = ShowInfo(r => { });
             ReviewServiceMessage message = new ReviewServiceMessage();
             message.Message = WMS.Tag.Interface.Model.Tools.Serialize<TagOff>(new TagOff() { MatId = 6 });
             message.MessageType = 2;
          
             message.MatId = 6;

             int CallReviewServiceResult = 0;
             bool CallReviewServiceResult_SpecifiedValue = false;
             // The tag-off is sent at least 2 seconds after the worker thread was started.
             System.Threading.Thread.Sleep(2000);
             // The form is closed on this thread once the worker thread has finished.
             frm.Show();
             srv.CallReviewService(message, out CallReviewServiceResult, out CallReviewServiceResult_SpecifiedValue);
             t.Join();
             frm.Close();
             System.Threading.Thread.Sleep(200);
         }

         /// <summary>
         /// The callback is passed as the thread's start object; ShowInfoBody casts it back to
         /// Action&lt;int&gt;.
         /// </summary>
         private System.Threading.Thread ShowInfo(Action<int> end)
         {

             
             System.Threading.Thread t = new System.Threading.Thread(ShowInfoBody);
             t.Start(end);
             return t;

         }
         private void ShowInfoBody(object obj)
         {
             Service srv = WSHelper.Create<Service>();
             ReviewServiceMessage message = new ReviewServiceMessage();
             TagOn tag = new TagOn();
             tag.PackSeatId = 1;
             tag.Qty = 9;
             tag.MatId = 6;
             message.Message = WMS.Tag.Interface.Model.Tools.Serialize<TagOn>(tag);
             message.MessageType = 1;
             message.MatId = 6;

             int a = 0;
             bool Specified = false;
             srv.CallReviewService(message, out a, out Specified);
             Action<int> act = obj as Action<int>;
             // The callback receives the int result of the tag-on call.
             act(a);
         }

         /// <summary>
         /// The timer's Tag must hold a Form, and that form's Tag must hold a boxed int. Each tick
         /// adds one and shows it as the title, e.g. 4 becomes 5.
         /// </summary>
         private void t_Tick(object sender, EventArgs e)
         {
             Form form = (sender as Timer).Tag as Form;
             int value = ((int)form.Tag);
             value++;
             form.Tag = value;

             form.Text = form.Tag.ToString();


         }
         /// <summary>
         /// A result of -1 shows a message box. The form passed as the call's user state is closed.
         /// </summary>
         private void srv_CallReviewServiceCompleted(object sender, CallReviewServiceCompletedEventArgs e)
         {
             if (e.CallReviewServiceResult == -1) MessageBox.Show("not work");
             {
                 ((e.UserState) as Form).Close();
             }
         }

         private void srv_CallReviewServiceCompleted2(object sender, CallReviewServiceCompletedEventArgs e)
         {
             // The user state must be a boxed int, or the cast throws.
             Console.WriteLine(string.Format("back:{0}", (int)e.UserState));
         }



    }
}
