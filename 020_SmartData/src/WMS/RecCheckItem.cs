namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecCheckItem : RecRecItem, ISKU, IAppInv, IFDAItem, IInvBatInfoBase, IInvBase, IInvBat, IInvQty, Calmerio.RTP.IRtpRoot, Calmerio.RTP.IRtpRootId, Calmerio.RTP.IRtpInvKey, Calmerio.RTP.IRtpIdKey, Calmerio.Model.IDataSpecified
    {
        private System.Nullable<System.DateTime> check_checked_atField;

        private bool check_checked_atFieldSpecified;

        private System.Nullable<decimal> check_checked_qtyField;

        private bool check_checked_qtyFieldSpecified;

        private string check_idField;

        private string check_noteField;

        private int check_report_statusField;

        private bool check_report_statusFieldSpecified;

        private int check_result_statusField;

        private bool check_result_statusFieldSpecified;

        private System.Nullable<int> checked_byField;

        private bool checked_byFieldSpecified;

        private System.Nullable<int> checked_by2Field;

        private bool checked_by2FieldSpecified;

        private string checked_userField;

        private string checked_user2Field;

        private decimal fcl_pack_countField;

        private bool fcl_pack_countFieldSpecified;

        private string fda_codeField;

        private int lot_report_statusField;

        private bool lot_report_statusFieldSpecified;

        private int package_statusField;

        private bool package_statusFieldSpecified;

        private string pal_idField;

        private System.Nullable<System.DateTime> pw_atField;

        private bool pw_atFieldSpecified;

        private string pw_by_userField;

        private string pw_idField;

        private System.Nullable<int> rec_fcl_qtyField;

        private bool rec_fcl_qtyFieldSpecified;

        private string rejectField;

        private int reject_idField;

        private bool reject_idFieldSpecified;

        private string seat_idField;

        private string seat_id_advField;

        private System.Nullable<decimal> spot_check_qtyField;

        private bool spot_check_qtyFieldSpecified;

        private int visible_particles_statusField;

        private bool visible_particles_statusFieldSpecified;

        private bool _is_fcl_input;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> check_checked_at
        {
            get
            {
                return this.check_checked_atField;
            }
            set
            {
                this.check_checked_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_checked_atSpecified
        {
            get
            {
                return this.check_checked_atFieldSpecified;
            }
            set
            {
                this.check_checked_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> check_checked_qty
        {
            get
            {
                return this.check_checked_qtyField;
            }
            set
            {
                this.check_checked_qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_checked_qtySpecified
        {
            get
            {
                return this.check_checked_qtyFieldSpecified;
            }
            set
            {
                this.check_checked_qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string check_id
        {
            get
            {
                return this.check_idField;
            }
            set
            {
                this.check_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string check_note
        {
            get
            {
                return this.check_noteField;
            }
            set
            {
                this.check_noteField = value;
            }
        }

        /// <remarks/>
        public int check_report_status
        {
            get
            {
                return this.check_report_statusField;
            }
            set
            {
                this.check_report_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_report_statusSpecified
        {
            get
            {
                return this.check_report_statusFieldSpecified;
            }
            set
            {
                this.check_report_statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int check_result_status
        {
            get
            {
                return this.check_result_statusField;
            }
            set
            {
                this.check_result_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_result_statusSpecified
        {
            get
            {
                return this.check_result_statusFieldSpecified;
            }
            set
            {
                this.check_result_statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> checked_by
        {
            get
            {
                return this.checked_byField;
            }
            set
            {
                this.checked_byField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_bySpecified
        {
            get
            {
                return this.checked_byFieldSpecified;
            }
            set
            {
                this.checked_byFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> checked_by2
        {
            get
            {
                return this.checked_by2Field;
            }
            set
            {
                this.checked_by2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_by2Specified
        {
            get
            {
                return this.checked_by2FieldSpecified;
            }
            set
            {
                this.checked_by2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string checked_user
        {
            get
            {
                return this.checked_userField;
            }
            set
            {
                this.checked_userField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string checked_user2
        {
            get
            {
                return this.checked_user2Field;
            }
            set
            {
                this.checked_user2Field = value;
            }
        }

        /// <remarks/>
        public decimal fcl_pack_count
        {
            get
            {
                return this.fcl_pack_countField;
            }
            set
            {
                this.fcl_pack_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_countSpecified
        {
            get
            {
                return this.fcl_pack_countFieldSpecified;
            }
            set
            {
                this.fcl_pack_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string fda_code
        {
            get
            {
                return this.fda_codeField;
            }
            set
            {
                this.fda_codeField = value;
            }
        }

        /// <remarks/>
        public int lot_report_status
        {
            get
            {
                return this.lot_report_statusField;
            }
            set
            {
                this.lot_report_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lot_report_statusSpecified
        {
            get
            {
                return this.lot_report_statusFieldSpecified;
            }
            set
            {
                this.lot_report_statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int package_status
        {
            get
            {
                return this.package_statusField;
            }
            set
            {
                this.package_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool package_statusSpecified
        {
            get
            {
                return this.package_statusFieldSpecified;
            }
            set
            {
                this.package_statusFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> pw_at
        {
            get
            {
                return this.pw_atField;
            }
            set
            {
                this.pw_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_atSpecified
        {
            get
            {
                return this.pw_atFieldSpecified;
            }
            set
            {
                this.pw_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string pw_by_user
        {
            get
            {
                return this.pw_by_userField;
            }
            set
            {
                this.pw_by_userField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string pw_id
        {
            get
            {
                return this.pw_idField;
            }
            set
            {
                this.pw_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> rec_fcl_qty
        {
            get
            {
                return this.rec_fcl_qtyField;
            }
            set
            {
                this.rec_fcl_qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_fcl_qtySpecified
        {
            get
            {
                return this.rec_fcl_qtyFieldSpecified;
            }
            set
            {
                this.rec_fcl_qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string reject
        {
            get
            {
                return this.rejectField;
            }
            set
            {
                this.rejectField = value;
            }
        }

        /// <remarks/>
        public int reject_id
        {
            get
            {
                return this.reject_idField;
            }
            set
            {
                this.reject_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reject_idSpecified
        {
            get
            {
                return this.reject_idFieldSpecified;
            }
            set
            {
                this.reject_idFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_id_adv
        {
            get
            {
                return this.seat_id_advField;
            }
            set
            {
                this.seat_id_advField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> spot_check_qty
        {
            get
            {
                return this.spot_check_qtyField;
            }
            set
            {
                this.spot_check_qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spot_check_qtySpecified
        {
            get
            {
                return this.spot_check_qtyFieldSpecified;
            }
            set
            {
                this.spot_check_qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int visible_particles_status
        {
            get
            {
                return this.visible_particles_statusField;
            }
            set
            {
                this.visible_particles_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visible_particles_statusSpecified
        {
            get
            {
                return this.visible_particles_statusFieldSpecified;
            }
            set
            {
                this.visible_particles_statusFieldSpecified = value;
            }
        }

        public decimal fda_checked_qty => this.check_checked_qty.GetValueOrDefault();

        public RecCheckItem() 
        {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }

        public decimal fcl_pack_qty { get { return this.fcl_qty == 0 ? 0 : this.qty / this.fcl_qty; } }

        public string check_adv_text
        {
            get
            {
                if (this.qty > this.fcl_qty) return string.Format("{0}-{1}", this.inv_sc, this.last_fcl_seat);
                return string.Format("{0}-{1}", this.inv_sc, this.last_lcl_seat);
            }
        }

        public bool is_fcl_input { get { return this._is_fcl_input; } }

        public void Setis_fcl_input(bool v) { this._is_fcl_input = v; }

        public decimal left_chcek_qty_edit => this.rec_left_check_qty.GetValueOrDefault() + this.checked_qty_last.GetValueOrDefault();

        //质检暂存数量
        public decimal? checked_qty_last { get; set; }

        public RecCheck Task { get; set; }

        public string rtp_did { get { return this.check_id; } }

        public int rtp_qty { get { return (int)this.check_checked_qty.GetValueOrDefault(); } }

        public string rtp_inv_name { get { return $"{this.inv_code}{System.Environment.NewLine}{this.inv_name}/{this.inv_spec}"; } }

        public int rtp_type { get{ return this.ext_id; } }

        public bool is_rtp_new { get { return string.IsNullOrEmpty(this.check_id); } }

        /// <summary>
        /// 返回明细表注记
        /// </summary>
        public string rtp_mid { get { return this.mid; } }
    }
}
