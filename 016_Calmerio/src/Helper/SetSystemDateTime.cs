/*
 * Sets the Windows local clock from a DateTime by copying its date and time fields into a
 * SystemTime structure and calling kernel32's SetLocalTime.
 */
using System;
using System.Runtime.InteropServices;


namespace Calmerio.Helper
{
    /// <summary>
    /// 设置系统时间
    /// </summary>
    public class SetSystemDateTime
    {
        [DllImport("Kernel32.dll")]
        public static extern bool SetLocalTime(ref SystemTime sysTime);//调用系统方法设置本地时间

        /// <summary>
        /// 根据DateTime 设置系统时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool SetLocalTimeByDateTime(DateTime dt)
        {
            bool result = false;
            // Fields not assigned below stay zero, so the clock is set to the whole second.
            SystemTime st = default(SystemTime);
            st.wYear = Convert.ToUInt16(dt.Year);
            st.wMonth = Convert.ToUInt16(dt.Month);
            st.wDay = Convert.ToUInt16(dt.Day);
            st.wHour = Convert.ToUInt16(dt.Hour);
            st.wMinute = Convert.ToUInt16(dt.Minute);
            st.wSecond = Convert.ToUInt16(dt.Second);
            try
            {
                // SetLocalTime returns false, rather than throwing, when Windows refuses the
                // change. Exceptions from the call itself are written to the console and also
                // yield false.
                result = SetLocalTime(ref st);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SetSystemDateTime函数执行异常" + ex.Message);
            }
            return result;
        }
    }
}
