namespace WMS.Man.PickTask
{
    /// <summary>
    /// The bills of one delivery line (Name) and their lines (ItemCount), for the line lists of the
    /// bill screens; Sort -1 is the entry covering all lines.
    /// </summary>
    public class LineSum : BaseSum
    {
        public int ItemCount { get; set; }
    }
}
