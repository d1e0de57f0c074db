using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace Smart.Data.WMS
{
    using Smart.Data.WMS;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PWItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReviewItem))]
    public class CheckedItem : InvProdExprModel
    {
        private decimal? check_qtyField;
        private DateTime? checked_atField;
        private bool is_checkedField;
        
        private bool check_qtyFieldSpecified;
        private bool checked_atFieldSpecified;
        private bool is_checkedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? check_qty
        {
            get { return this.check_qtyField; }
            set { this.check_qtyField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool check_qtySpecified
        {
            get { return check_qtyFieldSpecified; }
            set { check_qtyFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.DateTime? checked_at
        {
            get { return this.checked_atField; }
            set { this.checked_atField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool checked_atSpecified
        {
            get { return checked_atFieldSpecified; }
            set { checked_atFieldSpecified = value; }
        }

        /// <remarks/>
        public bool is_checked
        {
            get { return this.is_checkedField; }
            set { this.is_checkedField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_checkedSpecified
        {
            get { return is_checkedFieldSpecified; }
            set { is_checkedFieldSpecified = value; }
        }
    }

 

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Putaway")]
    public class PWItem : CheckedItem, ISKU,IAppInv, IInvDesc, IFDAItem, IExprTx, IIsCM, IInvInfoInvBatInfo
    {
        private string agv_loc_idField;

        private decimal amtField;

        private string bill_codeField;

        private decimal diff_qtyField;

        private int dirField;

        private string erp_detail_idField;

        private int ext_idField;

        private decimal fcl_countField;

        private string idField;

        private string inv_abcField;

        private bool is_fclField;

        private bool is_supervise_codeField;

        private string location_infoField;

        private string master_idField;

        private string pal_idField;

        private int pallet_countField;

        private string partner_nameField;

        private int pick_bill_countField;

        private decimal priceField;

        private string sbat_codeField;

        private string seat_code_defaultField;

        private string seat_idField;

        private int sortField;

        private string supervise_codeField;

        private string udiField;

        private bool amtFieldSpecified;
        private bool diff_qtyFieldSpecified;
        private bool dirFieldSpecified;
        private bool ext_idFieldSpecified;
        private bool fcl_countFieldSpecified;
        private bool is_fclFieldSpecified;
        private bool is_supervise_codeFieldSpecified;
        private bool pallet_countFieldSpecified;
        private bool pick_bill_countFieldSpecified;
        private bool priceFieldSpecified;
        private bool sortFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string agv_loc_id
        {
            get
            {
                return this.agv_loc_idField;
            }
            set
            {
                this.agv_loc_idField = value;
            }
        }

        /// <remarks/>
        public decimal amt
        {
            get
            {
                return this.amtField;
            }
            set
            {
                this.amtField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool amtSpecified
        {
            get { return amtFieldSpecified; }
            set { amtFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string bill_code
        {
            get
            {
                return this.bill_codeField;
            }
            set
            {
                this.bill_codeField = value;
            }
        }

        /// <remarks/>
        public decimal diff_qty
        {
            get
            {
                return this.diff_qtyField;
            }
            set
            {
                this.diff_qtyField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool diff_qtySpecified
        {
            get { return diff_qtyFieldSpecified; }
            set { diff_qtyFieldSpecified = value; }
        }

        /// <remarks/>
        public int dir
        {
            get
            {
                return this.dirField;
            }
            set
            {
                this.dirField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool dirSpecified
        {
            get { return dirFieldSpecified; }
            set { dirFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string erp_detail_id
        {
            get
            {
                return this.erp_detail_idField;
            }
            set
            {
                this.erp_detail_idField = value;
            }
        }

        /// <remarks/>
        public int ext_id
        {
            get
            {
                return this.ext_idField;
            }
            set
            {
                this.ext_idField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool ext_idSpecified
        {
            get { return ext_idFieldSpecified; }
            set { ext_idFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal fcl_count
        {
            get
            {
                return this.fcl_countField;
            }
            set
            {
                this.fcl_countField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool fcl_countSpecified
        {
            get { return fcl_countFieldSpecified; }
            set { fcl_countFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string inv_abc
        {
            get
            {
                return this.inv_abcField;
            }
            set
            {
                this.inv_abcField = value;
            }
        }

        /// <remarks/>
        public bool is_fcl
        {
            get
            {
                return this.is_fclField;
            }
            set
            {
                this.is_fclField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_fclSpecified
        {
            get { return is_fclFieldSpecified; }
            set { is_fclFieldSpecified = value; }
        }

        /// <remarks/>
        public bool is_supervise_code
        {
            get
            {
                return this.is_supervise_codeField;
            }
            set
            {
                this.is_supervise_codeField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_supervise_codeSpecified
        {
            get { return is_supervise_codeFieldSpecified; }
            set { is_supervise_codeFieldSpecified = value; }
        }        

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string location_info
        {
            get
            {
                return this.location_infoField;
            }
            set
            {
                this.location_infoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string master_id
        {
            get
            {
                return this.master_idField;
            }
            set
            {
                this.master_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string pal_id
        {
            get
            {
                return this.pal_idField;
            }
            set
            {
                this.pal_idField = value;
            }
        }

        /// <remarks/>
        public int pallet_count
        {
            get
            {
                return this.pallet_countField;
            }
            set
            {
                this.pallet_countField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool pallet_countSpecified
        {
            get { return pallet_countFieldSpecified; }
            set { pallet_countFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string partner_name
        {
            get
            {
                return this.partner_nameField;
            }
            set
            {
                this.partner_nameField = value;
            }
        }

        /// <remarks/>
        public int pick_bill_count
        {
            get
            {
                return this.pick_bill_countField;
            }
            set
            {
                this.pick_bill_countField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool pick_bill_countSpecified
        {
            get { return pick_bill_countFieldSpecified; }
            set { pick_bill_countFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool priceSpecified
        {
            get { return priceFieldSpecified; }
            set { priceFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string sbat_code
        {
            get
            {
                return this.sbat_codeField;
            }
            set
            {
                this.sbat_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_code_default
        {
            get
            {
                return this.seat_code_defaultField;
            }
            set
            {
                this.seat_code_defaultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_id
        {
            get
            {
                return this.seat_idField;
            }
            set
            {
                this.seat_idField = value;
            }
        }

        /// <remarks/>
        public int sort
        {
            get
            {
                return this.sortField;
            }
            set
            {
                this.sortField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool sortSpecified
        {
            get { return sortFieldSpecified; }
            set { sortFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string supervise_code
        {
            get
            {
                return this.supervise_codeField;
            }
            set
            {
                this.supervise_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string udi
        {
            get
            {
                return this.udiField;
            }
            set
            {
                this.udiField = value;
            }
        }

        #region from wpf data model
        
        public PWItem()
        {
            inv_idSpecified = true;
        }

        public decimal bat_qty { get; set; }

        /// <summary>
        /// 发送前处理：设置各Specified标志，空的监管码设为null
        /// </summary>
        public void SetSpecified() {
            is_checkedSpecified = true;
            is_supervise_codeSpecified = true;
            check_qtySpecified = true;            
            sortSpecified = true;
            inv_idSpecified = true;
            priceSpecified = true;
            if (string.IsNullOrEmpty(supervise_code))
            {
                supervise_code = null;
            }
        }           

        private IEnumerable<PWItem> _details = null;
        /// <summary>
        /// 箱子还原详细
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PWItem> GetDetails() {
            return _details;
        }
        /// <summary>
        /// 查找商品
        /// </summary>
        /// <param name="items"></param>
        /// <param name="Key"></param>
        /// <param name="IncludeChecked">是否包含已复检的记录</param>
        /// <returns></returns>
        public static IEnumerable<PWItem> FindByKey(IEnumerable<PWItem> items, string Key, bool IncludeChecked)
        {
            string spKey = "#";
            char[] spKey1 = new char[] { '#' };//rgb上架条码
            string keycode = Key;
            if (!string.IsNullOrEmpty(keycode))
            {
                if (Key.Contains(spKey))
                {
                    string[] keys = Key.Split(spKey1).Where(x => !string.IsNullOrEmpty(x)).ToArray();
                    if (keys.Count() > 1) {
                        items = items.Where(x => x.bat_code.Contains(keys[0]));
                        keycode = keys[1];
                    }   
                }

                if (keycode.StartsWith(".."))//批查找
                {
                    string bat_key = keycode.Substring(2);
                    return items.Where(x => x.bat_code.StartsWith(bat_key));
                }
                if (keycode.StartsWith("."))//健查找
                {
                    string app_key = keycode.Substring(1);
                    return items.Where(x => !string.IsNullOrEmpty(x.approval_no) && x.approval_no.Contains(app_key));
                }
                try
                {
                    if (IncludeChecked) {
                        return items.Where(x =>
                       InvKey(x, keycode)
                       );
                    }
                    
                    return items.Where(x =>
                        InvKey(x, keycode) && x.is_checked == false
                        );
                }
                catch (Exception)
                {
                    return items;
                }
            }
            return GetEmpty();

        }

        private static bool InvKey(PWItem o, string keycode) {
            return IsContain(o.inv_code, keycode) ||
                    IsEqual(o.inv_barcode, keycode) ||
                    IsContain(o.inv_name, keycode) ||
                    IsContain(o.inv_asst_code, keycode.ToUpper() //助记码
                    );
         }
        
        private static bool IsEqual(string value, string key) {
            if (string.IsNullOrEmpty(value)) return false;
            return value == key;
        }
        private static bool IsContain(string value, string key) {
            if (string.IsNullOrEmpty(value)) return false;
            return value.Contains(key);
        }
        private static IEnumerable<PWItem> GetEmpty()
        {
            yield break;
        }
        public string inv_desc
        {
            get
            {
                return IInterfaceHelper.GetInvDescForGrid(this);
            }
        }
        /// <summary>
        /// 详细给批
        /// </summary>
        public string inv_desc_list
        {
            get
            {
                return
                    string.Format("货位:{0,-12}批号:{1}\r\n请求:{2,-12}执行:{3:0}\r\n{4}", 
                    seat_id_view, 
                    bat_code,                    
                    (int)qty, //使用整数，拆箱不拆零
                    (int)check_qty.GetValueOrDefault(), 
                    IInterfaceHelper.GetInvDescList(this)
                    );
            }
        }

        /// <summary>
        /// 详细给批
        /// </summary>
        public string inv_desc_list_bat
        {
            get
            {
                return
                    string.Format("单号:{0,-12}货主:{1}\r\n伙伴:{2}\r\n{3}", 
                    bill_code, oname, partner_name,
                    inv_desc_list
                    );
            }
        }

        #endregion

        #region fda 
        public string fda_code
        {
            get
            {
                return supervise_code;
            }
            set {
                supervise_code = value;
            }
        }
        public decimal fda_checked_qty
        {
            get
            {
                return check_qty.GetValueOrDefault();
            }
        }


        public decimal checked_qty_default { get; set; }


        /// <summary>
        /// 截取序列号 MAX:14
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string StringCut(string s) {
            if (string.IsNullOrEmpty(s)) return s;
            if (s.Length > 14) return s.Substring(0,14);
            return s;
        }

        #endregion

        #region 箱拣货
        public PWItem(IEnumerable<PWItem> d) {
            this._details = d;
        }
        /// <summary>
        /// 可拣的订单数量
        /// </summary>
        public int OrderCount {
            get {
                return _details == null? 0 : _details.Count();
            }
        }

        /// <summary>
        /// 请求大包装箱
        /// </summary>
        public int BigPackBoxCountQty
        {
            get
            {
             
                if (!is_fcl) return 0;
                if (fcl_qty == 0) return 0;
                return (int)qty / fcl_qty;
            }
        }
        /// <summary>
        /// 执行大包装箱
        /// </summary>
        public int BigPackBoxCountCheckedQty {

            get
            {
  
                if (!is_fcl) return 0;
                if (fcl_qty == 0) return 0;
                return (int)check_qty.GetValueOrDefault()/ fcl_qty;
            }
           
        }
        /// <summary>
        /// 默认选择货位
        /// </summary>
        public string seat_id_view {
            get {
                return string.IsNullOrEmpty(seat_id) ? seat_code_default : seat_id;
            }
        }

        /// <summary>
        /// 拣货箱号标签：箱数
        /// </summary>
        public decimal fcl_pack_qty
        {
            get
            {
                return fcl_qty == 0 ? 0 : qty / fcl_qty;
            }
        }
        #endregion
    }
}
