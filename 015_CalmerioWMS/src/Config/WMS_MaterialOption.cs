/*
 * Settings for a review-station machine: printer names, the machine and work-zone names it acts
 * as, kanban display mode and review behaviour, with defaults set in the constructor. PickRszList
 * turns the comma-separated PickRsz text into zone numbers. PrinterMappings pairs server-side
 * printer names with local ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    public class MatConfig
    {
        /// <summary>
        /// Constant key, presumably the one these settings are stored under, given the name;
        /// nothing shown here reads it.
        /// </summary>
        public const string DBKey = "Calmerio.WMS.MatConfig";
        /// <summary>
        /// Defaults are a normal kanban refreshed every 20 units (seconds per its description),
        /// seal-box printing on, and an empty printer mapping list.
        /// </summary>
        public MatConfig()
            : base()
        {
            this.KanbanRefreshDelay = 20;
            this.Kanban = KanbanType.Normal;
            this.IsPrintMark = true;
            this.PrinterMappings = new List<PrintMapping>();
        }

        public enum KanbanType
        {
            /// <summary>
            /// 普通看板
            /// </summary>
            Normal,
            /// <summary>
            /// 装车装框看板
            /// </summary>
            Loading
        }

        [Category("打印机")]
        [DisplayName("封箱清单打印机名")]
        [Description("封箱打印机名称,为空则不打印：空")]
        public string ItemPrinter { get; set; }
        [Category("打印机")]
        [DisplayName("电子发票打印机名")]
        [Description("电子发票打印机名称,为空则使用默认打印机")]
        public string InvoPrinter { get; set; }
        [Category("打印机")]
        [DisplayName("随货同行单打印机")]
        [Description("随货同行单打印机,为空则使用默认打印机")]
        public string OrderPrinter { get; set; }
        [DisplayName("机器名")]
        [Description("指定本机在系统中的复核台机器名,为空则取本机系统机器名：空")]
        public string MatName { get; set; }
        [DisplayName("作业区名")]
        [Description("本机可管理的作业区（任务分配，移库请求），默认为空管理所有：空")]
        public string RszName { get; set; }
        [DisplayName("整件打印按巷道过滤")]
        [Description("按巷道过滤的巷道起始号，本配置优先于作业区定义如12,23")]
        public string FCLPrintFilterByRoute { get; set; }
        [DisplayName("应用服务器地址")]
        [Description("慎重修改！应用服务器地址,不能为空根据实际情况填写如 http://192.168.1.1/iweb：空")]
        public string Url { get; set; }
        [DisplayName("报表服务地址")]
        [Description("报表地址，默认无需配置取系统配置地址：空")]
        public string ReportUrl { get; set; }
        [DisplayName("无复核分拨标签")]
        [Description("默认无需配置,开启后复核标签不再点亮：false")]
        public bool IsStopReviewTag { get; set; }
        [Browsable(false)]
        [DisplayName("B2C复核台打印一张封箱单")]
        public bool IsB2CMIPrintOneTag { get; set; }
        [DisplayName("无语音复核分拨标签")]
        [Description("默认无需配置,仅限不使用语音播报的情况：false")]
        public bool IsStopVoice { get; set; }
        [DisplayName("自动复核")]
        [Description("默认无需配置,一般应用于冷链等无差异情况下自动复核所有条目：false")]
        public bool IsAutoReview { get; set; }
        [DisplayName("看板")]
        [Description("本机看板类型")]
        public KanbanType Kanban { get; set; }
        [DisplayName("看板刷新时间")]
        [Description("装车看板更新时间单位秒：20")]
        public int KanbanRefreshDelay { get; set; }
        [DisplayName("打印封箱单")]
        [Description("默认打印封箱单：true")]
        public bool IsPrintMark { get; set; }
        [DisplayName("仅看板可用")]
        public bool IsOnlyKanban { get; set; }
        [DisplayName("仅看板用户")]
        public string IsOnlyKanbanUS { get; set; }
        [DisplayName("完成后封箱支持打印装箱清单")]
        public bool IsEPMPrintPackList { get; set; }
        [DisplayName("本机调度作业区")]
        [Description("本机调度可用的复核作业区为空即所有否则填写RSZID,并以逗号分隔1,2,3")]
        public string PickRsz { get; set; }
        [DisplayName("监控作业区整件清单")]
        public bool MonRSZFCLListPrint { get; set; }

        /// <summary>
        /// A lazy sequence of the zone ids in PickRsz. Null or empty text yields nothing, so a
        /// caller must decide what an empty result means.
        /// </summary>
        public IEnumerable<int> PickRszList()
        {
            if (string.IsNullOrEmpty(this.PickRsz)) yield break;
            // RemoveEmptyEntries drops the gaps, so "1,,2" gives "1" and "2" and no empty string
            // reaches the parse.
            string[] rsz = this.PickRsz.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in rsz)
            {
                int r = 0;
                // Entries that fail to parse are skipped without error, so " 2,x,3" yields 2 and
                // 3, since surrounding whitespace is accepted by int.TryParse.
                if (int.TryParse(item, out r))
                {
                    yield return r;
                }
            }
        }

        [Category("打印机")]
        [DisplayName("打印机映射表")]
        public List<PrintMapping> PrinterMappings { get; set; }

    }

    public class PrintMapping
    {
        /// <summary>
        /// Shows the mapping as "remote-&gt;local", for example "P1-&gt;Local1".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}->{1}", this.Remote, this.Local);
        }
        [DisplayName("服务器配置名")]
        public string Remote { get; set; }

        [DisplayName("本地打印机名")]
        public string Local { get; set; }
    }
}
