/*
 * Holds three directory settings, for QC report pictures, print format files and custom report
 * files, each given a default in the constructor.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 环境配置
    /// </summary>
    public class EnvironmentConfig
    {
        /// <summary>
        /// 构造函数设置默认值
        /// </summary>
        public EnvironmentConfig()
        {
            CheckPicPath = @"C:\\QCPic";
            // PrintFormatPath and CustReportPath default to relative names. Any file path built
            // from them resolves against the process's current directory.
            PrintFormatPath = "fmt";
            CustReportPath = "Report";
        }
        /// <summary>
        /// 药检报告文件目录
        /// </summary>
        [DisplayName("药检报告文件目录")]
        public string CheckPicPath { get; set; }
        /// <summary>
        /// 打印报告文件目录
        /// </summary>
        [DisplayName("打印格式文件目录")]
        public string PrintFormatPath { get; set; }
        /// <summary>
        /// 自定义报告文件目录
        /// </summary>
        [DisplayName("自定义打印文件目录")]
        public string CustReportPath { get; set; }
    }
}
