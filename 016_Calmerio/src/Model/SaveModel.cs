using System;
using System.Collections.Generic;
using Calmerio.CalmerioException;
using Calmerio.Helper;

namespace Calmerio.Model
{
    /// <summary>
    /// What a server call reports back besides its data: an error, or a question in Message that the
    /// user answers before the call is sent again with IsRetry (SaveResultTool.Check).
    /// </summary>
    public interface ISaveResult
    {
        string Error { get; }
        int ErrorCode { get; }
        string Message { get; }
        bool IsRetry { get; set; }
    }

    public interface ISaveModel : ISaveResult
    {
    }

    public interface ISaveModel<T> : ISaveModel
    {
        T Obj { get; set; }
    }

    public interface IGetOut : ISaveResult
    {
    }

    public interface IPost : ISaveResult
    {
        PostAction Action { get; set; }
        string ObjName { get; set; }
    }

    public enum PostAction
    {
        Add = 0,
        Update = 1,
        Delete = 2,
    }

    public enum GetOutType
    {
        Normal = 0,
        Empty = 1,
    }

    /// <summary>
    /// The input of a JSON "Get" function: one query object.
    /// </summary>
    public class GetIn<T>
    {
        public T Query { get; set; }
    }

    /// <summary>
    /// The output of a JSON "Get" function: the rows found.
    /// </summary>
    public class GetOut<T> : IGetOut
    {
        public GetOut()
        {
            Items = new List<T>();
        }

        public GetOut(GetOutType type) : this()
        {
            Type = type;
        }

        public GetOutType Type { get; set; }
        public List<T> Items { get; set; }
        public string Error { get; set; }
        public int ErrorCode { get; set; }
        public string Message { get; set; }
        public bool IsRetry { get; set; }
    }

    /// <summary>
    /// The input and output of a JSON "Post" function: the object posted, what to do with it, and
    /// the server's answer.
    /// </summary>
    public class Post<T> : IPost
    {
        public PostAction Action { get; set; }
        public T Obj { get; set; }
        public string ObjName { get; set; }
        public int ConfirmType { get; set; }
        public string Error { get; set; }
        public int ErrorCode { get; set; }
        public string Message { get; set; }
        public bool IsRetry { get; set; }
    }

    public static class SaveResultTool
    {
        /// <summary>
        /// A server error is thrown as a BizException. A server question (Message with IsRetry) is put
        /// to the user: IsRetry stays set only when the user agrees, so the caller sends it again.
        /// A plain message is shown.
        /// </summary>
        public static void Check(this ISaveResult r)
        {
            if (r == null) throw new BizException("服务器没有返回结果");
            if (!string.IsNullOrEmpty(r.Error))
                throw new BizException(r.ErrorCode == 0 ? r.Error : string.Format("{0}({1})", r.Error, r.ErrorCode));
            if (string.IsNullOrEmpty(r.Message)) return;
            if (r.IsRetry)
                r.IsRetry = Misc.ComfirmMessage(r.Message);
            else
                Misc.InfoMessageBox(r.Message);
        }
    }
}
