namespace GalriLix.VOP
{
    /// <summary>
    /// 打印结果
    /// </summary>
    public class PrintResult
    {
        /// <summary>
        /// 错误代码：200成功
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string msg { get; set; }
    }
}
