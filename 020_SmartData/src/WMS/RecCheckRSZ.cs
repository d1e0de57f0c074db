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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecCheckRSZ
    {

        private int idField;

        private bool idFieldSpecified;

        private bool is_asrsField;

        private bool is_asrsFieldSpecified;

        private bool is_stopField;

        private bool is_stopFieldSpecified;

        private string rsz_nameField;

        private int sortField;

        private bool sortFieldSpecified;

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
        public bool is_asrs
        {
            get
            {
                return this.is_asrsField;
            }
            set
            {
                this.is_asrsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_asrsSpecified
        {
            get
            {
                return this.is_asrsFieldSpecified;
            }
            set
            {
                this.is_asrsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool is_stop
        {
            get
            {
                return this.is_stopField;
            }
            set
            {
                this.is_stopField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_stopSpecified
        {
            get
            {
                return this.is_stopFieldSpecified;
            }
            set
            {
                this.is_stopFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rsz_name
        {
            get
            {
                return this.rsz_nameField;
            }
            set
            {
                this.rsz_nameField = value;
            }
        }

        /// <remarks/>
        public int sort
        {
            get
            {
                return this.sortField;
            }
            set
            {
                this.sortField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortSpecified
        {
            get
            {
                return this.sortFieldSpecified;
            }
            set
            {
                this.sortFieldSpecified = value;
            }
        }
    }

}
