/*
 * Defines the settings for an automated storage lift port: a top-level object holds a device kind,
 * a port definition and free-text fields, and the port holds one inbound port plus two lists that
 * map location prefixes to outlets. DisplayName and ExpandableObjectConverter attributes let a
 * property grid show and expand these nested objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WMS.ASRS
{
    /// <summary>
    /// 立库/密集线提升机端口配置
    /// </summary>
    public class ASRSConfig
    {
        public ASRSConfig()
        {
            Device = ASRSDeviceType.NONE;
            // Creating the port here means a fresh config never has a null Port, so the expandable
            // editor can open it at once.
            Port = new ASRSPort();
            PalAny = "PT00000";
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        [DisplayName("设备类型")]
        public ASRSDeviceType Device { get; set; }

        /// <summary>
        /// 入出库口定义
        /// </summary>
        [DisplayName("出入口定义")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ASRSPort Port { get; set; }

        /// <summary>
        /// 参数修改备注
        /// </summary>
        [DisplayName("更改备注")]
        public String Note { get; set; }

        /// <summary>
        /// 手动下架托盘
        /// </summary>
        [DisplayName("手动下架托盘")]
        public String PalAny { get; set; }

        /// <summary>
        /// NONE is 0, so a default enum value means no device is selected.
        /// </summary>
        public enum ASRSDeviceType
        {
            /// <summary>空</summary>
            NONE = 0,
            VELLENOR_FL = 2001
        }
    }

    /// <summary>
    /// ASRS端口
    /// </summary>
    public class ASRSPort
    {
        /// <summary>
        /// Both lists start empty, so mappings can be added without null checks. In stays null
        /// until it is set.
        /// </summary>
        public ASRSPort()
        {
            OutAll = new List<ASRSOutMaping>();
            Out = new List<ASRSOutMaping>();
        }
        /// <summary>
        /// 入库口
        /// </summary>
        [DisplayName("入口")]
        public string In { get; set; }
        /// <summary>
        /// 对应的清托出口
        /// </summary>
        [DisplayName("清托出口列表")]
        public List<ASRSOutMaping> OutAll { get; set; }
        /// <summary>
        /// 对应的出口
        /// </summary>
        [DisplayName("普通出口映射")]
        public List<ASRSOutMaping> Out { get; set; }
    }
    /// <summary>
    /// ASRS出口
    /// </summary>
    public class ASRSOutMaping
    {
        /// <summary>
        /// 货位前缀
        /// </summary>
        [DisplayName("货位前缀")]
        public String SeatPrefix { get; set; }
        /// <summary>
        /// 出口编号
        /// </summary>
        [DisplayName("出口")]
        public string Out { get; set; }

        public override string ToString()
        {
            // SeatPrefix "A01" with Out "O2" gives "A01->O2"; a null part prints as empty text.
            return String.Format("{0}->{1}", SeatPrefix, Out);
        }
    }
}
