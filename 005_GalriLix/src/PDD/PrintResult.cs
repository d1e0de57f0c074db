/*
 * Maps replies from the local print service. PrintResult reads only cmd to pick out result
 * notifications, PrintResultNotify carries the task id and one status entry per document, and
 * PrintResultItem counts as success only when status is exactly success.
 */
using System.Collections.Generic;

namespace GalriLix.PDD
{
	/// <summary>
	/// 打印结果
	/// </summary>
    public class PrintResult
    {
        public string cmd { get; set; }

		public bool IsResult {
			get {
				// Case-sensitive match; PDDProvider ignores every other command.
				return cmd == "PrintResultNotify";
			}
		}
    }
	/// <summary>
	/// 批量打印结果
	/// </summary>
	public class PrintResultNotify : PrintResult{
		public PrintResultNotify()
		{
			// A reply without printStatus still leaves an empty list to loop over.
			this.printStatus = new List<PrintResultItem>();
		}
		/// <summary>
		/// 打印任务ID
		/// </summary>
		public string taskID { get; set; }
		/// <summary>
		/// 总打印结果
		/// </summary>
		public string taskStatus { get; set; }
		/// <summary>
		/// 子单打印结果详情
		/// </summary>
		public List<PrintResultItem> printStatus { get; set; }
	}
	/// <summary>
	/// 单项打印结果
	/// </summary>
	public class PrintResultItem
	{
		public string detail { get; set; }
		public string documentID { get; set; }
		public string msg { get; set; }
		public string status { get; set; }

		public bool is_sucess
		{
			get{
				return this.status == "success";
			}
		}
	}
}
