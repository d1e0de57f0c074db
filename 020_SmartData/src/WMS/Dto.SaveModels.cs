#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// The save models of the service (SaveModel<T> on the server): the object to save, what to do
    /// with it, and the server's answer (an error, or a question that IsRetry sends again).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfWmsInvVRh_Sj6g2 {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private WmsInv ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WmsInv Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfPickablefp1up4hj {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private Pickable ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Pickable Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfSeatBlocked2IaHKOzm {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private SeatBlocked ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeatBlocked Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfReviewItemissYmIKD {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private ReviewItem ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReviewItem Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfLoadTaskReviewPackItemDlhQk3SE {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private LoadTaskReviewPackItem ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoadTaskReviewPackItem Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfLoadTaskDlhQk3SE {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private LoadTask ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoadTask Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderSave))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfRecOrdern0F6CED0 {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private RecOrder ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RecOrder Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickHotPlanSave))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfPickHotPlan1Zye6CJD {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private PickHotPlan ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickHotPlan Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfPartnerEWdyzCXI {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private Partner ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Partner Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderGroupByLineHotPlanSave))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class SaveModelOfPickOrderGroupByLineHotPlanC7Yky_SZf {
        
        private SaveAction ActionField;
        
        private bool ActionFieldSpecified;
        
        private int ConfirmTypeField;
        
        private bool ConfirmTypeFieldSpecified;
        
        private string ErrorField;
        
        private int ErrorCodeField;
        
        private bool ErrorCodeFieldSpecified;
        
        private bool IsRetryField;
        
        private bool IsRetryFieldSpecified;
        
        private string MessageField;
        
        private PickOrderGroupByLineHotPlan ObjField;
        
        /// <remarks/>
        public SaveAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.ActionFieldSpecified;
            }
            set {
                this.ActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ConfirmType {
            get {
                return this.ConfirmTypeField;
            }
            set {
                this.ConfirmTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmTypeSpecified {
            get {
                return this.ConfirmTypeFieldSpecified;
            }
            set {
                this.ConfirmTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCodeSpecified {
            get {
                return this.ErrorCodeFieldSpecified;
            }
            set {
                this.ErrorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsRetry {
            get {
                return this.IsRetryField;
            }
            set {
                this.IsRetryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRetrySpecified {
            get {
                return this.IsRetryFieldSpecified;
            }
            set {
                this.IsRetryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickOrderGroupByLineHotPlan Obj {
            get {
                return this.ObjField;
            }
            set {
                this.ObjField = value;
            }
        }
    }
    
    /// <summary>
    /// Saves a hot-item plan (爆款计划).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class PickHotPlanSave : SaveModelOfPickHotPlan1Zye6CJD, Calmerio.Model.ISaveModel<PickHotPlan>, Calmerio.Model.IDataSpecified {
        
        public PickHotPlanSave() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
    }
    
    /// <summary>
    /// Saves the wave of a plan on one line, or removes it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class PickOrderGroupByLineHotPlanSave : SaveModelOfPickOrderGroupByLineHotPlanC7Yky_SZf, Calmerio.Model.ISaveModel<PickOrderGroupByLineHotPlan>, Calmerio.Model.IDataSpecified {
        
        public PickOrderGroupByLineHotPlanSave() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
    }
    
}
