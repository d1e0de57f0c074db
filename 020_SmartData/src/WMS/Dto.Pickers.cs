#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// An aisle of a route-shift request (排班), chosen or not (SetSpecClass flags is_selected).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Picker.Model")]
    public partial class RouteShiftCreateParamRoute : Calmerio.Model.IDataSpecified {
        
        private bool is_selectedField;
        
        private bool is_selectedFieldSpecified;
        
        public RouteShiftCreateParamRoute() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public bool is_selected {
            get {
                return this.is_selectedField;
            }
            set {
                this.is_selectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_selectedSpecified {
            get {
                return this.is_selectedFieldSpecified;
            }
            set {
                this.is_selectedFieldSpecified = value;
            }
        }
    }
}
