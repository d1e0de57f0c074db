using System;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckedQtyBillItemBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecRecItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class BillItemBase : InvQtyBaseModel
    {
        private string idField;
        private string midField;
        private int sortField;
        private bool sortFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string mid
        {
            get { return midField; }
            set { midField = value; }
        }

        public int sort
        {
            get { return sortField; }
            set { sortField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool sortSpecified
        {
            get { return sortFieldSpecified; }
            set { sortFieldSpecified = value; }
        }

        public BillItemBase()
        {
        }
    }
}
