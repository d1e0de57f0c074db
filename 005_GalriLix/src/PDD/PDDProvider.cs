/*
 * Sends print jobs as JSON over a local WebSocket and turns PrintResultNotify replies into
 * per-item results. DoPrint builds one PrintDocument per item, each holding the item's encrypted
 * content parsed from print_data and a note content built from its note lines. The request is sent
 * as soon as the socket is open. Replies are matched to pending packs by taskID and to items by
 * documentID against wb_id, and then the pack is finished through NotifyAfterPrint. Socket errors
 * go to the base's last_task handling.
 */
using System;
using System.Collections.Generic;
using LitJson;
using SuperSocket.ClientEngine;
using WebSocket4Net;

namespace GalriLix.PDD
{
    public class PDDProvider : BaseWBPrintProvider
    {
        /// <summary>
        /// One socket, opened in the constructor, carries every job of this provider.
        /// </summary>
        private WebSocket socket;

        public PDDProvider()
        {
            socket = new WebSocket("ws://127.0.0.1:5000");
            socket.Opened += new EventHandler(WebSocketOpend);
            socket.Closed += new EventHandler(WebSocketClosed);
            socket.Error += new EventHandler<ErrorEventArgs>(WebSocketError);
            socket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(WebSocketMessageReceived);
            socket.Open();
        }

        protected override void DoClose()
        {
            socket.Close();
        }

        protected override void DoPrint(PrintDataPack p)
        {
            // A failed reopen is swallowed; the request below is sent once the socket is open, and
            // errors surface through the socket's error event.
            if (socket.State == WebSocketState.Closed)
            {
                try
                {
                    socket.Open();
                }
                catch
                {
                }
            }
            PrintRequest request = new PrintRequest();
            request.cmd = "print";
            // The task id goes into both requestID and taskID, and the reply's taskID is how
            // NotifyResult finds the pack.
            request.requestID = p.TaskId;
            request.version = "1.0";
            List<PrintDocument> documents = GetDocuments(p);
            request.task = new PrintTask()
            {
                taskID = p.TaskId,
                preview = false,
                printer = p.Printer,
                notifyType = new string[] { "print" },
                documents = documents
            };
            string json = JsonMapper.ToJson(request);
            // Set before sending so that a socket error from now on fails this pack; the next
            // DoPrint replaces it.
            last_task = p.TaskId;
            int sent = 0;
            EventHandler onOpened = null;
            // Runs either when Opened fires or directly below; the exchange on sent lets only the
            // first of the two send, and the handler unsubscribes itself.
            onOpened = (s, e) =>
            {
                socket.Opened -= onOpened;
                if (System.Threading.Interlocked.Exchange(ref sent, 1) == 0)
                {
                    socket.Send(json);
                }
            };
            socket.Opened += onOpened;
            // Checked after subscribing, so an open that completes in between is still covered by
            // the event.
            if (socket.State == WebSocketState.Open)
            {
                onOpened(socket, EventArgs.Empty);
            }
        }

        private List<PrintDocument> GetDocuments(PrintDataPack p)
        {
            List<PrintDocument> documents = new List<PrintDocument>();
            foreach (PrintData item in p.Items)
            {
                documents.Add(GetDocument(item));
            }
            return documents;
        }

        private PrintDocument GetDocument(PrintData pd)
        {
            PrintDocument document = new PrintDocument()
            {
                documentID = pd.wb_id,
                contents = new List<PrintContent>()
            };
            // Each document carries the encrypted content first, then the note.
            document.contents.Add(GetPrintEncryptedContent(pd));
            document.contents.Add(GetNoteContnet(pd));
            return document;
        }

        private PrintEncryptedContent GetPrintEncryptedContent(PrintData pd)
        {
            // print_data must be JSON for PrintEncryptedContent; a parse error throws out of
            // DoPrint before anything is sent.
            return JsonMapper.ToObject<PrintEncryptedContent>(pd.print_data);
        }

        private PrintNoteContent GetNoteContnet(PrintData pd)
        {
            PrintNoteContent content = new PrintNoteContent() { templateUrl = pd.note_template };
            if (!string.IsNullOrEmpty(pd.note))
            {
                // Drops the single empty default line. A note of A and B on separate lines becomes
                // two items, and blank lines are skipped.
                content.data.list.Clear();
                string[] lines = pd.note.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string line in lines)
                {
                    content.data.list.Add(new PrintNoteContentDataItem() { text = line });
                }
            }
            return content;
        }

        public void WebSocketOpend(object sender, EventArgs e)
        {
            Console.WriteLine("拼多多打印控件已连接");
        }

        public void WebSocketClosed(object sender, EventArgs e)
        {
            Console.WriteLine("拼多多打印控件已断开");
        }

        public void WebSocketError(object sender, ErrorEventArgs e)
        {
            OnSocketError(e.Exception);
        }

        public void WebSocketMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            PrintResult result = JsonMapper.ToObject<PrintResult>(e.Message);
            // Messages whose cmd is not PrintResultNotify are ignored; matching ones are parsed
            // again as the full notify type.
            if (result.IsResult)
            {
                PrintResultNotify notify = JsonMapper.ToObject<PrintResultNotify>(e.Message);
                NotifyResult(notify);
            }
        }

        private void NotifyResult(PrintResultNotify r)
        {
            PrintDataPack pack = _list.Find(x => x.TaskId == r.taskID);
            if (pack == null) return;
            // Set as soon as a result arrives, even if some items failed.
            pack.IsPrinted = true;
            foreach (PrintResultItem item in r.printStatus)
            {
                // Items with no status entry stay as they were, and status entries with no
                // matching wb_id are ignored.
                PrintData data = pack.Items.Find(x => x.wb_id == item.documentID);
                if (data != null)
                {
                    if (item.is_sucess)
                    {
                        data.printed = true;
                        data.printed_at = DateTime.Now;
                    }
                    else
                    {
                        data.error = item.msg;
                        data.error_type = -9000;
                    }
                }
            }
            NotifyAfterPrint(this, pack);
        }
    }
}
