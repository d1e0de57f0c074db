/*
 * Sends print jobs to a local print service on port 9113 over a WebSocket and applies its replies
 * to the queued labels. DoPrint turns a pack into a PrintReqParam with one print_data string per
 * label, the sender address, template URLs and per-label notes. It keeps that in CurrentDocs and
 * sends it, or parks the JSON in pendingJson until WebSocketOpend flushes it. Every reply is read
 * as a PrintResult. NotifyResult finds the pack by key, fails every label when success is "false",
 * and otherwise maps each error's 1-based seq back to a label through CurrentDocs. sendLock makes
 * DoPrint's state check and send exclusive with the flush in WebSocketOpend.
 */
using WebSocket4Net;
using System.Collections.Generic;
using System;
using SuperSocket.ClientEngine;
using LitJson;
using System.Linq;


namespace GalriLix.JD
{
    public class JDProvider : BaseWBPrintProvider
    {
        WebSocket socket;
        /// <summary>
        /// Parameters of the most recent request only. NotifyResult resolves error seq numbers
        /// against this array, whichever pack the reply is for.
        /// </summary>
        PrintReqParam CurrentDocs;
        private readonly object sendLock = new object();
        /// <summary>
        /// Holds at most one request; a second DoPrint while the socket is not open replaces the
        /// parked JSON.
        /// </summary>
        private string pendingJson;

        public JDProvider()
        {
            socket = new WebSocket("ws://127.0.0.1:9113");
            socket.Opened += WebSocketOpend;
            socket.Closed += WebSocketClosed;
            socket.Error += WebSocketError;
            socket.MessageReceived += WebSocketMessageReceived;
            socket.Open();
        }



        public void WebSocketMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            System.Console.WriteLine("WebSocketMessageReceived" + e.Message);
            // Every incoming message is treated as a print result. Its key is matched against the
            // TaskId sent in DoPrint.
            var rep = JsonMapper.ToObject<PrintResult>(e.Message);
            System.Console.WriteLine(rep);
            NotifyResult(rep);
        }

        void NotifyResult(PrintResult r)
        {
            var p = _list.Find(x => x.TaskId == r.key);
            if (p == null) return;
            p.IsPrinted = true;
            // success is a string here. Only the exact value "false" fails the whole pack; any
            // other value goes to the per-error path.
            if (r.success == "false")
            {
                NotifyAllErrorResult(p, r.message);
            }
            else
            {
                foreach (ErrorsItem item in r.detailinfo.errors)
                {
                    // seq is 1-based: "3" gives idx 2, the third printData entry. A seq that is
                    // not a number skips that error entry.
                    int idx = 0;
                    if (!int.TryParse(item.seq, out idx))
                    {
                        continue;
                    }
                    idx--;

                    var wb_id = CurrentDocs.printData[idx];
                    // printData holds the labels' print_data, so the label is found by it; a label
                    // with no match gets no error and is later marked printed.
                    var pd = p.Items.Find(x => x.print_data == wb_id);
                    if (pd != null)
                    {
                        pd.error = item.msg;
                        pd.error_type = -9000;
                    }

                }

                // error_type 0 means no error was set, either by this reply or earlier, so every
                // such label is marked printed.
                foreach (var pd in p.Items.Where(x => x.error_type == 0))
                {
                    pd.printed = true;
                    pd.printed_at = DateTime.Now;
                }



                // Only reached on the per-error path; NotifyAllErrorResult makes this call itself.
                NotifyAfterPrint(this, p);
            }

        }
        /// <summary>
        /// Gives every label in the pack error_type -9000 and the same message, then reports the
        /// pack.
        /// </summary>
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

            // Reopens only from the Closed state; the request waits until the socket opens.
            if (socket.State == WebSocketState.Closed)
            {
                try
                {
                    socket.Open();
                }
                catch { }
            }

            // Overwritten before sending so a later reply can map seq numbers onto this request's
            // printData.
            CurrentDocs = GetDocuments(p);
            // key carries TaskId and comes back as key in the reply, which is how NotifyResult
            // finds the pack.
            var req = new PrintReq { key = p.TaskId, orderType = "PRINT", parameters = CurrentDocs };

