using System;
using System.Xml.Serialization;
using Calmerio.Model;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.CheckPic.Model")]
    public class CheckPicBatQuery : InvQuery1, Calmerio.Model.IQueryDate, Calmerio.Model.IDataSpecified
    {

        private System.Nullable<bool> is_check_picField;

        private bool is_check_picFieldSpecified;

        private bool is_exprField;

        private bool is_exprFieldSpecified;

        private System.DateTime max_dtField;

        private bool max_dtFieldSpecified;

        private System.DateTime min_dtField;

        private bool min_dtFieldSpecified;

        public CheckPicBatQuery()
        {
            IDataSpecifiedHelper.InitSpecified(this);
            IQueryDateHelper.Init(this);
            oid = -100;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> is_check_pic
        {
            get
            {
                return this.is_check_picField;
            }
            set
            {
                this.is_check_picField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_check_picSpecified
        {
            get
            {
                return this.is_check_picFieldSpecified;
            }
            set
            {
                this.is_check_picFieldSpecified = value;
            }
        }

        public bool is_expr
        {
            get
            {
                return this.is_exprField;
            }
            set
            {
                this.is_exprField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_exprSpecified
        {
            get
            {
                return this.is_exprFieldSpecified;
            }
            set
            {
                this.is_exprFieldSpecified = value;
            }
        }

        public System.DateTime max_dt
        {
            get
            {
                return this.max_dtField;
            }
            set
            {
                this.max_dtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_dtSpecified
        {
            get
            {
                return this.max_dtFieldSpecified;
            }
            set
            {
                this.max_dtFieldSpecified = value;
            }
        }

        public System.DateTime min_dt
        {
            get
            {
                return this.min_dtField;
            }
            set
            {
                this.min_dtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_dtSpecified
        {
            get
            {
                return this.min_dtFieldSpecified;
            }
            set
            {
                this.min_dtFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckPicBatQuery))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InvQuery", Namespace = "http://schemas.datacontract.org/2004/07/WMS.Inv.Query")]
    public class InvQuery1
    {

        private string inv_keyField;

        private System.Nullable<bool> is_cmField;

        private bool is_cmFieldSpecified;

        private int oidField;

        private bool oidFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string inv_key
        {
            get
            {
                return this.inv_keyField;
            }
            set
            {
                this.inv_keyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> is_cm
        {
            get
            {
                return this.is_cmField;
            }
            set
            {
                this.is_cmField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cmSpecified
        {
            get
            {
                return this.is_cmFieldSpecified;
            }
            set
            {
                this.is_cmFieldSpecified = value;
            }
        }

        public int oid
        {
            get
            {
                return this.oidField;
            }
            set
            {
                this.oidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified
        {
            get
            {
                return this.oidFieldSpecified;
            }
            set
            {
                this.oidFieldSpecified = value;
            }
        }
    }

}
