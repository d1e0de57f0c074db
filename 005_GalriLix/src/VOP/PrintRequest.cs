using System.Collections.Generic;

namespace GalriLix.VOP
{
    /// <summary>
    /// 封装给打印控件的请求数据
    /// </summary>
    public class PrintRequest
    {
		/// <summary>
		/// 行为指令
		/// </summary>
        public string actionType { get; set; }
        /// <summary>
        /// 任务ID
        /// </summary>
        public string traceId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string storeId { get; set; }
        /// <summary>
        /// 打印任务参数
        /// </summary>
        public PrintParamDTO printParamDTO { get; set; }
        /// <summary>
        /// 打印机名字
        /// </summary>
        public string printerName { get; set; }
    }

    /// <summary>
    /// 封装打印任务的参数信息
    /// </summary>
    public class CustomData
    {
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 广告语
        /// </summary>
        public string adtxt { get; set; }
        /// <summary>
        /// 扩展参数1
        /// </summary>
        public string ext1 { get; set; }
        /// <summary>
        /// 扩展参数2
        /// </summary>
        public string ext2 { get; set; }
        /// <summary>
        /// 扩展参数3
        /// </summary>
        public string ext3 { get; set; }
    }
    /// <summary>
    /// One entry per label, in the same order as the pack's items.
    /// </summary>
    public class PrintDatasItem
    {
        /// <summary>
        /// 加密数据
        /// </summary>	
        public string printData { get; set; }
        /// <summary>
        /// 扩展区
        /// </summary>
        public CustomData customData { get; set; }
    }
    /// <summary>
    /// 发件人信息
    /// </summary>
    public class SenderData
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 标准化字符串发件地址
        /// </summary>
        public string address { get; set; }
    }
    /// <summary>
    /// Payload sent to the local print client: one template for the whole batch, one entry per
    /// item, and shared sender details.
    /// </summary>
    public class PrintParamDTO
    {
        /// <summary>
        /// 电子面单模板url
        /// </summary>
        public string templateUrl { get; set; }

        /// <summary>
        /// 打印数据
        /// </summary>
        public List<PrintDatasItem> printDatas { get; set; }
        /// <summary>
        /// 默认发件人信息,printDatas未包含发件人信息则使用senderData，否则忽略。
        /// </summary>
        public SenderData senderData { get; set; }
    }
}
