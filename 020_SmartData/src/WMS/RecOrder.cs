using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecOrder : OrderBase, ICloneable
    {
        private System.Nullable<System.DateTime> arrived_atField;

        private bool arrived_atFieldSpecified;

        private System.Nullable<decimal> arrived_tempField;

        private bool arrived_tempFieldSpecified;
        private string carrierField;

        private string check_statusField;
        private int check_status_idField;

        private bool check_status_idFieldSpecified;

        private decimal checked_amtField;

        private bool checked_amtFieldSpecified;

        private string checked_noteField;
        private string driverField;
        private int ext_idField;

        private bool ext_idFieldSpecified;

        private string load_device_statusField;

        private string load_device_typeField;

        private System.Nullable<System.DateTime> loaded_atField;

        private bool loaded_atFieldSpecified;

        private string loaded_fromField;

        private System.Nullable<decimal> loaded_tempField;

        private bool loaded_tempFieldSpecified;

        private string pack_statusField;

        private string partner_bill_codeField;

        private int print_timesField;

        private bool print_timesFieldSpecified;
        private int pw_item_countField;

        private bool pw_item_countFieldSpecified;

        private string pw_statusField;
        private int pw_status_idField;

        private bool pw_status_idFieldSpecified;

        private decimal rec_amtField;

        private bool rec_amtFieldSpecified;

        private int rec_item_countField;

        private bool rec_item_countFieldSpecified;

        private string rec_statusField;

        private int rec_status_idField;

        private bool rec_status_idFieldSpecified;

        private string rec_userField;

        private int reject_item_countField;

        private bool reject_item_countFieldSpecified;

        private string sampl_urlField;

        private string sampl_url1Field;

        private string tc_dataField;

        private string tc_fileField;
        private string tc_wayField;

        private string truck_noField;

        /// <summary>
        /// 收货单行
        /// </summary>
        IEnumerable<RecRecItem> _RecItems;

        public RecOrder()
        {
        }

        #region Properties

        /// <summary>
        /// 是否CC
        /// </summary>
        public bool IsCC
        {
            get { return (this.ext_id & 128) == 128; }
        }
        /// <summary>
        /// 添加CC信息
        /// 添加入库信息之前的数据
        /// </summary>
        public bool IsCCInputed
        {
            get { return !string.IsNullOrEmpty(this.driver) && !string.IsNullOrEmpty(this.truck_no) && this.loaded_at.HasValue && this.arrived_at.HasValue; }
        }
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> arrived_at
        {
            get
            {
                return this.arrived_atField;
            }
            set
            {
                this.arrived_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_atSpecified
        {
            get
            {
                return this.arrived_atFieldSpecified;
            }
            set
            {
                this.arrived_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> arrived_temp
        {
            get
            {
                return this.arrived_tempField;
            }
            set
            {
                this.arrived_tempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_tempSpecified
        {
            get
            {
                return this.arrived_tempFieldSpecified;
            }
            set
            {
                this.arrived_tempFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string carrier
        {
            get
            {
                return this.carrierField;
            }
            set
            {
                this.carrierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string check_status
        {
            get
            {
                return this.check_statusField;
            }
            set
            {
                this.check_statusField = value;
            }
        }

        /// <remarks/>
        public int check_status_id
        {
            get
            {
                return this.check_status_idField;
            }
            set
            {
                this.check_status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_status_idSpecified
        {
            get
            {
                return this.check_status_idFieldSpecified;
            }
            set
            {
                this.check_status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal checked_amt
        {
            get
            {
                return this.checked_amtField;
            }
            set
            {
                this.checked_amtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_amtSpecified
        {
            get
            {
                return this.checked_amtFieldSpecified;
            }
            set
            {
                this.checked_amtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string checked_note
        {
            get
            {
                return this.checked_noteField;
            }
            set
            {
                this.checked_noteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string driver
        {
            get
            {
                return this.driverField;
            }
            set
            {
                this.driverField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ext_idSpecified
        {
            get
            {
                return this.ext_idFieldSpecified;
            }
            set
            {
                this.ext_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string load_device_status
        {
            get
            {
                return this.load_device_statusField;
            }
            set
            {
                this.load_device_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string load_device_type
        {
            get
            {
                return this.load_device_typeField;
            }
            set
            {
                this.load_device_typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> loaded_at
        {
            get
            {
                return this.loaded_atField;
            }
            set
            {
                this.loaded_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_atSpecified
        {
            get
            {
                return this.loaded_atFieldSpecified;
            }
            set
            {
                this.loaded_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string loaded_from
        {
            get
            {
                return this.loaded_fromField;
            }
            set
            {
                this.loaded_fromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> loaded_temp
        {
            get
            {
                return this.loaded_tempField;
            }
            set
            {
                this.loaded_tempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_tempSpecified
        {
            get
            {
                return this.loaded_tempFieldSpecified;
            }
            set
            {
                this.loaded_tempFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string pack_status
        {
            get
            {
                return this.pack_statusField;
            }
            set
            {
                this.pack_statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string partner_bill_code
        {
            get
            {
                return this.partner_bill_codeField;
            }
            set
            {
                this.partner_bill_codeField = value;
            }
        }

        /// <remarks/>
        public int print_times
        {
            get
            {
                return this.print_timesField;
            }
            set
            {
                this.print_timesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_timesSpecified
        {
            get
            {
                return this.print_timesFieldSpecified;
            }
            set
            {
                this.print_timesFieldSpecified = value;
            }
        }
 
        /// <remarks/>
        public int pw_item_count
        {
            get
            {
                return this.pw_item_countField;
            }
            set
            {
                this.pw_item_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_item_countSpecified
        {
            get
            {
                return this.pw_item_countFieldSpecified;
            }
            set
            {
                this.pw_item_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string pw_status
        {
            get
            {
                return this.pw_statusField;
            }
            set
            {
                this.pw_statusField = value;
            }
        }

        /// <remarks/>
        public int pw_status_id
        {
            get
            {
                return this.pw_status_idField;
            }
            set
            {
                this.pw_status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_status_idSpecified
        {
            get
            {
                return this.pw_status_idFieldSpecified;
            }
            set
            {
                this.pw_status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal rec_amt
        {
            get
            {
                return this.rec_amtField;
            }
            set
            {
                this.rec_amtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_amtSpecified
        {
            get
            {
                return this.rec_amtFieldSpecified;
            }
            set
            {
                this.rec_amtFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int rec_item_count
        {
            get
            {
                return this.rec_item_countField;
            }
            set
            {
                this.rec_item_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_item_countSpecified
        {
            get
            {
                return this.rec_item_countFieldSpecified;
            }
            set
            {
                this.rec_item_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rec_status
        {
            get
            {
                return this.rec_statusField;
            }
            set
            {
                this.rec_statusField = value;
            }
        }

        /// <remarks/>
        public int rec_status_id
        {
            get
            {
                return this.rec_status_idField;
            }
            set
            {
                this.rec_status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_status_idSpecified
        {
            get
            {
                return this.rec_status_idFieldSpecified;
            }
            set
            {
                this.rec_status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rec_user
        {
            get
            {
                return this.rec_userField;
            }
            set
            {
                this.rec_userField = value;
            }
        }

        /// <remarks/>
        public int reject_item_count
        {
            get
            {
                return this.reject_item_countField;
            }
            set
            {
                this.reject_item_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reject_item_countSpecified
        {
            get
            {
                return this.reject_item_countFieldSpecified;
            }
            set
            {
                this.reject_item_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string sampl_url
        {
            get
            {
                return this.sampl_urlField;
            }
            set
            {
                this.sampl_urlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string sampl_url1
        {
            get
            {
                return this.sampl_url1Field;
            }
            set
            {
                this.sampl_url1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string tc_data
        {
            get
            {
                return this.tc_dataField;
            }
            set
            {
                this.tc_dataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string tc_file
        {
            get
            {
                return this.tc_fileField;
            }
            set
            {
                this.tc_fileField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string tc_way
        {
            get
            {
                return this.tc_wayField;
            }
            set
            {
                this.tc_wayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string truck_no
        {
            get
            {
                return this.truck_noField;
            }
            set
            {
                this.truck_noField = value;
            }
        }

        public Object Clone()
        {
            var obj = this.MemberwiseClone();

            return obj;
        }

        public void SetRecItems(IEnumerable<RecRecItem> items)
        {
            this._RecItems = items;
        }
        public IEnumerable<RecRecItem> RecItems
        {
            get { return this._RecItems; }
        }
    }

}
