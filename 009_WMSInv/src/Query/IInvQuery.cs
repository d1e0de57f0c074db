/*
 * Read-only query criteria: oid, inv_key, and a nullable is_cm that can be left unset.
 */
namespace WMS.Inv.Query
{
    public interface IInvQuery
    {
        int oid { get; }

        string inv_key { get; }

        bool? is_cm { get; }
    }
}
