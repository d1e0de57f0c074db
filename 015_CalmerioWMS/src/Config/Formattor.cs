
namespace Calmerio.WMS.Config
{
	/// <summary>
	/// Members are bit values meant to be combined; is_gift and is_ephedrine use low bits while the
	/// rest start at 64, and none has no bit set.
	/// </summary>
	public enum FormatGroupBy
	{
		none = 0,
        is_gift=0x2,
        is_ephedrine=0x1,
        is_va=512,
        is_dc=64,
        is_cc=128,
        is_app=256,
        is_cm=1024,
	}
    // 商品合格证类型
    public enum LabelPrintType
    {
        ReviewSeat=0, // 以复核口分配的格式
        Detail=1, // 商品显示格式
    }
    // 自提类订单 条码打印类型
    public enum OrderLoadMode
    {
        LoadByErpCode=0,
        LoadByReviewId=1,
    }

    // 复核口打印方式
    public enum ReviewBy
    {

        ByBill=0,
        ByPartner=1,
    }
    // 语音提醒方式
    public enum SeatSoundPlayType
    {
        SeatFirst=0,
        QtyFirst=1 ,
    }

    // 订单配货清单打印顺序 by which you could sort individual order item
    public enum OrderPrintItemOrderBy
    {
        ByOrderSort,
        ByReviewSort,
        ByCode,
    }

    public enum WayBillPayType
    {
        /// <summary>
        /// Values start at 1, so a zero value matches no member.
        /// </summary>
        现付=0x1, 到付=0x2, 月结=0x3,第三方付款=0x4 ,
    }
    public enum GWType
    {
        NONE = 0x0,
        KDN = 0x1,
        PDD=0x2,
        CN=0x3,
        JD=0x4,
        CN_TOP=0x5,
        JD_WJ =0x6,
        VIP = 0x7,
        /// <summary>
        /// The names that WBService (019 Review/WB) gives the JD helper's gateway (百世回单, which
        /// prints packs split by waybill product with their sender) and the VOP one (京东VIP, split
        /// by store and note template): the same ids, so the same providers.
        /// </summary>
        BaiShi1 = JD,
        JD_VIP = VIP
    }

    /// <summary>
    /// No skips the check, Prompt only warns, and Abort stops the operation.
    /// </summary>
    public enum StorageConditionControlEnum
    {
        No = 0,
        Prompt=1,
        Abort=2
    }
}
