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
    [System.Xml.Serialization.XmlInclude(typeof(RecCheckSave))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public class SaveModelOfRecCheckn0F6CED0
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

        private RecCheck objField;

        /// <summary>
        /// 保存行为
        /// </summary>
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

        /// <summary>
        /// 指定的保存行为
        /// </summary>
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

        /// <summary>
        /// 确认保存类型
        /// </summary>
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

        /// <summary>
        /// 指定的确认保存类型
        /// </summary>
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

        /// <summary>
        /// 错误信息
        /// </summary>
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

        /// <summary>
        /// 错误码
        /// </summary>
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

        /// <summary>
        /// 指定的错误码
        /// </summary>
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

        /// <summary>
        /// 是否重做
        /// </summary>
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

        /// <summary>
        /// 指定的重做
        /// </summary>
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

        /// <summary>
        /// 提示消息
        /// </summary>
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

        /// <summary>
        /// 保存对象,要保存的对象类型
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RecCheck Obj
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
