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
    public class CheckPicFile : Calmerio.Model.IDataSpecified
    {

        private string bat_codeField;

        private byte[] binField;

        private System.DateTime created_atField;

        private bool created_atFieldSpecified;

        private string created_by_nameField;

        private string file_extField;

        private string file_nameField;

        private int idField;

        private bool idFieldSpecified;

        private int inv_idField;

        private bool inv_idFieldSpecified;

        private int midField;

        private bool midFieldSpecified;

        private int oidField;

        private bool oidFieldSpecified;

        private string onameField;

        public CheckPicFile()
        {
            IDataSpecifiedHelper.InitSpecified(this);
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string bat_code
        {
            get
            {
                return this.bat_codeField;
            }
            set
            {
                this.bat_codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", IsNullable = true)]
        public byte[] bin
        {
            get
            {
                return this.binField;
            }
            set
            {
                this.binField = value;
            }
        }

        public System.DateTime created_at
        {
            get
            {
                return this.created_atField;
            }
            set
            {
                this.created_atField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified
        {
            get
            {
                return this.created_atFieldSpecified;
            }
            set
            {
                this.created_atFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string created_by_name
        {
            get
            {
                return this.created_by_nameField;
            }
            set
            {
                this.created_by_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string file_ext
        {
            get
            {
                return this.file_extField;
            }
            set
            {
                this.file_extField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string file_name
        {
            get
            {
                return this.file_nameField;
            }
            set
            {
                this.file_nameField = value;
            }
        }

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

        public int inv_id
        {
            get
            {
                return this.inv_idField;
            }
            set
            {
                this.inv_idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_idSpecified
        {
            get
            {
                return this.inv_idFieldSpecified;
            }
            set
            {
                this.inv_idFieldSpecified = value;
            }
        }

        public int mid
        {
            get
            {
                return this.midField;
            }
            set
            {
                this.midField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool midSpecified
        {
            get
            {
                return this.midFieldSpecified;
            }
            set
            {
                this.midFieldSpecified = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string oname
        {
            get
            {
                return this.onameField;
            }
            set
            {
                this.onameField = value;
            }
        }
    }
}
