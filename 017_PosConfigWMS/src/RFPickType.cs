namespace Pos.Config.WMS
{
    /// <summary>
    /// Which picks the RF hand terminals take: BigPack, only the large packs; ALL, every pick.
    /// </summary>
    public enum RFPickType
    {
        BigPack = 0,
        ALL = 1,
    }
}
