/*
 * Sends print jobs as JSON over a WebSocket to a local print service on port 13528 and applies its
 * result notifications back to the queued labels. The base class Print adds the pack to _list and
 * calls DoPrint. DoPrint makes sure the socket is connected, then sends one PrintRequest with one
 * document per label; each document holds the label's encrypted content followed by a note block.
 * Replies arrive in WebSocketMessageReceived, and only notifyPrintResult messages reach
 * NotifyResult. NotifyResult marks each label printed or failed and hands the pack to
 * NotifyAfterPrint, which removes it from _list. The stateChanged event is shared between the
 * socket handlers and WaitForOpen so a print can block until the connection state moves.
 */
using WebSocket4Net;
using System.Collections.Generic;
using System;
using SuperSocket.ClientEngine;
using LitJson;
using System.Threading;

namespace GalriLix.CaiNiao
{
    public class CaiNiaoProvider : BaseWBPrintProvider
    {
        WebSocket socket;
        /// <summary>
        /// Set by the Opened, Closed and Error handlers. WaitForOpen resets it before each state
        /// read, so a change that lands between the read and WaitOne still wakes the wait.
        /// </summary>
        private readonly ManualResetEvent stateChanged = new ManualResetEvent(false);

        public CaiNiaoProvider()
        {
            socket = new WebSocket("ws://127.0.0.1:13528");
            socket.Opened += WebSocketOpend;
            socket.Closed += WebSocketClosed;
            socket.Error += WebSocketError;
            socket.MessageReceived += WebSocketMessageReceived;
            // The connection is started here, but DoPrint checks the state again before every
            // send, so a print requested before Opened fires waits in WaitForOpen.
            socket.Open();
        }

        protected override void DoClose()
        {
            socket.Close();

        }

        protected override void DoPrint(PrintDataPack p)
        {

            // Waits for a pending connect or close to finish, reopens once if closed, and waits
            // for the connection before sending.
            if (socket.State != WebSocketState.Open)
            {
                // Exceptions from WaitForOpen, including those from reopening, are discarded and
                // the send below is still attempted.
                try
                {
                    WaitForOpen();
                }
                catch { }
            }

            var req = new PrintRequest();

            req.cmd = "print";

            // TaskId is used for both requestID and taskID. NotifyResult matches the reply's
            // taskID against TaskId in _list.
            req.requestID = p.TaskId;
            req.version = "1.0";
            var di = GetDocuments(p);
            // preview is false, so the job prints directly. Only render notifications are
            // requested.
            req.task = new PrintTask
            {
                taskID = p.TaskId,
                preview = false,
                printer = p.Printer,
                notifyType = new string[] { "render" },
                documents = di,

            };
            string json = JsonMapper.ToJson(req);
            last_task = p.TaskId;
            socket.Send(json);
        }

        /// <summary>
        /// Loops until the socket is Open. A Connecting or Closing state waits for the next event.
        /// A Closed or None state reopens the socket once and then waits. Example: Closed, reopen,
        /// Closed again, so it returns on the second pass without an open socket.
        /// </summary>
        private void WaitForOpen()
        {
            bool reopened = false;
            while (true)
            {
                stateChanged.Reset();
                var state = socket.State;
                if (state == WebSocketState.Open) return;
                if (state == WebSocketState.Closed || state == WebSocketState.None)
                {
                    // Second time Closed or None is seen after the single reopen, so the method
                    // gives up instead of reopening again.
                    if (reopened) return;
                    reopened = true;
                    socket.Open();
                }
                stateChanged.WaitOne();
            }
        }

        private List<PrintDocument> GetDocuments(PrintDataPack p)
        {
            List<PrintDocument> list = new List<PrintDocument>();
            foreach (PrintData pd in p.Items)
            {
                list.Add(GetDocument(pd));
            }
            return list;
        }


        private PrintDocument GetDocument(PrintData pd)
        {
            // wb_id becomes documentID, which is the key NotifyResult uses to find the label in a
            // printStatus entry.
            PrintDocument ret = new PrintDocument { documentID = pd.wb_id, contents = new List<PrintContent>() };
            ret.contents.Add(GetPrintEncryptedContent(pd));
            ret.contents.Add(GetNoteContnet(pd));
            return ret;
 
        }

        private PrintEncryptedContent GetPrintEncryptedContent(PrintData pd)
        {
            // print_data holds JSON text, which is mapped onto the encrypted content's fields.
            var ret = JsonMapper.ToObject<PrintEncryptedContent>(pd.print_data);
            return ret;
        }

        private PrintNoteContent GetNoteContnet(PrintData pd)
        {
            var ret = new PrintNoteContent
            {
                templateURL = pd.note_template,
   
            };
            // An empty or null note leaves data.value null; the data object itself always exists,
            // created by the PrintNoteContent constructor.
            if (!string.IsNullOrEmpty(pd.note))
            {
                ret.data.value = pd.note;
            }
            return ret;
        }

        public void WebSocketOpend(object sender, EventArgs e)
        {
            Console.WriteLine("菜鸟打印控件已连接");
            stateChanged.Set();
        }
        public void WebSocketClosed(object sender, EventArgs e)
        {
            Console.WriteLine("菜鸟打印控件已断开");
            stateChanged.Set();
        }
        public void WebSocketError(object sender, ErrorEventArgs e)
        {
            stateChanged.Set();
            OnSocketError(e.Exception);
        }
        public void WebSocketMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            System.Console.WriteLine("WebSocketMessageReceived" + e.Message);
            // Parsed first only to read cmd; messages with any other cmd are logged and dropped.
            var rep = JsonMapper.ToObject<PrintResult>(e.Message);
            if (rep.IsResult)
            {
                var ntf = JsonMapper.ToObject<PrintResultNotify>(e.Message);
                NotifyResult(ntf);
            }
        }

        void NotifyResult(PrintResultNotify r)
        {
            // A taskID with no pack in _list (already reported, or never queued through Print) is
            // ignored.
            var p = _list.Find(x => x.TaskId == r.taskID);
            if (p == null) return;
            p.IsPrinted = true;
            foreach (var item in r.printStatus)
            {
                var pd = p.Items.Find(x => x.wb_id == item.documentID);
                if (pd != null)
                {
                    // Only status "success" counts as printed. Anything else records msg with
                    // error_type -9000. Labels absent from printStatus keep their earlier state.
                    if (item.is_sucess)
                    {
                        pd.printed = true;
                        pd.printed_at = DateTime.Now;
                    }
                    else
                    {
                        pd.error = item.msg;
                        pd.error_type = -9000;
                    }
                }
            }
            NotifyAfterPrint(this, p);
        }

    }

}
