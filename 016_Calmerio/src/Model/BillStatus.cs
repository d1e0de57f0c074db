/*
 * Converts ints to BillStatus values. GetBillStatus casts an int through Enum.ToObject and returns
 * BillStatus.All only if that call throws. BillStatusWrapper holds one BillStatus and exposes it
 * both as the enum and as an int id, with implicit conversions in each direction.
 */
using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 单据状态
    /// </summary>
    public static class BillStatusHelper
    {
        public static BillStatus GetBillStatus(this int value)
        {
            try
            {
                // Enum.ToObject does not reject numbers with no named member, so such a value
                // comes back as an unnamed BillStatus, not All.
                return (BillStatus)Enum.ToObject(typeof(BillStatus), value);
            }
            catch (Exception)
            { return BillStatus.All; }
        }

    }

    public class BillStatusWrapper
    {
        BillStatus _t;

        public int id
        {
            // For an int-backed enum the hash code equals the numeric value, so id reads back the
            // number that was set.
            get { return this._t.GetHashCode(); }
            set { this._t = (BillStatus)Enum.ToObject(typeof(BillStatus), value); }
        }

        public BillStatus EnumValue { get { return _t; } set { _t = value; } }

        public static implicit operator BillStatusWrapper(BillStatus p)
        {
            return new BillStatusWrapper { EnumValue = p };
        }
        public static implicit operator BillStatus(BillStatusWrapper pw)
        {
            // A null wrapper throws NullReferenceException here.
            return pw.EnumValue;
        }
    }
}
