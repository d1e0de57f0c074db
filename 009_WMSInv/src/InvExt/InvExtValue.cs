/*
 * Attribute carrying the bit that IInvExtHelp.ToExt ORs into ext_id when the tagged bool property
 * is true.
 */
using System;

namespace WMS.Inv.InvExt
{
    public class InvExtValue : Attribute
    {
        public InvExtValue(int value)
        {
            this.Value = value;
        }

        public int Value { get; private set; }
    }
}
