/*
 * Settable implementation of IInvQuery, so callers can fill in the criteria before passing it on
 * as the interface.
 */
namespace WMS.Inv.Query
{
    public class InvQuery : IInvQuery
    {
        public int oid { get; set; }

        public string inv_key { get; set; }

        public bool? is_cm { get; set; }
    }
}
