namespace WMS.Interface
{
    /// <summary>
    /// A record that is posted to the ERP: whether it has been, and the owner it belongs to.
    /// </summary>
    public interface IIsPost
    {
        int is_post { get; set; }
        int oid { get; set; }
    }
}
