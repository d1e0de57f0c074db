using Calmerio2.Libs;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    /// <summary>
    /// 代办项明细项
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.36388")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/PosMan.Service.MM.mm_inv_move_io.dto")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class InOutDetail : IFDACodeDetail, IExpiredAt
    {
        private decimal amtField;
        private bool amtFieldSpecified;
        private string approval_noField;
        private string bat_codeField;
        private string bat_idField;
        private int big_pack_qtyField;
        private bool big_pack_qtyFieldSpecified;
        private string big_pack_seat_code_defaultField;
        private string bill_codeField;
        private string bill_idField;
        private decimal check_qtyField;
        private bool check_qtyFieldSpecified;
        private DateTime? checked_atField;
        private bool checked_atFieldSpecified;
        private decimal diff_qtyField;
        private bool diff_qtyFieldSpecified;
        private string erp_detail_idField;
        private DateTime? expired_atField;
        private bool expired_atFieldSpecified;
        private string idField;
        private string inv_approval_noField;
        private string inv_asst_codeField;
        private string inv_barcodeField;
        private string inv_class_nameField;
        private string inv_codeField;
        private int inv_idField;
        private bool inv_idFieldSpecified;
        private string inv_manu_nameField;
        private string inv_nameField;
        private string inv_noteField;
        private string inv_prod_areaField;
        private string inv_sale_type_nameField;
        private string inv_specField;
        private string inv_tipField;
        private int inv_unit_idField;
        private bool inv_unit_idFieldSpecified;
        private string inv_unit_nameField;
        private bool is_big_packField;
        private bool is_big_packFieldSpecified;
        private bool is_checkedField;
        private bool is_checkedFieldSpecified;
        private bool is_supervise_codeField;
        private bool is_supervise_codeFieldSpecified;
        private string location_infoField;
        private string master_idField;
        private int oidField;
        private bool oidFieldSpecified;
        private string onameField;
        private string partner_nameField;
        private decimal priceField;
        private bool priceFieldSpecified;
        private DateTime? prod_atField;
        private bool prod_atFieldSpecified;
        private decimal qtyField;
        private bool qtyFieldSpecified;
        private string rel_idField;
        private string review_task_idField;
        private string seat_codeField;
        private string seat_code_defaultField;
        private string seat_idField;
        private int sortField;
        private bool sortFieldSpecified;
        private string storage_conditionField;
        private string supervise_codeField;
        private DateTime? updated_atField;
        private bool updated_atFieldSpecified;

        public decimal amt
        {
            get { return amtField; }
            set { amtField = value; }
        }

        [XmlIgnore]
        public bool amtSpecified
        {
            get { return amtFieldSpecified; }
            set { amtFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string approval_no
        {
            get { return approval_noField; }
            set { approval_noField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string bat_code
        {
            get { return bat_codeField; }
            set { bat_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string bat_id
        {
            get { return bat_idField; }
            set { bat_idField = value; }
        }

        public int big_pack_qty
        {
            get { return big_pack_qtyField; }
            set { big_pack_qtyField = value; }
        }

        [XmlIgnore]
        public bool big_pack_qtySpecified
        {
            get { return big_pack_qtyFieldSpecified; }
            set { big_pack_qtyFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string big_pack_seat_code_default
        {
            get { return big_pack_seat_code_defaultField; }
            set { big_pack_seat_code_defaultField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string bill_code
        {
            get { return bill_codeField; }
            set { bill_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string bill_id
        {
            get { return bill_idField; }
            set { bill_idField = value; }
        }

        public decimal check_qty
        {
            get { return check_qtyField; }
            set { check_qtyField = value; }
        }

        [XmlIgnore]
        public bool check_qtySpecified
        {
            get { return check_qtyFieldSpecified; }
            set { check_qtyFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? checked_at
        {
            get { return checked_atField; }
            set { checked_atField = value; }
        }

        [XmlIgnore]
        public bool checked_atSpecified
        {
            get { return checked_atFieldSpecified; }
            set { checked_atFieldSpecified = value; }
        }

        public decimal diff_qty
        {
            get { return diff_qtyField; }
            set { diff_qtyField = value; }
        }

        [XmlIgnore]
        public bool diff_qtySpecified
        {
            get { return diff_qtyFieldSpecified; }
            set { diff_qtyFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string erp_detail_id
        {
            get { return erp_detail_idField; }
            set { erp_detail_idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? expired_at
        {
            get { return expired_atField; }
            set { expired_atField = value; }
        }

        [XmlIgnore]
        public bool expired_atSpecified
        {
            get { return expired_atFieldSpecified; }
            set { expired_atFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_approval_no
        {
            get { return inv_approval_noField; }
            set { inv_approval_noField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_asst_code
        {
            get { return inv_asst_codeField; }
            set { inv_asst_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_barcode
        {
            get { return inv_barcodeField; }
            set { inv_barcodeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_class_name
        {
            get { return inv_class_nameField; }
            set { inv_class_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_code
        {
            get { return inv_codeField; }
            set { inv_codeField = value; }
        }

        public int inv_id
        {
            get { return inv_idField; }
            set { inv_idField = value; }
        }

        [XmlIgnore]
        public bool inv_idSpecified
        {
            get { return inv_idFieldSpecified; }
            set { inv_idFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_manu_name
        {
            get { return inv_manu_nameField; }
            set { inv_manu_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_name
        {
            get { return inv_nameField; }
            set { inv_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_note
        {
            get { return inv_noteField; }
            set { inv_noteField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_prod_area
        {
            get { return inv_prod_areaField; }
            set { inv_prod_areaField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_sale_type_name
        {
            get { return inv_sale_type_nameField; }
            set { inv_sale_type_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_spec
        {
            get { return inv_specField; }
            set { inv_specField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_tip
        {
            get { return inv_tipField; }
            set { inv_tipField = value; }
        }

        public int inv_unit_id
        {
            get { return inv_unit_idField; }
            set { inv_unit_idField = value; }
        }

        [XmlIgnore]
        public bool inv_unit_idSpecified
        {
            get { return inv_unit_idFieldSpecified; }
            set { inv_unit_idFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string inv_unit_name
        {
            get { return inv_unit_nameField; }
            set { inv_unit_nameField = value; }
        }

        public bool is_big_pack
        {
            get { return is_big_packField; }
            set { is_big_packField = value; }
        }

        [XmlIgnore]
        public bool is_big_packSpecified
        {
            get { return is_big_packFieldSpecified; }
            set { is_big_packFieldSpecified = value; }
        }

        public bool is_checked
        {
            get { return is_checkedField; }
            set { is_checkedField = value; }
        }

        [XmlIgnore]
        public bool is_checkedSpecified
        {
            get { return is_checkedFieldSpecified; }
            set { is_checkedFieldSpecified = value; }
        }

        public bool is_supervise_code
        {
            get { return is_supervise_codeField; }
            set { is_supervise_codeField = value; }
        }

        [XmlIgnore]
        public bool is_supervise_codeSpecified
        {
            get { return is_supervise_codeFieldSpecified; }
            set { is_supervise_codeFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string location_info
        {
            get { return location_infoField; }
            set { location_infoField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string master_id
        {
            get { return master_idField; }
            set { master_idField = value; }
        }

        public int oid
        {
            get { return oidField; }
            set { oidField = value; }
        }

        [XmlIgnore]
        public bool oidSpecified
        {
            get { return oidFieldSpecified; }
            set { oidFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string oname
        {
            get { return onameField; }
            set { onameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string partner_name
        {
            get { return partner_nameField; }
            set { partner_nameField = value; }
        }

        public decimal price
        {
            get { return priceField; }
            set { priceField = value; }
        }

        [XmlIgnore]
        public bool priceSpecified
        {
            get { return priceFieldSpecified; }
            set { priceFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? prod_at
        {
            get { return prod_atField; }
            set { prod_atField = value; }
        }

        [XmlIgnore]
        public bool prod_atSpecified
        {
            get { return prod_atFieldSpecified; }
            set { prod_atFieldSpecified = value; }
        }

        public decimal qty
        {
            get { return qtyField; }
            set { qtyField = value; }
        }

        [XmlIgnore]
        public bool qtySpecified
        {
            get { return qtyFieldSpecified; }
            set { qtyFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string rel_id
        {
            get { return rel_idField; }
            set { rel_idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string review_task_id
        {
            get { return review_task_idField; }
            set { review_task_idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string seat_code
        {
            get { return seat_codeField; }
            set { seat_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string seat_code_default
        {
            get { return seat_code_defaultField; }
            set { seat_code_defaultField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string seat_id
        {
            get { return seat_idField; }
            set { seat_idField = value; }
        }

        public int sort
        {
            get { return sortField; }
            set { sortField = value; }
        }

        [XmlIgnore]
        public bool sortSpecified
        {
            get { return sortFieldSpecified; }
            set { sortFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string storage_condition
        {
            get { return storage_conditionField; }
            set { storage_conditionField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string supervise_code
        {
            get { return supervise_codeField; }
            set { supervise_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? updated_at
        {
            get { return updated_atField; }
            set { updated_atField = value; }
        }

        [XmlIgnore]
        public bool updated_atSpecified
        {
            get { return updated_atFieldSpecified; }
            set { updated_atFieldSpecified = value; }
        }

        public InOutDetail()
        {
            //初始化,必须置为TRUE,部分码库不需要维护明细数量,如是扫港中的消毒棉签码,不需要维护,会自动进行码管理
            is_fda_code_all_base = true;
            is_fda_code_qty_updated = false;
        }

        /// <summary>
        /// 全部扫描总数
        /// </summary>
        public decimal checked_qty_all { get; set; }
        /// <summary>
        /// 批次总数
        /// </summary>
        public decimal bat_qty { get; set; }

        public void SetSpecified()
        {
            is_checkedSpecified = true;
            is_supervise_codeSpecified = true;
            check_qtySpecified = true;
            expired_atSpecified = true;
            sortSpecified = true;
            inv_idSpecified = true;
            prod_atSpecified = true;
            inv_unit_idSpecified = true;
            priceSpecified = true;
            updated_at = DateTime.Now;
            updated_atSpecified = true;

            supervise_code = SuperviserCodeHelper.ToFDACode(this);

            if (string.IsNullOrEmpty(supervise_code))
            {
                supervise_code = null;
            }
        }

        private IEnumerable<InOutDetail> _details = null; //保存相同批次的记录

        public IEnumerable<InOutDetail> GetDetails()
        {
            return _details;
        }

        private Dictionary<string, int> _fDACodes = null;

        public bool is_fda_code_qty_updated { get; set; }
        public bool is_fda_code_all_base { get; set; }

        /// <summary>
        /// 返回扫描结果总数
        /// </summary>
        /// <returns></returns>
        public int fda_code_qty()
        {
            return FDACodes().Sum(x => x.Value);
        }

        public Dictionary<string, int> FDACodes()
        {
            lock (this)
            {
                if (_fDACodes == null)
                {
                    _fDACodes = new Dictionary<string, int>();
                    var codeList = SuperviserCodeHelper.FromStrToFDACodeList(supervise_code).Reverse();
                    foreach (var s in codeList)
                    {
                        _fDACodes.Add(s, 1);
                    }
                }

                return _fDACodes;
            }
        }

        public static IEnumerable<InOutDetail> FindByKey(IEnumerable<InOutDetail> items, string Key, bool IncludeChecked)
        {
            var splits = "#";
            var splitschar = new char[] { '#' };
            var keycode = Key;
            if (string.IsNullOrEmpty(keycode)) return GetEmpty();
            //过滤条码形式为   药品编码:批号:条码:应检数量
            if (Key.Contains(splits))
            {
                var keys = Key.Split(splitschar).Where(x => !string.IsNullOrEmpty(x)).ToArray();
                if (keys.Count() > 1)
                {
                    items = items.Where(x => x.bat_code.Contains(keys[0]));
                    keycode = keys[1];
                }

            }

            //批次过滤
            if (keycode.StartsWith(".."))
            {
                var bat_key = keycode.Substring(2);
                return items.Where(x => x.bat_code.StartsWith(bat_key));
            }

            //厂家批文过滤
            if (keycode.StartsWith("."))
            {
                var app_key = keycode.Substring(1);
                return items.Where(x => (!string.IsNullOrEmpty(x.inv_approval_no) && x.inv_approval_no.Contains(app_key)));
            }

            try
            {
                if (IncludeChecked)
                    return items.Where(x => InvKey(x, keycode));
                else if (keycode.StartsWith("."))
                {
                    keycode = keycode.Substring(1);
                    return items.Where(x => InvKey(x, keycode) && x.is_checked == true);
                }
                else
                    return items.Where(x => InvKey(x, keycode) && x.is_checked == false);
            }
            catch (Exception)
            {
                return items;
            }
        }

        static bool InvKey(InOutDetail o, string keycode)
        {
            return IsContain(o.inv_code, keycode) || IsEqual(o.inv_barcode, keycode) || IsContain(o.inv_name, keycode) || IsContain(o.inv_asst_code, keycode.ToUpper());
        }

        static bool IsEqual(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            return value == key;
        }
        static bool IsContain(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            return value.Contains(key);
        }
        static IEnumerable<InOutDetail> GetEmpty()
        {
            yield break;
        }

        public string InvDesc
        {
            get
            {
                return string.Format("{0}|{1}|{2}", inv_name, StringCut(inv_spec), StringCut(inv_manu_name));
            }
        }
        
        string StringCut(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            if (s.Length > 14)
                return s.Substring(0, 14);

            return s;
        }
        public InOutDetail(IEnumerable<InOutDetail> d)
        {
            _details = d;
        }

        public int OrderCount
        {
            get
            {
                return _details == null ? 0 : _details.Count();
            }
        }

        public int BigPackBoxCountQty
        {
            get
            {
                if (!is_big_pack)
                    return 0;
                if (big_pack_qty == 0)
                    return 0;
                return (int)this.qty / big_pack_qty;
            }
        }
        public int BigPackBoxCountCheckedQty
        {
            get
            {
                if (!is_big_pack)
                    return 0;
                if (big_pack_qty == 0)
                    return 0;
                return (int)this.check_qty / big_pack_qty;
            }
        }
    }

}
