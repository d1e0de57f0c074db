/*
 * Lazily loads four lists of codes for the stock-control screens from AppContext.Instans.Codes and
 * caches them on this instance. Each property fetches its list on first read, keeps it in its
 * private field and returns that same list object on every later read. The bill-status and
 * seek-mode lists come from type-specific getters. The task-type and stock-direction lists come
 * from the generic getter, sorted by sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel.DataAnnotations;
using Smart.Data.ViewModel;
using Smart.Data.WMS;

namespace WMS.Man.ASRS
{
    /// <summary>
    /// WMS系统使用到的编码数据,已分类
    /// </summary>
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        /// <summary>
        /// Each cache field stays null until its property is first read, so null means "not loaded
        /// yet".
        /// </summary>
        private List<Code> _checkStatus;
        private List<Code> _SeekMode;
        private List<Code> _TaskType;
        private List<Code> _StockDir;

        /// <summary>
        /// 获取单据状态编码列表
        /// </summary>
        public List<Code> CheckStatus
        {
            get
            {
                if (_checkStatus == null)
                    _checkStatus = AppContext.Instans.Codes.GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _checkStatus;
            }
        }

        /// <summary>
        /// 获取查找方式编码列表
        /// </summary>
        public List<Code> SeekMode
        {
            get
            {
                if (_SeekMode == null)
                    _SeekMode = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.key_seek_mode).ToList();
                return _SeekMode;
            }
        }

        public List<Code> TaskType
        {
            get
            {
                if (_TaskType == null)
                    _TaskType = AppContext.Instans.Codes.GetCodes(CodeTypeNames.asrs_task).OrderBy(x => x.sort).ToList();
                return _TaskType;
            }
        }

        public List<Code> StockDir
        {
            get
            {
                if (_StockDir == null)
                    _StockDir = AppContext.Instans.Codes.GetCodes(CodeTypeNames.stock_dir).OrderBy(x => x.sort).ToList();
                return _StockDir;
            }
        }
    }
}
