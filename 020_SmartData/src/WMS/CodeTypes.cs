using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Data.WMS
{
    /// <summary>
    /// What a save model asks the server to do with its object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public enum SaveAction
    {
        Add,
        Update,
        Delete,
    }

    /// <summary>
    /// The answers a save model's ConfirmType carries: Yes when the server took the save.
    /// </summary>
    public static class ConfirmResultType
    {
        public const int Yes = 0;
    }

    /// <summary>
    /// The kind of a seat (货位) movement in the seat logs (action_id).
    /// </summary>
    public enum SeatActionType
    {
        Putaway = 1,
        QtyUpdate = 2,
        Pick = 3,
        MoveOut = 4,
        MoveIn = 5,
        Review = 6,
    }

    /// <summary>
    /// An id with its caption, the base of the fixed status lists.
    /// </summary>
    public class IdName
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// How far the packs of a reviewed order are put on loading tasks (LTPReviewLoad.load_status_id);
    /// -1 is the "all" choice of the filters.
    /// </summary>
    public class ReviewStatus : IdName
    {
        private static readonly IEnumerable<ReviewStatus> _data = new List<ReviewStatus>
        {
            new ReviewStatus { id = -1, name = "所有" },
            new ReviewStatus { id = 0, name = "未分配" },
            new ReviewStatus { id = 1, name = "部分分配" },
            new ReviewStatus { id = 2, name = "已分配" },
        };

        public static IEnumerable<ReviewStatus> Data
        {
            get { return _data; }
        }
    }

    /// <summary>
    /// A full-case picker; two are the same picker when their ids are.
    /// </summary>
    public class FCLPickor
    {
        public int id { get; set; }
        public string name { get; set; }

        public override bool Equals(object obj)
        {
            var o = obj as FCLPickor;
            return o != null && o.id == id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }

    /// <summary>
    /// The user signed in to this client.
    /// </summary>
    public class LogonUser
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
