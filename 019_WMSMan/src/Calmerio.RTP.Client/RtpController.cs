using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.CalmerioException;
using Calmerio.Model;
using Calmerio.RTP.Input;
using Calmerio.RTP.Input.Validator;
using Calmerio.WMS.Owner;

namespace Calmerio.RTP.Client
{
    /// <summary>
    /// Trace codes (溯源码) on the desktop client: before a review or receiving-check line is
    /// posted, the codes that its owner's RtpConfig requires for the line's move type are asked for
    /// (FrmRtpInput over RtpInputVM) and saved on the server; a line whose codes are not all given
    /// is not posted.
    /// </summary>
    public class RtpController
    {
        private static readonly RtpController _instans = new RtpController();
        private bool _hooked;

        private RtpController()
        {
        }

        public static RtpController Instans
        {
            get { return _instans; }
        }

        /// <summary>
        /// Subscribes to the posts of review and receiving-check lines; once.
        /// </summary>
        public void AddHook()
        {
            if (_hooked) return;
            _hooked = true;
            var hooks = Smart.Data.WMS.AppContext.Instans.Hooks;
            hooks.BeforPostReviewItem += BeforePost;
            hooks.BeforPostRecCheckItem += BeforePost;
        }

        /// <summary>
        /// The owner's trace settings that apply to the line's move type, in input order.
        /// </summary>
        public IEnumerable<RtpConfig> GetConfigs(IRtpRoot root)
        {
            var ocfg = Smart.Data.WMS.AppContext.Instans.Configs.OConfigs.Count() == 0 ? null
                : Smart.Data.WMS.AppContext.Instans.Configs.GetOConfig(root.oid);
            if (ocfg == null || ocfg.RtpConfigList == null) return Enumerable.Empty<RtpConfig>();
            return ocfg.RtpConfigList.Where(x => !x.IsStop && x.RtpMoveTypeList.Contains(root.move_type_id)).OrderBy(x => x.Sort).ToList();
        }

        private void BeforePost(object sender, EventArgs e)
        {
            var root = sender as IRtpRoot;
            if (root == null) return;
            var configs = GetConfigs(root).ToList();
            if (configs.Count == 0) return;
            var dal = new RtpDal();
            var container = new RtpContainer();
            container.Init(dal.GetI(new RtpOrderItem { rtp_did = root.rtp_did, rtp_mid = root.rtp_mid, oid = root.oid }).Items);
            foreach (var cfg in configs)
            {
                var param = new RtpParam { Prefix = cfg.Prefix ?? string.Empty, Sort = cfg.Sort, IsCheckQty = cfg.IsCheckQty, MoveTypes = cfg.RtpMoveTypeList.ToArray() };
                var ctx = new RtpContext
                {
                    Param = param,
                    Validator = cfg.Type == RtpType.Http ? (IValidator)new HTTPValidator(param) : new FDAValidator(param),
                    oid = root.oid,
                    rtp_type = cfg.rtp_type,
                    Name = cfg.Name,
                };
                ctx.Update(root, container);
                container.BeginEdit(ctx);
                var vm = new RtpInputVM(dal);
                vm.BeginEdit(ctx);
                if (!FrmRtpInput.Input(vm))
                    throw new BizException(string.Format("{0}未录入完成，不能提交", cfg.Name));
            }
            container.EndEdit();
            dal.PostI(new RtpOrderItemPM { Action = PostAction.Update, Obj = container.GetAllItems().ToList() });
        }
    }

    /// <summary>
    /// The server's trace-code functions (through AppContext.CallGet/CallPost).
    /// </summary>
    public class RtpDal : IRtpDalClient
    {
        public RtpOrderItemGO Lookup(RtpOrderItem o)
        {
            return Smart.Data.WMS.AppContext.Instans.CallGet<RtpOrderItemGI, RtpOrderItemGO>("RTP.OrderItem.Lookup", new RtpOrderItemGI { Query = o });
        }

        public RtpOrderItemGO GetI(RtpOrderItem o)
        {
            return Smart.Data.WMS.AppContext.Instans.CallGet<RtpOrderItemGI, RtpOrderItemGO>("RTP.OrderItem.Get", new RtpOrderItemGI { Query = o });
        }

        public RtpOrderItemPM PostI(RtpOrderItemPM o)
        {
            return Smart.Data.WMS.AppContext.Instans.CallPost<RtpOrderItemPM, RtpOrderItemPM>("RTP.OrderItem.Post", o);
        }
    }
}
