using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class LTPReviewLoad : Calmerio.IRaisePropertyChanged, System.ComponentModel.INotifyPropertyChanged
    {
        private bool isWaitingField;
        private bool isWaitingFieldSpecified;
        private string addressField;
        private decimal amtField;
        private bool amtFieldSpecified;
        private string carrierField;
        private DateTime? checked_atField;
        private bool checked_atFieldSpecified;
        private string code1Field;
        private string[] code_listField;
        private string coll_seatsField;
        private DateTime created_atField;
        private bool created_atFieldSpecified;
        private string delivery_wayField;
        private int fcl_countField;
        private bool fcl_countFieldSpecified;
        private string idField;
        private string[] idsField;
        private int lcl1_countField;
        private bool lcl1_countFieldSpecified;
        private int lcl_countField;
        private bool lcl_countFieldSpecified;
        private string line_nameField;
        private string line_sortField;
        private string link_manField;
        private string link_telField;
        private string load_task_idsField;
        private int loading_fcl_countField;
        private bool loading_fcl_countFieldSpecified;
        private int loading_lcl1_countField;
        private bool loading_lcl1_countFieldSpecified;
        private int loading_lcl_countField;
        private bool loading_lcl_countFieldSpecified;
        private string noteField;
        private string partner_idField;
        private string partner_nameField;
        private string partner_u_codeField;
        private int? status_idField;
        private bool status_idFieldSpecified;

        public bool IsWaiting
        {
            get { return this.isWaitingField; }
            set { this.isWaitingField = value; }
        }

        [XmlIgnore]
        public bool IsWaitingSpecified
        {
            get { return this.isWaitingFieldSpecified; }
            set { this.isWaitingFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string address
        {
            get { return this.addressField; }
            set { this.addressField = value; }
        }

        public decimal amt
        {
            get { return this.amtField; }
            set { this.amtField = value; }
        }

        [XmlIgnore]
        public bool amtSpecified
        {
            get { return this.amtFieldSpecified; }
            set { this.amtFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string carrier
        {
            get { return this.carrierField; }
            set { this.carrierField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? checked_at
        {
            get { return this.checked_atField; }
            set { this.checked_atField = value; }
        }

        [XmlIgnore]
        public bool checked_atSpecified
        {
            get { return this.checked_atFieldSpecified; }
            set { this.checked_atFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string code1
        {
            get { return this.code1Field; }
            set { this.code1Field = value; }
        }

        [XmlArray(IsNullable = true)]
        [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] code_list
        {
            get { return this.code_listField; }
            set { this.code_listField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string coll_seats
        {
            get { return this.coll_seatsField; }
            set { this.coll_seatsField = value; }
        }

        public DateTime created_at
        {
            get { return this.created_atField; }
            set { this.created_atField = value; }
        }

        [XmlIgnore]
        public bool created_atSpecified
        {
            get { return this.created_atFieldSpecified; }
            set { this.created_atFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string delivery_way
        {
            get { return this.delivery_wayField; }
            set { this.delivery_wayField = value; }
        }

        public int fcl_count
        {
            get { return this.fcl_countField; }
            set { this.fcl_countField = value; }
        }

        [XmlIgnore]
        public bool fcl_countSpecified
        {
            get { return this.fcl_countFieldSpecified; }
            set { this.fcl_countFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlArray(IsNullable = true)]
        [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] ids
        {
            get { return this.idsField; }
            set { this.idsField = value; }
        }

        public int lcl1_count
        {
            get { return this.lcl1_countField; }
            set { this.lcl1_countField = value; }
        }

        [XmlIgnore]
        public bool lcl1_countSpecified
        {
            get { return this.lcl1_countFieldSpecified; }
            set { this.lcl1_countFieldSpecified = value; }
        }

        public int lcl_count
        {
            get { return this.lcl_countField; }
            set { this.lcl_countField = value; }
        }

        [XmlIgnore]
        public bool lcl_countSpecified
        {
            get { return this.lcl_countFieldSpecified; }
            set { this.lcl_countFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string line_name
        {
            get { return this.line_nameField; }
            set { this.line_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string line_sort
        {
            get { return this.line_sortField; }
            set { this.line_sortField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string link_man
        {
            get { return this.link_manField; }
            set { this.link_manField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string link_tel
        {
            get { return this.link_telField; }
            set { this.link_telField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string load_task_ids
        {
            get { return this.load_task_idsField; }
            set { this.load_task_idsField = value; }
        }

        public int loading_fcl_count
        {
            get { return this.loading_fcl_countField; }
            set { this.loading_fcl_countField = value; }
        }

        [XmlIgnore]
        public bool loading_fcl_countSpecified
        {
            get { return this.loading_fcl_countFieldSpecified; }
            set { this.loading_fcl_countFieldSpecified = value; }
        }

        public int loading_lcl1_count
        {
            get { return this.loading_lcl1_countField; }
            set { this.loading_lcl1_countField = value; }
        }

        [XmlIgnore]
        public bool loading_lcl1_countSpecified
        {
            get { return this.loading_lcl1_countFieldSpecified; }
            set { this.loading_lcl1_countFieldSpecified = value; }
        }

        public int loading_lcl_count
        {
            get { return this.loading_lcl_countField; }
            set { this.loading_lcl_countField = value; }
        }

        [XmlIgnore]
        public bool loading_lcl_countSpecified
        {
            get { return this.loading_lcl_countFieldSpecified; }
            set { this.loading_lcl_countFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string note
        {
            get { return this.noteField; }
            set { this.noteField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string partner_id
        {
            get { return this.partner_idField; }
            set { this.partner_idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string partner_name
        {
            get { return this.partner_nameField; }
            set { this.partner_nameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string partner_u_code
        {
            get { return this.partner_u_codeField; }
            set { this.partner_u_codeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public int? status_id
        {
            get { return this.status_idField; }
            set { this.status_idField = value; }
        }

        [XmlIgnore]
        public bool status_idSpecified
        {
            get { return this.status_idFieldSpecified; }
            set { this.status_idFieldSpecified = value; }
        }

        public static IEnumerable<LTPReviewLoad> GetTestData()
        {
            yield return new LTPReviewLoad
            {
                partner_name = "示例大学",
                partner_u_code = "112",
                lcl1_count= 1,
                fcl_count = 10,
                line_name = "南山",
                id = "1",
                status_id = 0,
                load_task_ids= "ZC1702150004,ZC1702150001"
            };
            yield return new LTPReviewLoad
            {
                partner_name = "示例医院",
                partner_u_code = "111",
                lcl1_count= 1,
                fcl_count = 10,
                line_name = "福田",
                id = "1",
                status_id = 0,
                load_task_ids = "ZC1702150003,ZC1702150001"
            };
        }
        
        public string status
        {
            get
            {
                return ReviewStatus.Data.Where(x => x.id == load_status_id).Select(x => x.name).FirstOrDefault();
            }
        }

        public string order_status
        {
            get
            {
                return ReviewStatus.Data.Where(x => x.id == status_id).Select(x => x.name).FirstOrDefault();
            }
        }

           
        public int load_status_id
        {
            get
            {
                if (loading_fcl_count == 0 && loading_lcl_count == 0 && loading_lcl1_count == 0) return 0;
                else if (wait_count == 0) return 2;
                else return 1;
            }
        }
        public bool is_selected { get; set; }

        public int wait_count
        {
            get
            {
                return all_count - (loading_fcl_count + loading_lcl_count + loading_lcl1_count);
            }
        }
        public int all_count
        {
            get
            {
                return this.fcl_count + lcl1_count + lcl_count;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged() 
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("all_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("lcl_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("fcl_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("lcl1_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("id"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ids"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("line_name"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("load_task_ids"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("loading_fcl_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("loading_lcl_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("loading_lcl1_count"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("load_status_id"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("partner_name"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("partner_u_code"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("status_id"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("status"));
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("wait_count"));
            }
        }

        private string _codes = string.Empty;
        public string codes
        {
            get
            {
                if (code_list == null) return string.Empty;
                else
                {
                    if (string.IsNullOrEmpty(this._codes)) this._codes = string.Join(Environment.NewLine, code_list.Distinct().OrderBy(x => x).ToArray());
                    return this._codes;
                }
            }
        }

        public bool line_sort_updated
        {
            get;
            set;
        }
        
        public string line_sort1
        {
            get
            {
                return this.line_sort;
            }
            set
            {
                if (this.line_sort != value)
                {
                    var sort_num = 0;
                    if (Int32.TryParse(value, out sort_num))
                    {
                        this.line_sort = string.Format("{0:00000}", sort_num);
                    }
                    else
                        this.line_sort = value;
                    this.line_sort_updated = true;
                }
            }
        }
    }
}
