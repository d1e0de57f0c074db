/*
 * Shared helpers for the WinForms client: message boxes that also log, exception unwrapping and
 * logging with user or stock context, string splitting, argument parsing, reflection-based
 * property copying, restart, and an MD5 fingerprint. Error display flows through the
 * three-argument ExceptionMessageBox. It unwraps the innermost exception, picks a message, logs
 * through LogError or LogInfo, and then shows the box. CreateLogInfo builds each log entry's
 * context from the current user when one exists. Otherwise it uses the stock given to SetStock, so
 * that value only matters while no user context exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.CalmerioException;
using System.Reflection;
using System.Security.Cryptography;

namespace Calmerio.Helper
{
    using System.Diagnostics;

    public static class Misc
    {



        /// <summary>
        /// 日志记录器
        /// </summary>
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Fallback stock for log entries when no user is logged in; stays null until SetStock is
        /// called.
        /// </summary>
        private static int? stock_id = null;
        public static void SetStock(int _stock_id)
        {
            stock_id = _stock_id;
        }

        /// <summary>
        /// 传入参数转为字典
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ParmasToDictionary(string[] args)
        {
            // Splits each argument on every '=' but uses only the first two parts, so "a=b=c" maps
            // a to b and "flag" maps flag to null. A repeated key makes ToDictionary throw
            // ArgumentException.
            return args.Select(p => p.Split('='))
              .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : null);
        }

        public static void TRightString()
        {
            // Prints "45678", then "123456" because a string no longer than n is returned whole.
            Console.WriteLine(RightString("12345678", 5));
            Console.WriteLine(RightString("123456", 5));
        }

        /// <summary>
        /// 返回字符串右侧字符
        /// </summary>
        /// <param name="s"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string RightString(string s, int n)
        {
            // Null or empty input is returned as is, and n = 0 returns "". A negative n gives a
            // start index beyond the end, so Substring throws.
            if (string.IsNullOrEmpty(s))
                return s;
            int iLen = s.Length;
            if (iLen <= n)
                return s;
            return s.Substring(iLen - n);
        }

        public static DialogResult ExceptionMessageBox(Exception ex, string title)
        {
            return ExceptionMessageBox(string.Empty, ex, title);
        }


        /// <summary>
        /// 根据C#异常的种类来弹出信息框
        /// </summary>
        /// <param name="ex">异常</param>
        /// <returns></returns>
        public static DialogResult ExceptionMessageBox(this Exception ex)
        {
            // Extension form: ex.ExceptionMessageBox() shows the derived message with only the
            // product name as title.
            return ExceptionMessageBox(string.Empty, ex, string.Empty);
        }

        public static void InfoMessageBox(string str)
        {
            MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        private static Exception GetInnerException(Exception ex)
        {
            // Follows InnerException to the end of the chain.
            if (ex.InnerException != null)
                return GetInnerException(ex.InnerException);
            else
                return ex;
        }


        /// <summary>
        /// 根据C#异常的种类来弹出信息框
        /// </summary>
        /// <param name="usersShowMsg">用户弹出框时自已指定的信息</param>
        /// <param name="ex">异常</param>
        /// <returns></returns>
        public static DialogResult ExceptionMessageBox(string usersShowMsg, Exception ex, string title)
        {
            // Only the innermost exception is used; the outer wrappers' types and messages are
            // ignored.
            ex = GetInnerException(ex);

            // DumbException is neither logged nor shown; callers get Cancel.
            if (ex is DumbException)
                return DialogResult.Cancel;

            if (!string.IsNullOrEmpty(title))
                title = Application.ProductName + " [" + title + "]";
            else
                title = Application.ProductName;

            // A caller's message wins. Otherwise the text GetExceptionMessage extracts is used,
            // and if that is empty too, ex.Message is shown below.
            if (string.IsNullOrEmpty(usersShowMsg))
                usersShowMsg = GetExceptionMessage(ex);

            // Business exceptions are logged at Info; every other kind, listed or not, at Error.
            if (ex is DBException || ex is DebugException || ex is EnvException)
            {
                LogError(ex);
            }
            else if (ex is BizException)
            {
                LogInfo(ex);
            }
            else
                LogError(ex);

            if (string.IsNullOrEmpty(usersShowMsg))
            {
                return MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                return MessageBox.Show(usersShowMsg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static string GetExceptionMessage(Exception ex)
        {
            // Returns the text between the marker "Exception is: Exception - " and the first
            // dashed line. E.g. "X Exception is: Exception - Out of stock-----..." yields "Out of
            // stock". The marker must start after position 0 and the dashes must be present.
            // Otherwise it returns empty and the caller falls back to ex.Message.
            string message = ex.Message;
            int start = 0;
            int end = 0;
            var start_str = "Exception is: Exception - ";
            var end_str = "-----------------------------------";
            int start_str_len = start_str.Length;
            start = message.IndexOf(start_str);
            if (start > 0)
            {
                end = message.IndexOf(end_str);
                if (end > 0)
                    return message.Substring(start + start_str_len, end - start - start_str_len);
            }
            return string.Empty;
        }

        public static void LogError(Exception ex)
        {
            Log.Error(CreateLogInfo(), ex);
        }

        public static void LogInfo(Exception ex)
        {
            Log.Info(CreateLogInfo(), ex);
        }

        private static global::Log.Ext.LogContent CreateLogInfo()
        {
            // Uses the logged-in user's stock and id; without a user, the SetStock value (possibly
            // null) and user id 0.
            var userData = Calmerio.Model.UserContext.Current;
            global::Log.Ext.LogContent logContent = null;
            if (userData != null)
            {
                logContent = new global::Log.Ext.LogContent()
                {
                    stock_id = userData.StockId,
                    user_id = userData.UserId
                }.Init();
            }
            else
                logContent = new global::Log.Ext.LogContent()
                {
                    stock_id = stock_id,
                    user_id = 0
                }.Init();
            return logContent;
        }


        public static DialogResult CalmerioMessageBox(string message, MessageBoxIcon _mbi, MessageBoxButtons _mbb, string title)
        {
            // A null title throws here; a blank one leaves just the product name.
            if (title.Trim().Length > 0)
                title = Application.ProductName + " [" + title + "]";
            else
                title = Application.ProductName;

            // The message is logged at Info before the box is shown.
            Log.Info(message);
            return MessageBox.Show(message, title, _mbb, _mbi, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult CalmerioMessageBox(string message, MessageBoxButtons _mbb, string title)
        {
            if (title.Trim().Length > 0)
                title = Application.ProductName + " [" + title + "]";
            else
                title = Application.ProductName;

            Log.Info(message);
            return MessageBox.Show(message, title, _mbb, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 警告信息提示框
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static DialogResult CalmerioMessageBox(string message, string title)
        {
            // Unlike the other overloads, this one neither adds the product name nor logs.
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 数据库异常处理，写详细异常信息到日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public static void DBErrorLog(string msg, Exception ex)
        {
            // Logs at Error with a "DBERROR:" prefix and the exception; shows no dialog.
            Log.Error(string.Format("DBERROR:{0}", msg), ex);
        }

        /// <summary>
        /// 提示确认对话框
        /// </summary>
        /// <param name="Message"></param>
        /// <returns>如果用户点了确定则返回true,点了取消则返回false</returns>
        public static bool ComfirmMessage(string Message)
        {
            return ComfirmMessage(Strs.ComfirmCaption, Message, MessageBoxDefaultButton.Button1);
        }

        public static bool ComfirmMessage(string Caption, string Message, MessageBoxDefaultButton defaultbutton)
        {
            // Only Yes counts as confirmation; No returns false.
            return MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultbutton) == DialogResult.Yes;
        }


        /// <summary>
        /// 分割字符串
        /// 分割字符串， 如果包含分割的第二个字符串， 则不做处理
        /// </summary>
        /// <param name="s">字符串</param>
        /// <param name="delimeter">分隔符</param>
        /// <returns>分割后的字符串数组</returns>
        public static string[] SplitString(string s, string delimeter)
        {
            //检查参数合法性
            if (s == null) throw new ArgumentNullException("stringToBeSplitted is null.");
            if (delimeter == null) throw new ArgumentNullException("delimeter is null.");

            //当字符串长度为0的时候始终返回空数组
            if (s == "")
            {
                return new string[0];
            }

            //其他情况, 字符串长度和分隔符都大于0
            int si = 0;
            // si is the sum of the delimiter's char codes and di the sum over the current window
            // of s. Equal sums are only a cheap pre-check, always confirmed by comparing the
            // actual substring.
            int di = 0;
            int deLen = delimeter.Length;
            int exLen = s.Length;

            //若两个字符串其中一个长度为0或者前者的长度小于后者的长度, 则不分割
            if (deLen == 0 || exLen == 0 || exLen < deLen)
                return new string[] { s };

            //其他情况同正常处理
            char[] dc = delimeter.ToCharArray();
            char[] sc = s.ToCharArray();
            //记录分割的下标
            List<string> tags = new List<string>();
            int start;

            //同时设置首先子字符串的哈希值
            for (int i = 0; i < deLen; i++)
            {
                si += dc[i];
                di += sc[i];
            }
            start = 0;
            // Visits every window start except the last one (exLen - deLen), which is checked
            // after the loop. After a match, start jumps past the delimiter, and the i >= start
            // test skips the windows that overlap it.
            for (int i = start; i < exLen - deLen;i++)
            {
			    //因为要循环计算子字符串的哈希值, 可以理解为投影"窗口":
			    //   "H"  -> "E" -> "L" -> "L" -> "O"
			    // "HELLO" -> "HELLO" -> "HELLO" -> "HELLO" -> "HELLO"
			    //  旧的向右移动一位字符,就减去移动前相应位置字符的哈希值加上新的右边字符的
			    //  哈希值.显然,只有"窗口"移动,才有必要重新计算哈希值.
                if (i >= start && si == di && s.Substring(i, deLen) == delimeter)
                {
                    tags.Add(s.Substring(start, i - start));
                    start = i + deLen;
                }
                // Rolling update: subtract the char leaving the window and add the one entering,
                // so di matches window i + 1 on the next pass.
                di += sc[i + deLen] - sc[i];
            }
            //处理匹配以后的字符串
            if (exLen - deLen >= start && si == di && s.Substring(exLen - deLen, deLen) == delimeter)
            {
                // A delimiter at the very end closes the last segment and adds a trailing empty
                // string, e.g. "a," split by "," gives ["a", ""].
                tags.Add(s.Substring(start, exLen - deLen - start));
                tags.Add("");
            } else {
                // Otherwise everything from start is the last segment, e.g. "a,b" gives ["a",
                // "b"].
                tags.Add(s.Substring(start, exLen - start));
            }

            return tags.ToArray();
        }

        public static object[] ConvertToClass(Type type, List<object> os)
        {
            object[] newo = new object[os.Count];
            int i = 0;
            foreach (object o in os)
            {
                // Each element goes through the single-object overload, so null entries stay null
                // in the result.
                newo[i] = ConvertToClass(type, o);
                i++;
            }
            return newo;
        }

        public static object ConvertToClass(Type type, object o)
        {
            if (o == null) return null;
            // type needs a public parameterless constructor for Activator.CreateInstance.
            object n = Activator.CreateInstance(type);
            var pis = o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pi in pis)
            {
                // Matching is by property name only. Properties the target lacks or cannot write
                // are skipped, as are null source values, so the target keeps its defaults there.
                PropertyInfo pi2 = type.GetProperty(pi.Name);
                if (pi2 == null)
                {
                    continue;
                }
                if (!pi2.CanWrite)
                {
                    continue;
                }
                object v = pi.GetValue(o, null);
                if (v == null)
                {
                    continue;
                }

                try
                {
                    // Only value types and strings are copied; lists, nested objects and other
                    // reference types are left unset. A value the target property rejects is
                    // rethrown as BizException.
                    if (v is System.ValueType || v is string)
                        pi2.SetValue(n, v, null);
                }
                catch (Exception ex)
                {
                    throw new BizException("property convert error" + ex.Message);
                }
            }
            return n;
        }

        public static void ConvertToClass(object DestObject, object SrcObject)
        {
            if (SrcObject == null) return;
            // Unlike the overload above, this writes into an existing object and copies values of
            // any type. A null source leaves DestObject unchanged.
            var pis = SrcObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty);
            foreach (PropertyInfo pi in pis)
            {
                PropertyInfo destpi = DestObject.GetType().GetProperty(pi.Name);
                if (destpi == null)
                {
                    continue;
                }
                if (!destpi.CanWrite)
                {
                    continue;
                }
                object v = pi.GetValue(SrcObject, null);
                if (v == null)
                {
                    continue;
                }

                try
                {
                    destpi.SetValue(DestObject, v, null);
                }
                catch (Exception ex)
                {
                    throw new BizException("property convert error" + ex.Message);
                }
            }
        }


        public static void ExitAppliction()
        {
            Application.Exit();
        }

        /// <summary>
        /// 程序重启
        /// </summary>
        public static void Restart()
        {
            System.Threading.Thread t = new System.Threading.Thread(run);
            object arg = Application.ExecutablePath;
            // Blocks the calling thread for two seconds before the new process starts from the
            // executable path; this method does not end the current process itself.
            System.Threading.Thread.Sleep(2000);//waitting for exit process
            t.Start(arg);
        }

        private static void run(object obj)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = obj.ToString();
            p.Start();
        }

        public static void ErrrorMessageBox(string Text)
        {
            MessageBox.Show(Text, Strs.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        public static string GetFingerMark(byte[] bs)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Returns the MD5 of the raw bytes as 32 uppercase hex chars, the same format as
            // GetMD5Key.
            byte[] resultMD5 = md5.ComputeHash(bs);
            return BitConverter.ToString(resultMD5).Replace("-", "");
        }
    }
}
