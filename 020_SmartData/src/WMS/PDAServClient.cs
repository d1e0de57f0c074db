using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Data.WMS
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class PickItemCheckedQty {

        private string approval_noField;

        private string bat_codeField;

        private System.Nullable<int> check_result_idField;

        private bool check_result_idFieldSpecified;

        private System.Nullable<decimal> checked_qtyField;

        private bool checked_qtyFieldSpecified;

        private string idField;

        private string inv_codeField;

        private string inv_manuField;

        private string inv_nameField;

        private string inv_specField;

        private string inv_unit_nameField;

        private string noteField;

        private int oidField;

        private bool oidFieldSpecified;

        private string onameField;

        private int picked_byField;

        private bool picked_byFieldSpecified;

        private decimal qtyField;

        private bool qtyFieldSpecified;

        private string seat_idField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string approval_no {
            get {
                return this.approval_noField;
            }
            set {
                this.approval_noField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bat_code {
            get {
                return this.bat_codeField;
            }
            set {
                this.bat_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> check_result_id {
            get {
                return this.check_result_idField;
            }
            set {
                this.check_result_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_result_idSpecified {
            get {
                return this.check_result_idFieldSpecified;
            }
            set {
                this.check_result_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> checked_qty {
            get {
                return this.checked_qtyField;
            }
            set {
                this.checked_qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_qtySpecified {
            get {
                return this.checked_qtyFieldSpecified;
            }
            set {
                this.checked_qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_code {
            get {
                return this.inv_codeField;
            }
            set {
                this.inv_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_manu {
            get {
                return this.inv_manuField;
            }
            set {
                this.inv_manuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_spec {
            get {
                return this.inv_specField;
            }
            set {
                this.inv_specField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_unit_name {
            get {
                return this.inv_unit_nameField;
            }
            set {
                this.inv_unit_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public int oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified {
            get {
                return this.oidFieldSpecified;
            }
            set {
                this.oidFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oname {
            get {
                return this.onameField;
            }
            set {
                this.onameField = value;
            }
        }


        /// <remarks/>
        public int picked_by {
            get {
                return this.picked_byField;
            }
            set {
                this.picked_byField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picked_bySpecified {
            get {
                return this.picked_byFieldSpecified;
            }
            set {
                this.picked_byFieldSpecified = value;
            }
        }


        /// <remarks/>
        public decimal qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_id {
            get {
                return this.seat_idField;
            }
            set {
                this.seat_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.PickTask")]
    public class FCLPA {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FCLPAZone[] pick_by_zone
        {
            set;
            get;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FCLPAPickorLoaded[] picker_loaded
        {
            set;
            get;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FCLPARoutePickor[] route_picker
        {
            set;
            get;
        }

        public void SetR()
        {
            foreach (var zone in pick_by_zone)
            {
                zone.SetParent(this);
            }
        }

        public static FCLPA GetTestData()
        {
            return new FCLPA()
            {
                pick_by_zone = new System.Collections.Generic.List<FCLPAZone>{
                   new  FCLPAZone { zone = "A区",     items_count=20, pack_count=90 , routes = new string[]{ "1","2"}},
                   new  FCLPAZone { zone = "B区",  items_count= 1, pack_count=1 , routes = new string[]{ "3","4"}},
                }.ToArray(),
                picker_loaded = new List<FCLPAPickorLoaded>
                {
                    new FCLPAPickorLoaded{ id = 1, items_count= 100, pack_count= 9},
                    new FCLPAPickorLoaded{ id =  2,        items_count= 0, pack_count= 0},
                    new FCLPAPickorLoaded{ id =  3,    items_count= 1, pack_count=2},
                }.ToArray(),
                route_picker = new List<FCLPARoutePickor>
                {
                          new FCLPARoutePickor{ picked_by = 1,    route_id = "1", picker = "甲" },
                          new FCLPARoutePickor{ picked_by = 1,    route_id = "2", picker = "甲" },
                          new FCLPARoutePickor{ picked_by = 2,    route_id = "1", picker = "乙" },
                          new FCLPARoutePickor{ picked_by = 2,    route_id = "3", picker = "乙" },
                          new FCLPARoutePickor{ picked_by = 3,    route_id = "1", picker = "丙" },
                          new FCLPARoutePickor{ picked_by = 3,    route_id = "2", picker = "丙" },
                          new FCLPARoutePickor{ picked_by = 4,    route_id = "3", picker = "丁" },
                          new FCLPARoutePickor{ picked_by = 4,    route_id = "4", picker = "丁" },
                }.ToArray(),
            };
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.PickTask")]
    public class FCLPARoutePickor {

        private int picked_byField;

        private bool picked_byFieldSpecified;


        private string pickerField;

        private string route_idField;
        public FCLPARoutePickor()
        {
            this.picked_bySpecified = true;
        }

        /// <remarks/>
        public int picked_by {
            get {
                return this.picked_byField;
            }
            set {
                this.picked_byField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picked_bySpecified {
            get {
                return this.picked_byFieldSpecified;
            }
            set {
                this.picked_byFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string picker {
            get {
                return this.pickerField;
            }
            set {
                this.pickerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class PickTaskPostResult
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Pickable[] assoc_orders { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string task_id { get; set; }
    }
}
