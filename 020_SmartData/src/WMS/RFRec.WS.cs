namespace Smart.Data.WMS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36388")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public enum BillStatus {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Created,
        
        /// <remarks/>
        WMS1,
        
        /// <remarks/>
        WMS2,
        
        /// <remarks/>
        WMS3,
        
        /// <remarks/>
        WMS4,
        
        /// <remarks/>
        Checked,
        
        /// <remarks/>
        Submited,
        
        /// <remarks/>
        Rejected,
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        Computing,
        
        /// <remarks/>
        Paused,
        
        /// <remarks/>
        Validated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36388")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/PosMan.Service.MM.Interface.dto")]
    public enum CheckResult {
        
        /// <remarks/>
        Ok,
        
        /// <remarks/>
        Qty,
        
        /// <remarks/>
        Line,
        
        /// <remarks/>
        LineAndQty,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetErpInvBatQtyCompletedEventHandler(object sender, GetErpInvBatQtyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetErpPickGroupCompletedEventHandler(object sender, GetErpPickGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetFreeSeatCompletedEventHandler(object sender, GetFreeSeatCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetLoadConfigCompletedEventHandler(object sender, GetLoadConfigCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetPackersCompletedEventHandler(object sender, GetPackersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetPutAwayDiffDetailsCompletedEventHandler(object sender, GetPutAwayDiffDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetPutawayCompletedEventHandler(object sender, GetPutawayCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetRecDCompletedEventHandler(object sender, GetRecDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetRecMCompletedEventHandler(object sender, GetRecMCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetReviewByPickTaskIdCompletedEventHandler(object sender, GetReviewByPickTaskIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetReviewConfigCompletedEventHandler(object sender, GetReviewConfigCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetReviewableByInvCompletedEventHandler(object sender, GetReviewableByInvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetReviewedCompletedEventHandler(object sender, GetReviewedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetSeatQtyUpdateCompletedEventHandler(object sender, GetSeatQtyUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void GetTempSeatCompletedEventHandler(object sender, GetTempSeatCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void PostRecMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36388")]
    public delegate void UpdateRecDCompletedEventHandler(object sender, UpdateRecDCompletedEventArgs e);
}
