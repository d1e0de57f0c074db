/*
 * Keeps two lists of order items: a saved set spanning every rtp_type, and a working list, Items,
 * for the rtp_type under edit. Init replaces the saved set. BeginEdit writes the working list
 * back, clears it and reloads it with the new context's saved items. EndEdit writes back and
 * clears without reloading. Add, Get, IsExists and Remove touch only the working list and match by
 * code, so edits reach the saved set at the next BeginEdit or EndEdit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calmerio.RTP.Input
{
    public class RtpContainer : IRtpContainer
    {
        /// <summary>
        /// Saved items of all rtp_types. GetAllItems returns this list object itself.
        /// </summary>
        private List<RtpOrderItem> AllItems;

        /// <summary>
        /// Context of the current edit, kept so that an emptied working list can still delete that
        /// context's saved items.
        /// </summary>
        private RtpContext editCtx;

        public RtpContainer()
        {
            this.Items = new List<RtpOrderItem>();
            AllItems = new List<RtpOrderItem>();
        }

        public List<RtpOrderItem> Items { get; private set; }

        public IEnumerable<RtpOrderItem> GetByRtpType(int rtp_type)
        {
            return Items.Where(x => x.rtp_type == rtp_type);
        }


        public bool IsExists(string key)
        {
            return Items.Any(x => x.code == key);
        }

        public void Remove(string key)
        {
            var item = Get(key);
            if (item == null) throw new Exception(string.Format("未完成删除，未找到数据{0}", key));
            Items.Remove(item);
        }

        public void ClearAllItem()
        {
            // Clears only the saved set. The working list stays and is written back at the next
            // save.
            AllItems.Clear();
        }

        public RtpOrderItem Get(string key)
        {
            return Items.Where(x => x.code == key).FirstOrDefault();
        }

        public void Add(RtpOrderItem item)
        {
            // Inserts at the front, so the newest item becomes the head whose rtp_type SaveToAll
            // uses.
            Items.Insert(0, item);
        }

        public void Init(IEnumerable<RtpOrderItem> items)
        {
            AllItems.Clear();

            foreach (var item in items)
            {
                AllItems.Add(item);
            }

        }

        public void EndEdit()
        {
            SaveToAll();
            Items.Clear();
            editCtx = null;
        }


        public IEnumerable<RtpOrderItem> GetAllItems()
        {
            return AllItems;
        }



        /// <summary>
        /// Replaces every saved item of the head item's rtp_type with the working list; an empty
        /// working list removes the saved items of the rtp_type being edited.
        /// </summary>
        private void SaveToAll()
        {
            if (Items.Count == 0)
            {
                if (editCtx != null) AllItems.RemoveAll(x => x.rtp_type == editCtx.rtp_type);
                return;
            }
            var head = Items.FirstOrDefault();
            // Example: the saved set holds types 1 and 2 and the working list holds three type-2
            // items; the saved type-2 items are removed and the three are appended, leaving type 1
            // untouched.
            var list = AllItems.Where(x => x.rtp_type == head.rtp_type).ToList();
            foreach (var item in list)
            {
                AllItems.Remove(item);
            }
            AllItems.AddRange(Items);
        }

        private void LoadFromAll(RtpContext ctx)
        {
            var list = AllItems.Where(x => x.rtp_type == ctx.rtp_type);
            Items.AddRange(list);




        }

        public void BeginEdit(RtpContext ctx)
        {
            // Saving before the clear keeps the previous edit's changes. On the first call the
            // working list is empty and editCtx is null, so nothing is removed.
            SaveToAll();
            Items.Clear();
            LoadFromAll(ctx);
            editCtx = ctx;
        }
    }
}
