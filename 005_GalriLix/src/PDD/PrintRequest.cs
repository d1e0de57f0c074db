/*
 * Defines the JSON shape of a print request sent by PDDProvider: a command with a request id and
 * version, one task with printer and options, and one document per item. Each document's contents
 * mix encrypted content and a plain note layout. PrintNoteContent and its parts fill layout
 * defaults in their constructors, so a note serializes with size, position and watermark even when
 * only its text is set.
 */
using System.Collections.Generic;

namespace GalriLix.PDD
{
    /// <summary>
    /// 封装给打印控件的请求数据
    /// </summary>
    public class PrintRequest
    {
		/// <summary>
		/// 行为指令
		/// </summary>
        public string cmd { get; set; }
		/// <summary>
		/// 请求ID，用于跟踪调试
		/// </summary>
        public string requestID { get; set; }
		/// <summary>
		/// 模版版本
		/// </summary>
        public string version { get; set; }
		/// <summary>
		/// 打印任务内的关键配置
		/// </summary>
        public PrintTask task { get; set; }
    }
    /// <summary>
    /// 打印任务，将action=print时的关键参数封装在此对象内
    /// </summary>
    public class PrintTask
    {
		/// <summary>
		/// 任务标识
		/// </summary>
	    public string taskID { get; set; }
		/// <summary>
		/// 设置为true则会走弹窗预览，否则才直接打印
		/// </summary>
		public bool preview { get; set; }
		/// <summary>
		/// 打印机名称
		/// </summary>
		public string printer { get; set; }
		/// <summary>
		/// 回调通知类型
		/// </summary>
		public string[] notifyType { get; set; }
		/// <summary>
		/// 预览类型
		/// </summary>
		public string previewType { get; set; }
		/// <summary>
		/// 打印任务内的第一个文档的page起始偏移, 用于打印机使用卷纸连续打印
		/// </summary>
		public int firstDocumentNumber { get; set; }
		/// <summary>
		/// 本次批量打印任务总的面单数量, 用于打印机使用卷纸连续打印
		/// </summary>
		public int totalDocumentCount { get; set; }
		/// <summary>
		/// 单据数组，请保证单据返回的顺序与实际打印顺序一致
		/// </summary>
		public List<PrintDocument> documents { get; set; }

    }

    /// <summary>
    /// 单据数据，含电子面单、发货清单等
    /// </summary>
    public class PrintDocument
    {
		/// <summary>
		/// 单据ID
		/// </summary>
		public string documentID { get; set; }
		/// <summary>
		/// 打印的数组内容，PrintContent目前有两种子类：PrintEncryptedContent、PrintNoteContent
		/// </summary>
		public List<PrintContent> contents { get; set; }
    }

	/// <summary>
	/// Base for both content kinds, so a document's contents list can hold them side by side;
	/// templateUrl is shared by both.
	/// </summary>
	public class PrintContent
	{
		/// <summary>
		/// 模版路径
		/// </summary>
		public string templateUrl {get;set;}

	}
	public class PrintEncryptedContent:PrintContent
	{
		/// <summary>
		/// Filled by parsing an item's print_data in PDDProvider.
		/// </summary>
		public string encryptedData { get;set;}

		public string signature { get;set;}

		public string ver { get;set;}

	}
    public class PrintNoteContent : PrintContent
    {
        public PrintNoteContent()
        {
            // Created here so lines can be added to data.list without a null check.
            this.data = new PrintNoteContentData();
        }
        public PrintNoteContentData data { get; set; }
    }

    public class PrintNoteContentData
    {
        public PrintNoteContentData()
        {
            this.height = 240;
            this.width = 560;
            // Starts with one empty line. PDDProvider clears it only when the item has a note;
            // otherwise that empty line is sent.
            this.list = new List<PrintNoteContentDataItem>() { new PrintNoteContentDataItem() };
            this.waterdata = new PrintNoteContentDataWaterData();
        }
        public int width { get; set; }
        public int height { get; set; }
        public List<PrintNoteContentDataItem> list { get; set; }
        public PrintNoteContentDataWaterData waterdata { get; set; }
    }
    public class PrintNoteContentDataItem
    {
        public PrintNoteContentDataItem()
        {
            // PDDProvider sets only text, so every note line is sent with these same size and
            // position values, while height and width stay 0.
            this.fontSize = 60.2M;
            this.left = 12.08M;
            this.top = 2.08M;
            this.text = "";
        }
        public decimal fontSize { get; set; }
        public decimal height { get; set; }
        public decimal left { get; set; }
        public string text { get; set; }
        public decimal top { get; set; }
        public decimal width { get; set; }
    }

    public class PrintNoteContentDataWaterData
    {
        public PrintNoteContentDataWaterData()
        {
            // Default watermark text, sent unless a caller changes it.
            this.text = ".";
        }
        public string text { get; set; }
    }
}
