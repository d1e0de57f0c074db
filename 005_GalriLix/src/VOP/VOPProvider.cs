/*
 * Sends each pack as one JSON request over a local WebSocket and applies the service's single code
 * and msg reply to the whole pack. Only one pack is tracked: DoPrint replaces the pending list
 * with the new pack, and any reply finishes whatever pack is first in that list. A request built
 * while the socket is not open is parked in pendingJson and sent from the Opened handler. sendLock
 * keeps the state check, the send and the parking atomic against that handler. Code 200 marks
 * every error-free item printed; any other code marks all items failed with the service message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using SuperSocket.ClientEngine;
using WebSocket4Net;

namespace GalriLix.VOP
{
    public class VOPProvider : BaseWBPrintProvider
    {
        private WebSocket socket;
        private PrintParamDTO CurrentDocs;
        private readonly object sendLock = new object();
        /// <summary>
        /// Only the latest unsent request is held; a second DoPrint before the socket opens
        /// overwrites it.
        /// </summary>
        private string pendingJson;

        public VOPProvider()
        {
            socket = new WebSocket("ws://127.0.0.1:12233/print");
            socket.Opened += new EventHandler(WebSocketOpend);
            socket.Closed += new EventHandler(WebSocketClosed);
            socket.Error += new EventHandler<ErrorEventArgs>(WebSocketError);
            socket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(WebSocketMessageReceived);
            socket.Open();
        }

        public void WebSocketMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            Console.WriteLine("WebSocketMessageReceived" + e.Message);
            PrintResult result = JsonMapper.ToObject<PrintResult>(e.Message);
            Console.WriteLine(result);
            NotifyResult(result);
        }

        private void NotifyResult(PrintResult r)
        {
            // DoPrint leaves only its own pack in the list, so any reply is taken to answer the
            // latest pack.
            PrintDataPack pack = _list.FirstOrDefault();
            if (pack == null) return;
            pack.IsPrinted = true;
            // Any code other than 200 fails every item with the reply's msg.
            if (r.code != 200)
            {
                NotifyAllErrorResult(pack, r.msg);
            }
            else
            {
                // Only items still without an error are marked. With three items of which one has
                // error_type -9000, two are marked printed.
                foreach (PrintData item in pack.Items.Where(x => x.error_type == 0))
                {
                    item.printed = true;
                    item.printed_at = DateTime.Now;
                }
                NotifyAfterPrint(this, pack);
            }
        }

        private void NotifyAllErrorResult(PrintDataPack pack, string msg)
        {
            foreach (PrintData item in pack.Items)
            {
                item.error_type = -9000;
                item.error = msg;
            }
            NotifyAfterPrint(this, pack);
        }

        protected override void DoPrint(PrintDataPack p)
        {
            // Base.Print has already added p; clearing drops earlier unfinished packs, and the
            // re-add leaves p as the only entry.
            _list.Clear();
            _list.Add(p);
            // A failed reopen is ignored here; the request waits until the socket opens.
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
            CurrentDocs = GetDocuments(p);
            PrintRequest request = new PrintRequest()
            {
                traceId = DateTime.Now.ToBinary().ToString(),
                storeId = p.store_code,
                actionType = "PRINT",
                printParamDTO = CurrentDocs,
                printerName = p.Printer
            };
            string json = JsonMapper.ToJson(request);
            lock (sendLock)
            {
                // The check and the parking happen under the lock the Opened handler takes, so a
                // request parked just as the socket opens is still sent.
                if (socket.State == WebSocketState.Open)
                {
                    socket.Send(json);
                }
                else
                {
                    pendingJson = json;
                }
            }
        }

        private PrintParamDTO GetDocuments(PrintDataPack p)
        {
            PrintParamDTO param = new PrintParamDTO();
            // SenderAddr must be set; its fields become the request's default sender.
            param.senderData = new SenderData()
            {
                address = p.SenderAddr.FullAddress,
                mobile = p.SenderAddr.Mobile,
                name = p.SenderAddr.Name,
                tel = p.SenderAddr.Tel
            };
            param.templateUrl = p.Template;
            param.printDatas = new List<PrintDatasItem>();
            foreach (PrintData item in p.Items)
            {
                param.printDatas.Add(new PrintDatasItem()
                {
                    printData = item.print_data,
                    customData = new CustomData() { remark = item.note, ext1 = item.note, adtxt = item.note }
                });
            }
            return param;
        }

        public void WebSocketError(object sender, ErrorEventArgs e)
        {
            Console.WriteLine(e.Exception);
            OnSocketError(e.Exception);
        }

        public void WebSocketOpend(object sender, EventArgs e)
        {
            Console.WriteLine("打印控件已连接");
            lock (sendLock)
            {
                if (pendingJson != null)
                {
                    // Sent once and then cleared, so a later reopen does not send it again.
                    socket.Send(pendingJson);
                    pendingJson = null;
                }
            }
        }

        public void WebSocketClosed(object sender, EventArgs e)
        {
            Console.WriteLine("打印控件已断开");
        }

        protected override void DoClose()
        {
        }
    }
}
