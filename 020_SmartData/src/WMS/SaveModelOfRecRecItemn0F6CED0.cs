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
    [System.Xml.Serialization.XmlInclude(typeof(RecRecItemSave))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public class SaveModelOfRecRecItemn0F6CED0
    {

        private SaveAction actionField;

        private bool actionFieldSpecified;

        private int confirmTypeField;

        private bool confirmTypeFieldSpecified;

        private string errorField;

        private int errorCodeField;

        private bool errorCodeFieldSpecified;

        private bool isRetryField;

        private bool isRetryFieldSpecified;

        private string messageField;

        private RecRecItem objField;

        /// <remarks/>
        public SaveAction Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified
        {
            get
            {
                return this.actionFieldSpecified;
            }
            set
            {
                this.actionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int ConfirmType
        {
            get
            {
                return this.confirmTypeField;
            }
            set
            {
                this.confirmTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified
        {
            get
            {
                return this.confirmTypeFieldSpecified;
            }
            set
            {
                this.confirmTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Error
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
        public int ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified
        {
            get
            {
                return this.errorCodeFieldSpecified;
            }
            set
            {
                this.errorCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsRetry
        {
            get
            {
                return this.isRetryField;
            }
            set
            {
                this.isRetryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified
        {
            get
            {
                return this.isRetryFieldSpecified;
            }
            set
            {
                this.isRetryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RecRecItem Obj
        {
            get
            {
                return this.objField;
            }
            set
            {
                this.objField = value;
            }
        }
    }

}
