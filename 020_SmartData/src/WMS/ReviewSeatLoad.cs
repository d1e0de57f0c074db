using System;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Review.ReviewMats")]
    public class ReviewSeatLoad
    {
        /// <summary>
        /// 已复核但未样交单
        /// </summary>
        public int box_count_cached
        {
            get { return box_count_picked - box_count_checked; }
        }
        /// <summary>
        /// 尚未分拣箱数
        /// </summary>
        public int box_count_picking
        {
            get { return box_count - box_count_picked; }
        }
        /// <summary>
        /// 尚未复核成箱
        /// </summary>
        public int box_count_working
        {
            get { return box_count - box_count_checked; }
        }
        /// <summary>
        /// 尚未复核单品数
        /// </summary>
        public int item_count_working
        {
            get { return item_count - item_count_checked; }
        }
        /// <summary>
        /// 尚未复确认的关板数
        /// </summary>
        public decimal fcl_count_working
        {
            get { return fcl_count - fcl_count_checked; }
        }

        private int box_countField;

        private bool box_countFieldSpecified;

        private int box_count_checkedField;

        private bool box_count_checkedFieldSpecified;

        private int box_count_pickedField;

        private bool box_count_pickedFieldSpecified;

        private decimal fcl_countField;

        private bool fcl_countFieldSpecified;

        private decimal fcl_count_checkedField;

        private bool fcl_count_checkedFieldSpecified;

        private string idField;

        private bool is_freeField;

        private bool is_freeFieldSpecified;

        private int item_countField;

        private bool item_countFieldSpecified;

        private int item_count_checkedField;

        private bool item_count_checkedFieldSpecified;

        private int item_count_pickedField;

        private bool item_count_pickedFieldSpecified;

        private int mat_idField;

        private bool mat_idFieldSpecified;

        /// <remarks/>
        public int box_count
        {
            get
            {
                return this.box_countField;
            }
            set
            {
                this.box_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_countSpecified
        {
            get
            {
                return this.box_countFieldSpecified;
            }
            set
            {
                this.box_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int box_count_checked
        {
            get
            {
                return this.box_count_checkedField;
            }
            set
            {
                this.box_count_checkedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_count_checkedSpecified
        {
            get
            {
                return this.box_count_checkedFieldSpecified;
            }
            set
            {
                this.box_count_checkedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int box_count_picked
        {
            get
            {
                return this.box_count_pickedField;
            }
            set
            {
                this.box_count_pickedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_count_pickedSpecified
        {
            get
            {
                return this.box_count_pickedFieldSpecified;
            }
            set
            {
                this.box_count_pickedFieldSpecified = value;
            }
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
        public decimal fcl_count_checked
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
        public bool is_free
        {
            get
            {
                return this.is_freeField;
            }
            set
            {
                this.is_freeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_freeSpecified
        {
            get
            {
                return this.is_freeFieldSpecified;
            }
            set
            {
                this.is_freeFieldSpecified = value;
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
        public int mat_id
        {
            get
            {
                return this.mat_idField;
            }
            set
            {
                this.mat_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mat_idSpecified
        {
            get
            {
                return this.mat_idFieldSpecified;
            }
            set
            {
                this.mat_idFieldSpecified = value;
            }
        }
    }
}
