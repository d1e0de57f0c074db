using System.Linq;

namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Review.ReviewMats")]
    public class ReviewMatLoad : System.ComponentModel.INotifyPropertyChanged, Calmerio.Model.IDataSpecified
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
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("review_seat_count_left"));
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("used"));
                }
            }
        }

        //电子拣货开放货格数
        public int review_seat_count_left
        {
            get { return this.review_seat_count_free - this.used; }
        }
        public int item_count => ReviewSeatLoads?.Sum(x => x.item_count) ?? 0;
        public int item_count_picked => ReviewSeatLoads?.Sum(x => x.item_count_picked) ?? 0;
        public int item_count_checked => ReviewSeatLoads?.Sum(x => x.item_count_checked) ?? 0;
        public int box_count => ReviewSeatLoads?.Sum(x => x.box_count) ?? 0;
        public int box_count_picked => ReviewSeatLoads?.Sum(x => x.box_count_picked) ?? 0;
        public int box_count_checked => ReviewSeatLoads?.Sum(x => x.box_count_checked) ?? 0;
        public decimal fcl_count => ReviewSeatLoads?.Sum(x => x.fcl_count) ?? 0;
        public decimal fcl_count_checked => ReviewSeatLoads?.Sum(x => x.fcl_count_checked) ?? 0;

        public int box_count_cached => box_count_picked - box_count_checked;
        public int box_count_picking => box_count - box_count_picked;
        public int box_count_working => box_count - box_count_checked;
        //箱数-已装箱总箱数=还需装箱总箱数
        public decimal fcl_count_working => fcl_count - fcl_count_checked;

        public int item_count_working => item_count - item_count_checked;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private ReviewSeatLoad[] reviewSeatLoadsField;

        private int box_cache_maxField;

        private bool box_cache_maxFieldSpecified;

        private string codeField;

        private int idField;

        private bool idFieldSpecified;

        private bool is_b2bField;

        private bool is_b2bFieldSpecified;

        private bool is_b2cField;

        private bool is_b2cFieldSpecified;

        private bool is_hotField;

        private bool is_hotFieldSpecified;

        private bool is_readyField;

        private bool is_readyFieldSpecified;

        private bool is_tag_installedField;

        private bool is_tag_installedFieldSpecified;

        private int max_split_countField;

        private bool max_split_countFieldSpecified;

        private int review_seat_countField;

        private bool review_seat_countFieldSpecified;

        private int review_seat_count_freeField;

        private bool review_seat_count_freeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public ReviewSeatLoad[] ReviewSeatLoads
        {
            get
            {
                return this.reviewSeatLoadsField;
            }
            set
            {
                this.reviewSeatLoadsField = value;
            }
        }
        /// <remarks/>
        public int box_cache_max
        {
            get
            {
                return this.box_cache_maxField;
            }
            set
            {
                this.box_cache_maxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_cache_maxSpecified
        {
            get
            {
                return this.box_cache_maxFieldSpecified;
            }
            set
            {
                this.box_cache_maxFieldSpecified = value;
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
        public bool is_b2b
        {
            get
            {
                return this.is_b2bField;
            }
            set
            {
                this.is_b2bField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_b2bSpecified
        {
            get
            {
                return this.is_b2bFieldSpecified;
            }
            set
            {
                this.is_b2bFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_b2c
        {
            get
            {
                return this.is_b2cField;
            }
            set
            {
                this.is_b2cField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_b2cSpecified
        {
            get
            {
                return this.is_b2cFieldSpecified;
            }
            set
            {
                this.is_b2cFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_hot
        {
            get
            {
                return this.is_hotField;
            }
            set
            {
                this.is_hotField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_hotSpecified
        {
            get
            {
                return this.is_hotFieldSpecified;
            }
            set
            {
                this.is_hotFieldSpecified = value;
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
        public bool is_tag_installed
        {
            get
            {
                return this.is_tag_installedField;
            }
            set
            {
                this.is_tag_installedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_tag_installedSpecified
        {
            get
            {
                return this.is_tag_installedFieldSpecified;
            }
            set
            {
                this.is_tag_installedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int max_split_count
        {
            get
            {
                return this.max_split_countField;
            }
            set
            {
                this.max_split_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_split_countSpecified
        {
            get
            {
                return this.max_split_countFieldSpecified;
            }
            set
            {
                this.max_split_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int review_seat_count
        {
            get
            {
                return this.review_seat_countField;
            }
            set
            {
                this.review_seat_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_seat_countSpecified
        {
            get
            {
                return this.review_seat_countFieldSpecified;
            }
            set
            {
                this.review_seat_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int review_seat_count_free
        {
            get
            {
                return this.review_seat_count_freeField;
            }
            set
            {
                this.review_seat_count_freeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_seat_count_freeSpecified
        {
            get
            {
                return this.review_seat_count_freeFieldSpecified;
            }
            set
            {
                this.review_seat_count_freeFieldSpecified = value;
            }
        }
        public ReviewMatLoad()
        {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
    }
}
