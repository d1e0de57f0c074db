using System;
using System.Xml.Serialization;
using Calmerio.Model;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckPicFileSave))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public class SaveModelOfCheckPicFilecyRKuwUq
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

        private CheckPicFile objField;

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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CheckPicFile Obj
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.CheckPic.Model")]
    public class CheckPicFileSave : SaveModelOfCheckPicFilecyRKuwUq, Calmerio.Model.ISaveModel<Smart.Data.WMS.CheckPicFile>, Calmerio.Model.ISaveModel, Calmerio.Model.IDataSpecified
    {

        public CheckPicFileSave()
        {
            IDataSpecifiedHelper.InitSpecified(this);
        }
    }
}
