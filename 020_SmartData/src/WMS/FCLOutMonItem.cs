using System;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Query")]
    public class FCLOutMonItem :InvProdExprModel, ISKU, IAppInv
    {
        private decimal? checked_qtyField;
        private bool checked_qtyFieldSpecified;
        private DateTime? colled_atField;
        private bool colled_atFieldSpecified;
        private string location_idField;
        private string sbat_codeField;
        private string udiField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? checked_qty
        {
            get { return checked_qtyField; }
            set { checked_qtyField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool checked_qtySpecified
        {
            get { return checked_qtyFieldSpecified; }
            set { checked_qtyFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTime? colled_at
        {
            get { return colled_atField; }
            set { colled_atField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool colled_atSpecified
        {
            get { return colled_atFieldSpecified; }
            set { colled_atFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string location_id
        {
            get { return location_idField; }
            set { location_idField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string sbat_code
        {
            get { return sbat_codeField; }
            set { sbat_codeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string udi
        {
            get { return udiField; }
            set { udiField = value; }
        }

        public int fcl_pack_qty
        {
            get {
                return (int)(this.fcl_qty == 0 ? this.qty : this.qty / this.fcl_qty);
            }
        }

        public FCLOutMonItem()
        {
        }
    }
}