            string json = JsonMapper.ToJson(req);
            last_task = p.TaskId;
            lock (sendLock)
            {
                // Sends now only if already Open; otherwise WebSocketOpend sends the parked JSON
                // once the connection comes up.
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

        private PrintReqParam GetDocuments(PrintDataPack p)
        {
            var pq = new PrintReqParam();
            // printData follows the order of p.Items, which is what the 1-based seq in error
            // replies indexes.
            var pd = p.Items.Select(x => x.print_data);
            pq.printData = pd.ToArray();


            pq.printName = p.Printer;
            pq.dataType = "app";
            pq.tradeCode = p.TaskId;
            pq.addData = new AddData { sender = new Sender { address = p.SenderAddr.FullAddress, mobile = p.SenderAddr.Mobile, name = p.SenderAddr.Name } };

            // Both offsets are fixed at 10mm for every job.
            pq.offsetLeft = "10mm";
            pq.offsetTop = "10mm";
            // The first label's note template serves the whole request. FirstOrDefault returns
            // null on an empty Items list, so this line needs at least one label.
            var note = p.Items.FirstOrDefault().note_template;
            pq.customTempUrl = note;
            // One customData entry per label, in the same order as printData.
            pq.customData = p.Items.Select(x => new CustomDataItem { note = x.note }).ToList();

            pq.tempUrl = p.Template;


            return pq;
        }


        /// <summary>
        /// No wait handle to signal here. OnSocketError fails every pack in _list when the failure
        /// is recognized as a socket failure.
        /// </summary>
        public void WebSocketError(object sender, ErrorEventArgs e)
        {
            System.Console.WriteLine(e.Exception);
            OnSocketError(e.Exception);
            }

        /// <summary>
        /// Sends and clears any request parked by DoPrint, under the same lock DoPrint uses.
        /// </summary>
        public void WebSocketOpend(object sender, EventArgs e)
        {
            Console.WriteLine("京东打印控件已连接");
            lock (sendLock)
            {
                if (pendingJson != null)
                {
                    socket.Send(pendingJson);
                    pendingJson = null;
                }
            }
        }
        public void WebSocketClosed(object sender, EventArgs e)
        {
            Console.WriteLine("京东打印控件已断开");
        }

        /// <summary>
        /// Sends a request built from fixed values straight to the socket, bypassing Print. Nothing
        /// is added to _list and CurrentDocs is not set, so NotifyResult finds no pack for key
        /// "111111" and returns.
        /// </summary>
        public void TestWJ()
        {

            var pq = new PrintReqParam();
            pq.printData = new string[]{
                "/Z9UqyNHS9fRUt44WYxOZ+nxtG+GV9x8hbTWoJ5MCdjacDHDKUQYfkhWtk1pzSbAqtc6arc75ouB+OHhxpFzNwrmSWbzGjZ5hh2gfh6JNP3v/WD9AEXRYoymru9kfC2qPc/qyFTmuxhHBonLnEZEwOT87qcFsCSv7kpGOANPfkJ6E/pGpAKIWvN3Yo2KZFXj4XkPOT7LmpS0mzRC/MD2QfIwKV2SR9bIWFL7LjaRlTVsj+tNEmHRzdGDVfuK9FtC8mSyn/0+qqZudG6wQsPd77hjAHswFNZwkfrGmyfccS/csj5mrLmFp8CI0csga0Bb6HyG6OI+KWTACJWB5H2s6gj9b2+iHboT2b3vQIXVFXjvbI5V0myAMJupzpgior905QgkVjvTf6XiN8otJwmu2coQkhoaPBM5qq372NYtARV4Vhp34y5SUcGLvxXzhaIrV2aPtE4UkMJp0BMnRsh3MWWx8Og9cbKPrTRe8PmWfl3aeEgJgyY5xU1Ypl7wyvoKWwVF2DyuIQUPG2lNvNEB4X9a5hSfZxl0qKBwqLH5ZHZ7Snihg2XSCPKd3W6KoSOawsBtYW5NYr9R2KYyM4iomif+oHXtl6hQCFGz60HVnsoT/Qdh7cGCWFaU9WSkLuWMe5hXHZ9G5T4DDLFfVKq51cgKpG8HOOJ1fMGXvaox+ePRwVXCjszERQV6vR4lajJM2LT+H+50+lyKjNHYNwDD8soldlxveP2/n8ZZ7agUQhzRHHkx7HYG+YFno2kyFZdxTfG/MKc0dqFdOCQUBzk4u2xga9//L9bn6gGDxKHuLLwDwEe2esuZ2H5zabcuIpdEmh8s/Os/H6ZDyL3uW6QQgvChIdduS/OX0Utx9BI6v/qWfexyGksj4wm5BaSQzphVrmyVtGiY9T0aAzbUuBcn1H6moJrstR17Xiss1TOrJYHZxn8tgg7zx3cnLRoqd1GotjSyNhcwHbbwr4OZtEeIUfJhp/e1vwENIapeMtTr6yRyfZonoss/Tcbv5sczsoAWrVkH0Hf3MWqcglAJ3lxw9l+g+Ceu8X0wl7Lihi5AVSu2/ZlOav8jif5ncBexSDKVcQny6Z78GY/PytJFM4Q1S2DcD56L2Rx6bbmmt0nyT418eJTWMNYA9huQORTdrkRK7Sqjx9yxa7AxoQKOiTijHA=="
            };
            pq.printName = "1";
            pq.dataType = "app";
            pq.tradeCode = "CALMERIO_TEST_0001";

            pq.addData = new AddData { sender = new Sender { address = "示例省示例市示例区示例路1号", mobile = "10000000000", name = "张三" } };
            pq.offsetLeft = "10mm";
            pq.offsetTop = "10mm";
            pq.customTempUrl = "https://template-content.jd.com/template-content?type=customs&id=59786650-520c-4913-83fd-8de70312edb8";
            pq.tempUrl = "https://storage.360buyimg.com/jdl-template/template-68111f86-ca23-4bdc-9194-fe2eef934ac4.1627007680725.txt";

            var req = new PrintReq { key = "111111", orderType = "PRINT", parameters = pq };

            string json = JsonMapper.ToJson(req);

            socket.Send(json);
        }
        /// <summary>
        /// Does nothing, so Close leaves the socket as it is.
        /// </summary>
        protected override void DoClose()
        {
        }
        /// <summary>
        /// Like TestWJ, but sends two printData entries, one empty customData item and no
        /// customTempUrl.
        /// </summary>
        public void TestJD()
        {

            var pq = new PrintReqParam();
            pq.printData = new List<string>() {
    @"9XR7FEUvv/J9BWiMc02qM8IBW3f+j592F4nskdvvGT1vV5aKfKJrDfgry3RantT4jFrS/E8UyXL82Gzi6QNI+HWpClf/rT9EbSa7oSYSdHGrC65wYYYzfrtTKs2qciizgce1rMgzjeTatBvMQ/DeCuXX/LGTFFkj2ilLUYjblJMmvGvqKWUd79EJ4lZKeWbcupUY2NqyJ7B7uTPymmN4sZOEEOIHcTrcEYUcO8yVZn5+wRSJMFXoXgZFLJI6aEfPoPWyC3U+o8xvGTjgixLOl+bz6JJcMtuxxM6Rqq2LIJQf6ju7oBVVa6Y0H8qt9u/2Atz88efpJfhGH2+2xU3oNYdOCrznp3fmR7Zb4BP/s3uMyvh4YulWCzXrANkzbB4yzY3yzqqoBsTwsKk8FgKzmxyZ9U+xUOFJgrjXRBl88WFMVihVfmIqFOqUn5W/NbaD95jWk/fV4jeCx00Jd1W9axD+JJWjs88+xltbZiKpTkM7g15c8dlkS5iobA4rXKLk5qFA97VaLl67DXAyXgZhnnhWGnfjLlJRwYu/FfOFois8XvLICA6lO/RX24eMxa6fABAlXMAkd3gk1DpVs8hYzvkrFEA2c1iAmCDvSCxxQ6ivn7/vucNbmTDIRicPT09Kfup+4O4xN056rdbPf6NXIJa5/UeZLRcbn2mKopu0Q8biaH82fcWVsqNaGROaZuCe4yF8eoa/x2nPd70csBg6qVxX1aGPzezdjFlXOeTtp+hc20LZzpj6+cP9PYh1j2uhTYASCAeXsBw7/adSGhM0KRORwrqaMudVgYmLFIZJSDey+GCjCIUo2XCC7qlvH2J3UFofXcFWnBs+GJpsrBnBSV8E3j68AsdqkHvqPwDVCltd4WTTF37VFXPkWvdymnBUv//lnCdwwgshTDB/eo7jh2PufPByzWvFq7jA38SWk4R8I5pMpOvcVAK5LROItLWEFxjGzUbO/EJdRTY58cj1dzBpzlQcWaJyaKKE4PN/GmlhfWYI3j5OWOy7bLyDlnCxDSS2iJaXve+m8yO6Lkruuh4znnXVR6MypCBYZj2H6GvtLVmfdQ0WoQ45VQwp9PBQBDSrNYtUUvGOYs+QuXwDCvnyYWOiUp7mPGPeVi0ZSXLrY5DHVC16n4Vi1rzDJt+OtC7l+SwJh8RoTD9qPWM1e3GbO8hg32XAxVA92/321MRHlafwFXSlfvyZS6FdnpTfs8mLOyRf2o/3NoxYFq4qkXKnmKYkxWaO6DVu5fWPfdz2Wx6TUCG1hpHdvy4Uw+TRfRRGJ7SWlXGidv8zjDGUWN+m9D2MAiSCh2fDpp95B/HFbPT92Hm+YbNMkA1l/c5EntTDX3ABPoyEXfoAfOcFGhsvu7pKPJGNlt2uY2FEO/NzPoNLgoxKk30BWr8XOJeeJilrheTaVp/Z/7PQzzCPyoCkhzfy2A6Pd1PQNvlZkqV9nPscUldmKbvD3Nr7sU/oZylbGexEI2J0SeYlvP0UGR7WfTuGxaxMcqRDqDvX4kcjlW/M4Rpi/I+tPTkl9FbE9h76zVeHIw1uqEz7Xhotg87fYo720vGiSy1B0BZrcBtTH3BU2vpplK+UiDkz80VP2wMvqW1VMsPFV1MhYxPY4A==",
    @"1XR7FEUvv/J9BWiMc02qM8IBW3f+j592F4nskdvvGT1vV5aKfKJrDfgry3RantT4jFrS/E8UyXL82Gzi6QNI+HWpClf/rT9EbSa7oSYSdHGrC65wYYYzfrtTKs2qciizgce1rMgzjeTatBvMQ/DeCuXX/LGTFFkj2ilLUYjblJMmvGvqKWUd79EJ4lZKeWbcupUY2NqyJ7B7uTPymmN4sZOEEOIHcTrcEYUcO8yVZn5+wRSJMFXoXgZFLJI6aEfPoPWyC3U+o8xvGTjgixLOl+bz6JJcMtuxxM6Rqq2LIJQf6ju7oBVVa6Y0H8qt9u/2Atz88efpJfhGH2+2xU3oNYdOCrznp3fmR7Zb4BP/s3uMyvh4YulWCzXrANkzbB4yzY3yzqqoBsTwsKk8FgKzmxyZ9U+xUOFJgrjXRBl88WFMVihVfmIqFOqUn5W/NbaD95jWk/fV4jeCx00Jd1W9axD+JJWjs88+xltbZiKpTkM7g15c8dlkS5iobA4rXKLk5qFA97VaLl67DXAyXgZhnnhWGnfjLlJRwYu/FfOFois8XvLICA6lO/RX24eMxa6fABAlXMAkd3gk1DpVs8hYzvkrFEA2c1iAmCDvSCxxQ6ivn7/vucNbmTDIRicPT09Kfup+4O4xN056rdbPf6NXIJa5/UeZLRcbn2mKopu0Q8biaH82fcWVsqNaGROaZuCe4yF8eoa/x2nPd70csBg6qVxX1aGPzezdjFlXOeTtp+hc20LZzpj6+cP9PYh1j2uhTYASCAeXsBw7/adSGhM0KRORwrqaMudVgYmLFIZJSDey+GCjCIUo2XCC7qlvH2J3UFofXcFWnBs+GJpsrBnBSV8E3j68AsdqkHvqPwDVCltd4WTTF37VFXPkWvdymnBUv//lnCdwwgshTDB/eo7jh2PufPByzWvFq7jA38SWk4R8I5pMpOvcVAK5LROItLWEFxjGzUbO/EJdRTY58cj1dzBpzlQcWaJyaKKE4PN/GmlhfWYI3j5OWOy7bLyDlnCxDSS2iJaXve+m8yO6Lkruuh4znnXVR6MypCBYZj2H6GvtLVmfdQ0WoQ45VQwp9PBQBDSrNYtUUvGOYs+QuXwDCvnyYWOiUp7mPGPeVi0ZSXLrY5DHVC16n4Vi1rzDJt+OtC7l+SwJh8RoTD9qPWM1e3GbO8hg32XAxVA92/321MRHlafwFXSlfvyZS6FdnpTfs8mLOyRf2o/3NoxYFq4qkXKnmKYkxWaO6DVu5fWPfdz2Wx6TUCG1hpHdvy4Uw+TRfRRGJ7SWlXGidv8zjDGUWN+m9D2MAiSCh2fDpp95B/HFbPT92Hm+YbNMkA1l/c5EntTDX3ABPoyEXfoAfOcFGhsvu7pKPJGNlt2uY2FEO/NzPoNLgoxKk30BWr8XOJeeJilrheTaVp/Z/7PQzzCPyoCkhzfy2A6Pd1PQNvlZkqV9nPscUldmKbvD3Nr7sU/oZylbGexEI2J0SeYlvP0UGR7WfTuGxaxMcqRDqDvX4kcjlW/M4Rpi/I+tPTkl9FbE9h76zVeHIw1uqEz7Xhotg87fYo720vGiSy1B0BZrcBtTH3BU2vpplK+UiDkz80VP2wMvqW1VMsPFV1MhYxPY4A=="}.ToArray();

            pq.printName = "1";
            pq.dataType = "app";
            pq.tradeCode = "CALMERIO_TEST_0001";

            pq.addData = new AddData { sender = new Sender { address = "示例省示例市示例区示例路1号", mobile = "10000000000", name = "张三" } };
            pq.offsetLeft = "10mm";
            pq.offsetTop = "10mm";
            pq.customData = new List<CustomDataItem> { new CustomDataItem() };
            pq.tempUrl = "https://storage.360buyimg.com/jdl-template/template-952c34cd-371f-4b5f-935f-3dbf2b622649.1627902597863.txt";

            var req = new PrintReq { key = "111111", orderType = "PRINT", parameters = pq };

            string json = JsonMapper.ToJson(req);

            socket.Send(json);
        }

    }


