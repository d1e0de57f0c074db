using System;
using System.Xml.Serialization;
using System.Linq;

namespace Smart.Data.WMS
{
    /// <summary>
    /// 拣货分派的单据. 比如分派拣货的时候, 单据地址, 客户等.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public class PickOrder : OrderBase
    {

        private string[] code_listField;

        private string line_sortField;

        private string partner_u_codeField;

        private System.Nullable<System.DateTime> printed_atField;

        private bool printed_atFieldSpecified;

        private string printed_by_nameField;

        private int printed_countField;

        private bool printed_countFieldSpecified;

        private string rtask_idField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] code_list
        {
            get
            {
                return this.code_listField;
            }
            set
            {
                this.code_listField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string line_sort
        {
            get
            {
                return this.line_sortField;
            }
            set
            {
                this.line_sortField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string partner_u_code
        {
            get
            {
                return this.partner_u_codeField;
            }
            set
            {
                this.partner_u_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> printed_at
        {
            get
            {
                return this.printed_atField;
            }
            set
            {
                this.printed_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printed_atSpecified
        {
            get
            {
                return this.printed_atFieldSpecified;
            }
            set
            {
                this.printed_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string printed_by_name
        {
            get
            {
                return this.printed_by_nameField;
            }
            set
            {
                this.printed_by_nameField = value;
            }
        }

        /// <remarks/>
        public int printed_count
        {
            get
            {
                return this.printed_countField;
            }
            set
            {
                this.printed_countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printed_countSpecified
        {
            get
            {
                return this.printed_countFieldSpecified;
            }
            set
            {
                this.printed_countFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rtask_id
        {
            get
            {
                return this.rtask_idField;
            }
            set
            {
                this.rtask_idField = value;
            }
        }

        public string codes
        {
            get
            {
                return this.code_list == null ? string.Empty : string.Join(",", this.code_list);
            }
        }

        public int order_counts
        {
            get
            {
                return this.code_list == null ? 0 : this.code_list.Count();
            }
        }
    }

}
