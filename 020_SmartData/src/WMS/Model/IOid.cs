namespace Smart.Data.WMS.Model
{
    /// <summary>
    /// A record that belongs to an owner (货主); its owner config is found through the owner id.
    /// </summary>
    public interface IOid
    {
        int oid { get; }
    }
}
