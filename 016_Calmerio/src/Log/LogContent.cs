using System;

namespace Log.Ext
{
    /// <summary>
    /// The context written with each log line: stock, user and workstation.
    /// </summary>
    public class LogContent
    {
        public int? stock_id { get; set; }
        public int user_id { get; set; }
        public string mat { get; set; }

        public LogContent Init()
        {
            mat = Environment.MachineName;
            return this;
        }

        public override string ToString()
        {
            return string.Format("stock:{0} user:{1} mat:{2}", stock_id, user_id, mat);
        }
    }
}
