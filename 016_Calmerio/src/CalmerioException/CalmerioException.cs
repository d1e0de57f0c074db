using System;

namespace Calmerio.CalmerioException
{
    /// <summary>
    /// A silent stop: the user cancelled, so nothing is shown or logged (Misc.ExceptionMessageBox).
    /// </summary>
    public class DumbException : Exception
    {
        public DumbException() : base("操作已取消") { }
        public DumbException(string message) : base(message) { }
    }

    /// <summary>
    /// A business rule refused the operation; shown to the user and logged as info.
    /// </summary>
    public class BizException : Exception
    {
        public BizException(string message) : base(message) { }
        public BizException(string message, Exception inner) : base(message, inner) { }
    }

    public class DBException : Exception
    {
        public DBException(string message) : base(message) { }
        public DBException(string message, Exception inner) : base(message, inner) { }
    }

    public class DebugException : Exception
    {
        public DebugException(string message) : base(message) { }
    }

    public class EnvException : Exception
    {
        public EnvException(string message) : base(message) { }
    }
}
