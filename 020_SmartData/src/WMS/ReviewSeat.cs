namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class ReviewSeat : System.ComponentModel.INotifyPropertyChanged
    {

        private int _used = 0;
        public int used
        {
            get { return this._used; }
            set
            {
                this._used = value;
                if (this.PropertyChanged != null)
                {
                    // 调用 PropertyChanged 事件
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("left"));
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("used"));
                }
            }
        }
        public int left
        {
            get
            {

                return this.free_count-this.used;
            }
        }
        public int wait_item_count => this.item_count-this.item_count_checked;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public int PackSeatCount
        {
            get
            {
                return this.max_bill_count;
            }
        }

        private int all_countField;

        private bool all_countFieldSpecified;

        private string codeField;

        private int fcl_countField;

        private bool fcl_countFieldSpecified;

        private int fcl_count_checkedField;

        private bool fcl_count_checkedFieldSpecified;

        private int fcl_count_pickedField;

        private bool fcl_count_pickedFieldSpecified;

        private int free_countField;

        private bool free_countFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private bool is_readyField;

        private bool is_readyFieldSpecified;

        private bool is_review_tag_installedField;

        private bool is_review_tag_installedFieldSpecified;

        private int item_countField;

        private bool item_countFieldSpecified;

        private int item_count_checkedField;

        private bool item_count_checkedFieldSpecified;

        private int item_count_pickedField;

        private bool item_count_pickedFieldSpecified;

        private int max_bill_countField;

        private bool max_bill_countFieldSpecified;

        private int rsz_idField;

        private bool rsz_idFieldSpecified;

        /// <remarks/>
        public int all_count
        {
            get
            {
                return this.all_countField;
            }
            set
            {
                this.all_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool all_countSpecified
        {
            get
            {
                return this.all_countFieldSpecified;
            }
            set
            {
                this.all_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public int fcl_count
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_countSpecified
        {
            get
            {
                return this.fcl_countFieldSpecified;
            }
            set
            {
                this.fcl_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int fcl_count_checked
        {
            get
            {
                return this.fcl_count_checkedField;
            }
            set
            {
                this.fcl_count_checkedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_count_checkedSpecified
        {
            get
            {
                return this.fcl_count_checkedFieldSpecified;
            }
            set
            {
                this.fcl_count_checkedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int fcl_count_picked
        {
            get
            {
                return this.fcl_count_pickedField;
            }
            set
            {
                this.fcl_count_pickedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_count_pickedSpecified
        {
            get
            {
                return this.fcl_count_pickedFieldSpecified;
            }
            set
            {
                this.fcl_count_pickedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int free_count
        {
            get
            {
                return this.free_countField;
            }
            set
            {
                this.free_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool free_countSpecified
        {
            get
            {
                return this.free_countFieldSpecified;
            }
            set
            {
                this.free_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int id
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_ready
        {
            get
            {
                return this.is_readyField;
            }
            set
            {
                this.is_readyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_readySpecified
        {
            get
            {
                return this.is_readyFieldSpecified;
            }
            set
            {
                this.is_readyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_review_tag_installed
        {
            get
            {
                return this.is_review_tag_installedField;
            }
            set
            {
                this.is_review_tag_installedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_review_tag_installedSpecified
        {
            get
            {
                return this.is_review_tag_installedFieldSpecified;
            }
            set
            {
                this.is_review_tag_installedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int item_count
        {
            get
            {
                return this.item_countField;
            }
            set
            {
                this.item_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_countSpecified
        {
            get
            {
                return this.item_countFieldSpecified;
            }
            set
            {
                this.item_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int item_count_checked
        {
            get
            {
                return this.item_count_checkedField;
            }
            set
            {
                this.item_count_checkedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_count_checkedSpecified
        {
            get
            {
                return this.item_count_checkedFieldSpecified;
            }
            set
            {
                this.item_count_checkedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int item_count_picked
        {
            get
            {
                return this.item_count_pickedField;
            }
            set
            {
                this.item_count_pickedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_count_pickedSpecified
        {
            get
            {
                return this.item_count_pickedFieldSpecified;
            }
            set
            {
                this.item_count_pickedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int max_bill_count
        {
            get
            {
                return this.max_bill_countField;
            }
            set
            {
                this.max_bill_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_bill_countSpecified
        {
            get
            {
                return this.max_bill_countFieldSpecified;
            }
            set
            {
                this.max_bill_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int rsz_id
        {
            get
            {
                return this.rsz_idField;
            }
            set
            {
                this.rsz_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rsz_idSpecified
        {
            get
            {
                return this.rsz_idFieldSpecified;
            }
            set
            {
                this.rsz_idFieldSpecified = value;
            }
        }
    }
}
