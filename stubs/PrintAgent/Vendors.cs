// The four vendors' print requests and answers, in the shapes GalriLix sends and reads back
// (005_GalriLix/src/{CaiNiao,PDD,JD,VOP}). Each request is written to printed/ as one text file:
// vendor, printer, task, template, then one line per document with its waybill number (where the
// request has one) and its content. A document whose label data is empty cannot be printed; it is
// answered as failed, the others as printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using LitJson;

namespace PrintAgent
{
    public static class Vendors
    {
        private const string NoData = "面单数据为空";
        private static int _count;

        /// <summary>
        /// CaiNiao: {cmd:"print", requestID, task:{taskID, printer, documents:[{documentID, contents:[label, note]}]}};
        /// answered by the print reply and then notifyPrintResult with one printStatus per document.
        /// </summary>
        public static string[] CaiNiao(string json)
        {
            return TaskPrint("CaiNiao", "notifyPrintResult", json);
        }

        /// <summary>
        /// PDD: the same request as CaiNiao; its result message is PrintResultNotify.
        /// </summary>
        public static string[] Pdd(string json)
        {
            return TaskPrint("PDD", "PrintResultNotify", json);
        }

        private static string[] TaskPrint(string vendor, string resultCmd, string json)
        {
            JsonData req = JsonMapper.ToObject(json);
            string cmd = Str(req, "cmd"), requestID = Str(req, "requestID");
            JsonData task = Get(req, "task");
            string taskID = Str(task, "taskID");
            if (cmd != "print")
                return new[] { JsonMapper.ToJson(new { cmd, requestID, status = "failed", msg = "不支持的命令" }) };
            var lines = new List<string>();
            var status = new List<object>();
            JsonData docs = Get(task, "documents");
            for (int i = 0; docs != null && i < docs.Count; i++)
            {
                JsonData contents = Get(docs[i], "contents");
                string id = Str(docs[i], "documentID");
                string data = contents != null && contents.Count > 0 ? Str(contents[0], "encryptedData") : null;
                string msg = string.IsNullOrEmpty(data) ? NoData : null;
                lines.Add(Document(id, msg, Text(contents)));
                status.Add(new { documentID = id, status = msg == null ? "success" : "failed", msg = msg ?? "", detail = "" });
            }
            Write(vendor, Str(task, "printer"), taskID, null, lines);
            return new[]
            {
                JsonMapper.ToJson(new { cmd, requestID, taskID, status = "success" }),
                JsonMapper.ToJson(new { cmd = resultCmd, requestID, taskID, taskStatus = "printed", printStatus = status }),
            };
        }

        /// <summary>
        /// JD: {orderType:"PRINT", key, parameters:{printName, tempUrl, printData:[...], customData:[{note}], addData}};
        /// answered by {key, code, success, message, detailinfo:{total, errors:[{seq, msg}]}}, seq counted from 1.
        /// </summary>
        public static string[] Jd(string json)
        {
            JsonData req = JsonMapper.ToObject(json);
            string key = Str(req, "key");
            JsonData p = Get(req, "parameters");
            if (Str(req, "orderType") != "PRINT" || p == null)
                return new[] { JsonMapper.ToJson(new { key, code = "400", success = "false", message = "不支持的命令" }) };
            var lines = new List<string>();
            var errors = new List<object>();
            JsonData data = Get(p, "printData"), notes = Get(p, "customData");
            for (int i = 0; data != null && i < data.Count; i++)
            {
                string d = data[i] != null && data[i].IsString ? (string)data[i] : null;
                string note = notes != null && i < notes.Count ? Str(notes[i], "note") : null;
                string msg = string.IsNullOrEmpty(d) ? NoData : null;
                if (msg != null) errors.Add(new { seq = (i + 1).ToString(), msg });
                lines.Add(Document((i + 1).ToString(), msg, d + " 备注: " + note));
            }
            lines.Add("sender: " + Text(Get(p, "addData")));
            Write("JD", Str(p, "printName"), key, Str(p, "tempUrl"), lines);
            return new[]
            {
                JsonMapper.ToJson(new { key, code = "200", success = "true", message = "打印完成", status = "done", content = "",
                    detailinfo = new { total = (data == null ? 0 : data.Count).ToString(), errors } }),
            };
        }

        /// <summary>
        /// VOP: {actionType:"PRINT", traceId, storeId, printerName, printParamDTO:{templateUrl, printDatas:[{printData, customData}], senderData}};
        /// answered by {code, msg}: 200 when every label printed, else 500 naming the first that could not.
        /// </summary>
        public static string[] Vop(string json)
        {
            JsonData req = JsonMapper.ToObject(json);
            JsonData p = Get(req, "printParamDTO");
            if (Str(req, "actionType") != "PRINT" || p == null)
                return new[] { JsonMapper.ToJson(new { code = 400, msg = "不支持的命令" }) };
            var lines = new List<string>();
            string error = null;
            JsonData items = Get(p, "printDatas");
            for (int i = 0; items != null && i < items.Count; i++)
            {
                string d = Str(items[i], "printData");
                string msg = string.IsNullOrEmpty(d) ? NoData : null;
                if (msg != null && error == null) error = string.Format("第{0}张{1}", i + 1, msg);
                lines.Add(Document((i + 1).ToString(), msg, d + " 备注: " + Str(Get(items[i], "customData"), "remark")));
            }
            lines.Add("store: " + Str(req, "storeId") + " sender: " + Text(Get(p, "senderData")));
            Write("VOP", Str(req, "printerName"), Str(req, "traceId"), Str(p, "templateUrl"), lines);
            return new[] { JsonMapper.ToJson(error == null ? new { code = 200, msg = "打印完成" } : new { code = 500, msg = error }) };
        }

        private static string Document(string id, string error, string content)
        {
            return string.Format("document {0}: {1}{2}", id, error == null ? "" : "未打印(" + error + ") ", content);
        }

        /// <summary>
        /// Writes printed/&lt;time&gt;-&lt;n&gt;-&lt;vendor&gt;.txt beside the program.
        /// </summary>
        private static void Write(string vendor, string printer, string task, string template, List<string> lines)
        {
            var sb = new StringBuilder();
            sb.AppendLine("vendor: " + vendor);
            sb.AppendLine("printer: " + printer);
            sb.AppendLine("task: " + task);
            if (template != null) sb.AppendLine("template: " + template);
            foreach (var l in lines) sb.AppendLine(l);
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, string.Format("{0:yyyyMMddHHmmss}-{1}-{2}.txt", DateTime.Now, Interlocked.Increment(ref _count), vendor));
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            Console.WriteLine("{0} -> {1}", vendor, file);
        }

        /// <summary>
        /// A part of the request as JSON, with the non-ASCII text that LitJson escapes written out.
        /// </summary>
        private static string Text(JsonData d)
        {
            return d == null ? "" : Regex.Replace(d.ToJson(), @"\\u([0-9A-Fa-f]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }

        private static JsonData Get(JsonData d, string key)
        {
            return d != null && d.IsObject && d.ContainsKey(key) ? d[key] : null;
        }

        private static string Str(JsonData d, string key)
        {
            JsonData v = Get(d, key);
            return v == null ? null : v.IsString ? (string)v : v.ToJson();
        }
    }
}