    public class ErrorsItem
    {
        /// <summary>
        /// 1-based position of the failed document in printData, as a string.
        /// </summary>
        public string seq { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Error details of a reply: the total and the failed documents.
    /// </summary>
    public class PrintResultNotify
    {
        public string total { get; set; }
     public List<ErrorsItem> errors { get; set; }
    }

    public class PrintResult
    {
        public string key { get; set; }
        public string code { get; set; }
        public string success { get; set; }
        public string message { get; set; }
        public string status { get; set; }
        public string content { get; set; }
        /// <summary>
        /// Read only when success is not "false"; NotifyResult walks its errors list.
        /// </summary>
        public PrintResultNotify detailinfo { get; set; }

    }



    public class LocateDsItem
    {
        public string barcode { get; set; }
        public string skuName { get; set; }
    }

    public class CustomDataItem
    {
        public string note { get; set; }
    }

    public class Sender
    {
        public string name { get; set; }

        /// <summary>
        /// 寄件人手机
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string address { get; set; }

    }

    public class AddData
    {
        public Sender sender { get; set; }

    }


    /// <summary>
    /// Property names become the JSON keys of the request parameters.
    /// </summary>
    public class PrintReqParam
    {
        public string printName { get; set; }
        public string dataType { get; set; }
        public string tradeCode { get; set; }
        public string offsetTop { get; set; }
        public string offsetLeft { get; set; }
        public string tempUrl { get; set; }
        public string customTempUrl { get; set; }

        /// <summary>
        /// Order defines the seq numbering used in error replies.
        /// </summary>
        public string[] printData { get; set; }

        public List<CustomDataItem> customData { get; set; }


        public AddData addData { get; set; }
    }

    public class PrintReq
    {
        public string orderType { get; set; }
        public string key { get; set; }

        public PrintReqParam parameters { get; set; }


    }

    /// <summary>
    /// Has the same reply fields as PrintResult, without detailinfo.
    /// </summary>
    public class rsp
    {
        public string code { get; set; }
        public string success { get; set; }
        public string message { get; set; }
        public string key { get; set; }
        public string status { get; set; }
        public string content { get; set; }
    }





}
