using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.TPL")]
    public class TPLOrder : OrderBase
    {
        private int dirField;

        private bool dirFieldSpecified;

        private string errorField;
        private bool is_rootField;

        private bool is_rootFieldSpecified;

        private bool is_rszField;

        private bool is_rszFieldSpecified;

        private int rsz_status_idField;

        private bool rsz_status_idFieldSpecified;

        private int tpl_flagField;

        private bool tpl_flagFieldSpecified;

        private string tpl_flag_nameField;

        private string tpl_statusField;

        private int tpl_status_idField;

        private bool tpl_status_idFieldSpecified;

        private string trace_codeField;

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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirSpecified
        {
            get
            {
                return this.dirFieldSpecified;
            }
            set
            {
                this.dirFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }

        /// <remarks/>
        public bool is_root
        {
            get
            {
                return this.is_rootField;
            }
            set
            {
                this.is_rootField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_rootSpecified
        {
            get
            {
                return this.is_rootFieldSpecified;
            }
            set
            {
                this.is_rootFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_rsz
        {
            get
            {
                return this.is_rszField;
            }
            set
            {
                this.is_rszField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_rszSpecified
        {
            get
            {
                return this.is_rszFieldSpecified;
            }
            set
            {
                this.is_rszFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int rsz_status_id
        {
            get
            {
                return this.rsz_status_idField;
            }
            set
            {
                this.rsz_status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rsz_status_idSpecified
        {
            get
            {
                return this.rsz_status_idFieldSpecified;
            }
            set
            {
                this.rsz_status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int tpl_flag
        {
            get
            {
                return this.tpl_flagField;
            }
            set
            {
                this.tpl_flagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpl_flagSpecified
        {
            get
            {
                return this.tpl_flagFieldSpecified;
            }
            set
            {
                this.tpl_flagFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string tpl_flag_name
        {
            get
            {
                return this.tpl_flag_nameField;
            }
            set
            {
                this.tpl_flag_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string tpl_status
        {
            get
            {
                return this.tpl_statusField;
            }
            set
            {
                this.tpl_statusField = value;
            }
        }

        /// <remarks/>
        public int tpl_status_id
        {
            get
            {
                return this.tpl_status_idField;
            }
            set
            {
                this.tpl_status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpl_status_idSpecified
        {
            get
            {
                return this.tpl_status_idFieldSpecified;
            }
            set
            {
                this.tpl_status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string trace_code
        {
            get
            {
                return this.trace_codeField;
            }
            set
            {
                this.trace_codeField = value;
            }
        }
    }
}
