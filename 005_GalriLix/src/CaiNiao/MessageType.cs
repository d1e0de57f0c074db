/*
 * Message shapes for the local print service, converted to and from JSON by LitJson's JsonMapper,
 * with property names serving as the JSON keys. Because of that, names and casing must match the
 * protocol exactly. Outgoing requests nest PrintRequest, then PrintTask, then PrintDocument, then
 * PrintContent subclasses. Incoming replies are read first as PrintResult to check cmd, then as
 * PrintResultNotify for per-document status.
 */
using System.Collections.Generic;

namespace GalriLix.CaiNiao
{
    public class PrintRequest
    {

        /// <summary>
        /// 请求类型 cmd
        /// </summary>
        public string cmd { get; set; }

        /// <summary>
        /// requestID
        /// </summary>
        public string requestID { get; set; }

        /// <summary>
        /// CaiNiaoProvider always sends "1.0".
        /// </summary>
        public string version { get; set; }

        public PrintTask task { get; set; }

    }

    public class PrintTask
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string taskID { get; set; }
        /// <summary>
        /// 是否预览
        /// </summary>
        public bool preview { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string printer { get; set; }
        /// <summary>
        /// 通知类型打印结果 render printResult
        /// </summary>
        public string[] notifyType { get; set; }
        /// <summary>
        /// 预览类型
        /// </summary>
        public string previewType { get; set; }
        /// <summary>
        /// 第一个需要预览的文档序号，从1开始
        /// </summary>
        public int firstDocumentNumber { get; set; }
        /// <summary>
        /// 表示在预览窗口中一共显示几个文档
        /// </summary>
        public int totalDocumentCount { get; set; }
        /// <summary>
        /// 打印文档信息
        /// </summary>
        public List<PrintDocument> documents { get; set; }


    }

    public class PrintDocument
    {
        /// <summary>
        /// 文档ID
        /// </summary>
        public string documentID { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public List<PrintContent> contents { get; set; }

    }

    /// <summary>
    /// Base for the items in PrintDocument.contents. The encrypted label block and the note block
    /// both derive from it and share templateURL.
    /// </summary>
    public class PrintContent
    {
        /// <summary>
        /// 模板地址
        /// </summary>
        public string templateURL { get; set; }

    }
    /// <summary>
    /// 面单模块
    /// </summary>
    public class PrintEncryptedContent : PrintContent
    {
        /// <summary>
        /// 加密数据
        /// </summary>
        public string encryptedData { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 加密版本号
        /// </summary>
        public string ver { get; set; }

    }

    /// <summary>
    /// 备注模块
    /// </summary>
    public class PrintNoteContent : PrintContent
    {
        /// <summary>
        /// Creates data up front so GetNoteContnet can assign data.value without a null check.
        /// </summary>
        public PrintNoteContent()
        {
            data = new PrintNoteContentData();
        }
        public PrintNoteContentData data { get; set; }
    }

    public class PrintNoteContentData
    {
        public PrintNoteContentData()
        {

        }
        public string value { get; set; }

    }



    public class PrintResult
    {
        public PrintResult() { }

        /// <summary>
        /// 命令字
        /// </summary>
        public string cmd { get; set; }


        /// <summary>
        /// True only for cmd exactly "notifyPrintResult", compared case-sensitively; a null cmd
        /// gives false.
        /// </summary>
        public bool IsResult
        {
            get
            {
                return cmd == "notifyPrintResult";

            }
        }

    }


    public class PrintResultNotify : PrintResult
    {
        /// <summary>
        /// printStatus starts as an empty list, so NotifyResult's loop has a list to walk even
        /// before any status items are filled in.
        /// </summary>
        public PrintResultNotify() { printStatus = new List<PrintResultItem>(); }
        public string taskID { get; set; }
        /// <summary>
        /// 完成 done,取消 cancel
        /// </summary>
        public string taskStatus { get; set; }

        public List<PrintResultItem> printStatus { get; set; }
    }


    public class PrintResultItem
    {
        public string detail { get; set; }
        public string documentID { get; set; }
        public string msg { get; set; }
        /// <summary>
        ///  status":"success"
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// Only the exact string "success" is success. Any other value, including null, counts as a
        /// failure in NotifyResult.
        /// </summary>
        public bool is_sucess
        {
            get
            {
                return status == "success";
            }
        }
    }
}
