using WebSocket4Net;
using LitJson;
using System;
using System.Net;
using System.Collections.Generic;

namespace GalriLix
{
    /// <summary>
    /// Receives a copy of the pack holding only its printed labels, from GetPrinted(true).
    /// </summary>
    public delegate void AfterPrintHandler(BaseWBPrintProvider srv, PrintDataPack p);

    /// <summary>
    /// 供应商接口
    /// </summary>
    public class BaseWBPrintProvider
    {
        /// <summary>
        /// Jobs that were sent and still wait for a reply; each is removed when reported.
        /// </summary>
        internal List<PrintDataPack> _list = new List<PrintDataPack>();

        internal string last_task;

        //委托和事件
        /// <summary>
        /// 托和事件
        /// </summary>
        public event AfterPrintHandler AfterPrint;
        /// <summary>
        /// Reports a pack and removes it from the pending list, so each pack is reported once
        /// unless it is queued again.
        /// </summary>
        public void NotifyAfterPrint(BaseWBPrintProvider srv, PrintDataPack p)
        {
            PrintDataPack pp = p.GetPrinted(true);
            _list.Remove(p);
            if (AfterPrint != null)
            {
                AfterPrint(srv, pp);
            }
        }
        /// <summary>
        /// WebSocket出错
        /// </summary>
        /// <param name="x"></param>
        public void OnSocketError(Exception x)
        {
            // A non-WebException becomes null here, and whether that reports anything depends on
            // IsSocketClosedWebException.
            WebException webx = x as WebException;
            SocketFailType fail= WBUtils.IsSocketClosedWebException(webx);
            // Only a recognised connection failure fails the pending jobs; other errors leave them
            // waiting.
            if(fail!=SocketFailType.未知)
            {
                // Iterates a copy because NotifyAfterPrint removes items from _list.
                foreach (PrintDataPack item in _list.ToArray())
                {
                    foreach (PrintData pd in item.Items)
                    {
                        pd.error_type = -9001;//服务未启动
                        pd.error = fail.ToString();
                    }
                    NotifyAfterPrint(this, item); 
                }
                
            } 
        }

        public void Close()
        {
            DoClose();
        }
        protected virtual void DoClose() { }

        /// <summary>
        /// The pack is queued before sending so a reply that arrives quickly can still find it.
        /// </summary>
        public void Print(PrintDataPack p)
        {
            p.IsPrinted = false;
            _list.Add(p);
            DoPrint(p);
        }

        /// <summary>
        /// 供应商执行打印
        /// </summary>
        protected virtual void DoPrint(PrintDataPack p) { }

    }


    /// <summary>
    /// 打印请求
    /// </summary>
    public class PrintRequests
    {
        /// <summary>
        /// 客户端请参与者序列（key）
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// RECEIPT-获取面单信息,PRINT-面单打印
        /// </summary>
        public string orderType { get; set; }
        /// <summary>
        /// 打印是传入，获取订单信息不传
        /// </summary>
        public PrintReqParamsData parameters { get; set; }
    }
    /// <summary>
    /// 打印请求内容
    /// </summary>
    public class PrintReqParamsData
    {
        /// <summary>
        /// 打印面单默认返回格式为 PDF 标准面单（220*160，孔型6 mm） 1. 标准面单（220*160，孔型6 mm） 2. 热敏标准面单（210*297，孔型7 mm） 3. 图片面单 4. 标准热敏（ 210*297）
        /// </summary>
        public int templateType { get; set; }
        /// <summary>
        /// 包裹类型：（因不同快递商服务方式而不同）：1.电子面单，3.厂商自寄 101快递上门，190品骏上门，301快递送货上门，302 快递自寄到网点，303 配送员自提 
        /// </summary>
        public int deliveryMethod { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillCode { get; set; }
        /// <summary>
        /// 面单模板ID
        /// </summary>
        public string waybillTemplate { get; set; }
        /// <summary>
        /// 打印内容，根据面单模板ID，可循环设置内容
        /// </summary>
        public PrintKeyValues[] printKeyValues { get; set; }
        /// <summary>
        ///客户端
        /// </summary>
        public ClientinfoData clientInfo { get; set; }
        /// <summary>
        /// 下载URL
        /// </summary>
        public string itemListDownloadUrl { get; set; }
        /// <summary>
        /// 商品内容类型!填写商品名称,如果没有,可传空字符;0-文本商品,1-图片商品
        /// </summary>
        public int itemType { get; set; }
        /// <summary>
        /// 打印图片  PDF 文件时传入，图片类型 可空
        /// </summary>
        public string[] pictureData { get; set; }
        /// <summary>
        /// 打印图片  PDF 文件时传入，图片类型 可空
        /// </summary>
        public string[] waybillCodes { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public List<PrintAddDataKey> addData { get; set; }
    }
    /// <summary>
    /// 打印内容
    /// </summary>
    public class PrintKeyValues
    {
        /// <summary>
        /// 内容的标识
        /// </summary>
        public string dataKey { get; set; }
        /// <summary>
        /// 打印内容
        /// </summary>
        public string dataValue { get; set; }
    }
    /// <summary>
    /// 客户端
    /// </summary>
    public class ClientinfoData
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string users { get; set; }
        /// <summary>
        /// 客户密码
        /// </summary>
        public string password { get; set; }
    }
    /// <summary>
    /// 扩展字段
    /// </summary>
    public class PrintAddDataKey
    {
        /// <summary>
        /// 扩展字段的标识
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// 扩展字段的内容
        /// </summary>
        public string value { get; set; }
    }
}
