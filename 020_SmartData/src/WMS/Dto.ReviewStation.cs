#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// The review station (复核台): a wave (pick task) waiting at a review station (mat_id), with
    /// its bills and lines and the aisles (Routes) still picking it; the packer of a review post;
    /// the task status and move type values the station tells apart.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class ReviewSum : Calmerio.Model.IDataSpecified {
        
        private string RoutesField;
        
        private int bill_countField;
        
        private bool bill_countFieldSpecified;
        
        private int detail_countField;
        
        private bool detail_countFieldSpecified;
        
        private bool is_high_gradeField;
        
        private bool is_high_gradeFieldSpecified;
        
        private int mat_idField;
        
        private bool mat_idFieldSpecified;
        
        private string pick_task_idField;
        
        private string review_seat_codeField;
        
        private string task_descField;
        
        public ReviewSum() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Routes {
            get {
                return this.RoutesField;
            }
            set {
                this.RoutesField = value;
            }
        }
        
        /// <remarks/>
        public int bill_count {
            get {
                return this.bill_countField;
            }
            set {
                this.bill_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bill_countSpecified {
            get {
                return this.bill_countFieldSpecified;
            }
            set {
                this.bill_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int detail_count {
            get {
                return this.detail_countField;
            }
            set {
                this.detail_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detail_countSpecified {
            get {
                return this.detail_countFieldSpecified;
            }
            set {
                this.detail_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_high_grade {
            get {
                return this.is_high_gradeField;
            }
            set {
                this.is_high_gradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_high_gradeSpecified {
            get {
                return this.is_high_gradeFieldSpecified;
            }
            set {
                this.is_high_gradeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int mat_id {
            get {
                return this.mat_idField;
            }
            set {
                this.mat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mat_idSpecified {
            get {
                return this.mat_idFieldSpecified;
            }
            set {
                this.mat_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pick_task_id {
            get {
                return this.pick_task_idField;
            }
            set {
                this.pick_task_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat_code {
            get {
                return this.review_seat_codeField;
            }
            set {
                this.review_seat_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string task_desc {
            get {
                return this.task_descField;
            }
            set {
                this.task_descField = value;
            }
        }
    }
    
    /// <summary>
    /// The packer (打包员) who packed the reviewed order.
    /// </summary>
    public partial class PostReviewParam {
        
        private System.Nullable<int> packed_byField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> packed_by {
            get {
                return this.packed_byField;
            }
            set {
                this.packed_byField = value;
            }
        }
    }
    
    /// <summary>
    /// The status values (status_id) of the server's tasks that the client tells apart.
    /// </summary>
    public static class WMSEnum {
        
        public enum TaskStatus {
            /// <summary>
            /// 已复核
            /// </summary>
            Reviewed = 4,
        }
    }
    
}
