using Calmerio.RTP;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Review")]
    public class ReviewItem : CheckedItem, ISKU, IAppInv, IFDAItem, IInvDesc, IInvDescBase, IInvUnitDesc, IInvUnitDescBase, IRtpRoot, IRtpRootId, IRtpInvKey, IRtpIdKey
    {
        private string bill_codeField;
        private decimal? canceled_qtyField;
        private bool canceled_qtyFieldSpecified;
        private int checked_by2Field;
        private bool checked_by2FieldSpecified;
        private int dirField;
        private bool dirFieldSpecified;
        private string eidField;
        private int ext_idField;
        private bool ext_idFieldSpecified;
        private decimal fcl_pack_countField;
        private bool fcl_pack_countFieldSpecified;
        private decimal fcl_sizeField;
        private bool fcl_sizeFieldSpecified;
        private decimal fcl_weightField;
        private bool fcl_weightFieldSpecified;
        private string idField;
        private string inv_tipField;
        private bool is_b2cField;
        private bool is_b2cFieldSpecified;
        private bool is_ccField;
        private bool is_ccFieldSpecified;
        private bool is_dcField;
        private bool is_dcFieldSpecified;
        private bool is_fclField;
        private bool is_fclFieldSpecified;
        private bool is_force_updateField;
        private bool is_force_updateFieldSpecified;
        private bool? is_oosField;
        private bool is_oosFieldSpecified;
        private bool is_supervise_codeField;
        private bool is_supervise_codeFieldSpecified;
        private decimal lcl_weightField;
        private bool lcl_weightFieldSpecified;
        private string master_idField;
        private int move_type_idField;
        private bool move_type_idFieldSpecified;
        private string picked_by_nameField;
        private decimal priceField;
        private bool priceFieldSpecified;
        private string reivew_task_idField;
        private string review_task_idField;
        private string route_idField;
        private string sbat_codeField;
        private string seat_dose_nameField;
        private string seat_idField;
        private string seat_storageField;
        private int? seat_unidField;
        private bool seat_unidFieldSpecified;
        private decimal sizeField;
        private bool sizeFieldSpecified;
        private int sortField;
        private bool sortFieldSpecified;
        private string supervise_codeField;
        private string udiField;
        private decimal weightField;
        private bool weightFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string bill_code
        {
            get { return bill_codeField; }
            set { bill_codeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? canceled_qty
        {
            get { return canceled_qtyField; }
            set { canceled_qtyField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool canceled_qtySpecified
        {
            get { return canceled_qtyFieldSpecified; }
            set { canceled_qtyFieldSpecified = value; }
        }

        public int checked_by2
        {
            get { return checked_by2Field; }
            set { checked_by2Field = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool checked_by2Specified
        {
            get { return checked_by2FieldSpecified; }
            set { checked_by2FieldSpecified = value; }
        }

        public int dir
        {
            get { return dirField; }
            set { dirField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool dirSpecified
        {
            get { return dirFieldSpecified; }
            set { dirFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string eid
        {
            get { return eidField; }
            set { eidField = value; }
        }

        public int ext_id
        {
            get { return ext_idField; }
            set { ext_idField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool ext_idSpecified
        {
            get { return ext_idFieldSpecified; }
            set { ext_idFieldSpecified = value; }
        }

        public decimal fcl_pack_count
        {
            get { return fcl_pack_countField; }
            set { fcl_pack_countField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool fcl_pack_countSpecified
        {
            get { return fcl_pack_countFieldSpecified; }
            set { fcl_pack_countFieldSpecified = value; }
        }

        public decimal fcl_size
        {
            get { return fcl_sizeField; }
            set { fcl_sizeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool fcl_sizeSpecified
        {
            get { return fcl_sizeFieldSpecified; }
            set { fcl_sizeFieldSpecified = value; }
        }

        public decimal fcl_weight
        {
            get { return fcl_weightField; }
            set { fcl_weightField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool fcl_weightSpecified
        {
            get { return fcl_weightFieldSpecified; }
            set { fcl_weightFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string inv_tip
        {
            get { return inv_tipField; }
            set { inv_tipField = value; }
        }

        public bool is_b2c
        {
            get { return is_b2cField; }
            set { is_b2cField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_b2cSpecified
        {
            get { return is_b2cFieldSpecified; }
            set { is_b2cFieldSpecified = value; }
        }

        public bool is_cc
        {
            get { return is_ccField; }
            set { is_ccField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_ccSpecified
        {
            get { return is_ccFieldSpecified; }
            set { is_ccFieldSpecified = value; }
        }

        public bool is_dc
        {
            get { return is_dcField; }
            set { is_dcField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_dcSpecified
        {
            get { return is_dcFieldSpecified; }
            set { is_dcFieldSpecified = value; }
        }

        public bool is_fcl
        {
            get { return is_fclField; }
            set { is_fclField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_fclSpecified
        {
            get { return is_fclFieldSpecified; }
            set { is_fclFieldSpecified = value; }
        }

        public bool is_force_update
        {
            get { return is_force_updateField; }
            set { is_force_updateField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_force_updateSpecified
        {
            get { return is_force_updateFieldSpecified; }
            set { is_force_updateFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? is_oos
        {
            get { return is_oosField; }
            set { is_oosField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_oosSpecified
        {
            get { return is_oosFieldSpecified; }
            set { is_oosFieldSpecified = value; }
        }

        public bool is_supervise_code
        {
            get { return is_supervise_codeField; }
            set { is_supervise_codeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_supervise_codeSpecified
        {
            get { return is_supervise_codeFieldSpecified; }
            set { is_supervise_codeFieldSpecified = value; }
        }

        public decimal lcl_weight
        {
            get { return lcl_weightField; }
            set { lcl_weightField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool lcl_weightSpecified
        {
            get { return lcl_weightFieldSpecified; }
            set { lcl_weightFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string master_id
        {
            get { return master_idField; }
            set { master_idField = value; }
        }

        public int move_type_id
        {
            get { return move_type_idField; }
            set { move_type_idField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool move_type_idSpecified
        {
            get { return move_type_idFieldSpecified; }
            set { move_type_idFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string picked_by_name
        {
            get { return picked_by_nameField; }
            set { picked_by_nameField = value; }
        }

        public decimal price
        {
            get { return priceField; }
            set { priceField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool priceSpecified
        {
            get { return priceFieldSpecified; }
            set { priceFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string reivew_task_id
        {
            get { return reivew_task_idField; }
            set { reivew_task_idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string review_task_id
        {
            get { return review_task_idField; }
            set { review_task_idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string route_id
        {
            get { return route_idField; }
            set { route_idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string sbat_code
        {
            get { return sbat_codeField; }
            set { sbat_codeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_dose_name
        {
            get { return seat_dose_nameField; }
            set { seat_dose_nameField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_id
        {
            get { return seat_idField; }
            set { seat_idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_storage
        {
            get { return seat_storageField; }
            set { seat_storageField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? seat_unid
        {
            get { return seat_unidField; }
            set { seat_unidField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool seat_unidSpecified
        {
            get { return seat_unidFieldSpecified; }
            set { seat_unidFieldSpecified = value; }
        }

        public decimal size
        {
            get { return sizeField; }
            set { sizeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool sizeSpecified
        {
            get { return sizeFieldSpecified; }
            set { sizeFieldSpecified = value; }
        }

        public int sort
        {
            get { return sortField; }
            set { sortField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool sortSpecified
        {
            get { return sortFieldSpecified; }
            set { sortFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string supervise_code
        {
            get { return supervise_codeField; }
            set { supervise_codeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string udi
        {
            get { return udiField; }
            set { udiField = value; }
        }

        public decimal weight
        {
            get { return weightField; }
            set { weightField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool weightSpecified
        {
            get { return weightFieldSpecified; }
            set { weightFieldSpecified = value; }
        }

        public string fda_code
        {
            get { return supervise_code; }
            set { supervise_code = value; }
        }

        public decimal fda_checked_qty { get { return check_qty.GetValueOrDefault(); } }

        public int fcl_pack_qty { get; set; }

        public bool is_fcl_input { get; set; }

        public void Setis_fcl_input(bool v)
        {
            this.is_fcl_input = v;
        }
        public string prod_at { get { return prod_tx; } }
        public string expired_at { get { return expr_tx; } }



        private IEnumerable<ReviewItem> _details = null;
        public ReviewItem(IEnumerable<ReviewItem> d) : this() { this._details = d; }
        public void UpdateDetails(IEnumerable<ReviewItem> d) { this._details = d; }

        public ReviewItem()
        {
        }

        public int fcl_checked_pack_count
        {
            get
            {
                if (!is_fcl)
                    return 0;

                if (fcl_qty == 0)
                    return 0;

                return (int)check_qty.GetValueOrDefault() / fcl_qty;

            }
        }
        public decimal checked_qty_all { get; set; }
        public decimal bat_qty { get; set; }


        public ReviewItem Copy()
        {
            return (ReviewItem)this.MemberwiseClone();
        }

        public void SetSpecified()
        {
            is_checkedSpecified = true;
            is_supervise_codeSpecified = true;
            check_qtySpecified = true;
            inv_idSpecified = true;
            is_force_update = true;
            priceSpecified = true;
        }
        public IEnumerable<ReviewItem> GetDetails()
        {
            return _details;
        }
        public int OrderCount
        {
            get
            {
                return _details == null ? 0 : _details.Count();
            }
        }

        public static IEnumerable<ReviewItem> FindByKey(IEnumerable<ReviewItem> items, string Key, bool IncludeChecked)
        {
            const string SP = "#";
            const char SP2 = '#';
            string keycode = Key;
            if (string.IsNullOrEmpty(keycode))
                return GetEmpty();

            if (Key.Contains(SP))
            {
                var keys = Key.Split(SP2).Where(x => !string.IsNullOrEmpty(x)).ToArray();
                if (keys.Count() > 1)
                {
                    items = items.Where(x => x.bat_code.Contains(keys[0]));
                    keycode = keys[1];
                }
            }

            //是否是批号
            if (keycode.StartsWith(".."))
            {
                var bat_key = keycode.Substring(2);
                return items.Where(x => x.bat_code.StartsWith(bat_key));
            }
            //是否是备案号
            else if (keycode.StartsWith("."))
            {
                var app_key = keycode.Substring(1);
                return items.Where(x => !string.IsNullOrEmpty(x.approval_no) && x.approval_no.Contains(app_key));
            }

            try
            {
                if (IncludeChecked)
                    return items.Where(x => InvKey(x, keycode));
                else
                {
                    if (keycode.StartsWith("."))
                    {
                        keycode = keycode.Substring(1);
                        return items.Where(x => InvKey(x, keycode) && x.is_checked);
                    }
                    else
                    {
                        return items.Where(x => InvKey(x, keycode) && !x.is_checked);
                    }

                }
            }
            catch (Exception)
            {
                return items;
            }
        }

        private static bool InvKey(ReviewItem o, string keycode)
        {
            return IsContain(o.inv_code, keycode)
            || IsEqual(o.inv_barcode, keycode)
            || IsContain(o.inv_name, keycode)
            || IsContain(o.inv_asst_code, keycode.ToUpper());
        }
        private static bool IsEqual(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            return value == key;
        }
        private static bool IsContain(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            return value.Contains(key);
        }
        private static IEnumerable<ReviewItem> GetEmpty()
        {
            yield break;
        }
        public string inv_desc { get { return IInterfaceHelper.GetInvDesc(this); } }
        public string inv_desc1 { get { return this.GetInvDesc1(); } }

        public string GetInvDesc1()
        {
            return string.Format("编码：{0}\r\n条码：{1}\r\n规格：{2}",
                string.Format("[{0}] {1}", inv_code, inv_name.Trim()),
                string.IsNullOrEmpty(inv_barcode) ? string.Empty : inv_barcode.Trim(),
                    string.Format("{0} {1}",
                         string.IsNullOrEmpty(inv_spec) ? string.Empty : inv_spec.Trim(),
                         string.IsNullOrEmpty(inv_manu) ? string.Empty : inv_manu.Trim())
                );
        }
        public string InvDesc { get { return inv_desc; } }
        public string inv_manu_name { get { return inv_manu; } }
        private string StringCut(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            if (s.Length > 14)
                return s.Substring(0, 14);
            return s;
        }
        public string inv_unit_desc { get { return IInterfaceHelper.GetInvUnitDesc(this); } }

        public string inv_name_spec
        {
            get
            {
                return string.Format("{0}{1}{2}",
                    inv_name,
                    Environment.NewLine,
                    inv_spec);
            }
        }

        public string inv_manu_prod
        {
            get
            {
                return is_cm
                    ? string.Format("{0}{1}{2}",
                         inv_manu,
                         Environment.NewLine,
                         inv_origin)
                    : string.Format("{0}{1}{2}",
                         inv_manu,
                         Environment.NewLine,
                         approval_no);
            }

        }

        public string inv_bat_expr
        {
            get
            {
                return string.Format("{0}{1}{2}",
                    lot_no, Environment.NewLine, expr_tx);
            }
        }

        public string inv_code_seat
        {
            get
            {
                return string.Format("{0}{1}{2}",
                    seat_id, Environment.NewLine, inv_code);
            }
        }

        public string ext_info
        {
            get
            {
                var oos = (is_oos.HasValue && is_oos.Value) ? "缺货" : string.Empty;
                return string.Format("{0}{1}", oos, tip_info);
            }
        }

        public string tip_info { get; set; }

        #region Rtp

        public string rtp_did { get { return id; } }

        public string rtp_mid { get { return master_id; } }

        public int rtp_qty { get { return (int)check_qty.GetValueOrDefault(); } }

        public int rtp_type { get { return ext_id; } }

        public bool is_rtp_new { get { return checked_at == null; } }

        public string rtp_inv_name
        {
            get
            {
                return string.Format("{0}{1}{2}/{3}", inv_code, Environment.NewLine, inv_name, inv_spec);
            }
        }

        #endregion

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public ReviewModel Review { get; set; }

        public int? PackSeat
        {
            get
            {
                return Review != null ? Review.pack_seat_id : (int?)null;
            }
        }

    }
}
