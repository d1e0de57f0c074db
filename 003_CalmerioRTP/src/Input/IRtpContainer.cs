/*
 * Defines the store behind input editing. Init loads the full saved set, BeginEdit and EndEdit
 * move one rtp_type's items into and out of the Items working list, and the other members act on
 * that list.
 */
using System.Collections.Generic;

namespace Calmerio.RTP.Input
{
    public interface IRtpContainer
    {
        void Init(IEnumerable<RtpOrderItem> items);

        IEnumerable<RtpOrderItem> GetAllItems();


       


        
        
        void BeginEdit(RtpContext root);
        void EndEdit();

        List<RtpOrderItem> Items { get; }
        bool IsExists(string key);
        void Remove(string key);

        void ClearAllItem();
        void Add(RtpOrderItem item);
        RtpOrderItem Get(string key);


    }
}
