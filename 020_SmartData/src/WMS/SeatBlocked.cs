using System;

namespace Smart.Data.WMS
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.InvSeat.Blocked.Model")]
    public class SeatBlocked:Seat,IIsCM, Calmerio.Model.IEditStatus, Smart.Data.WMS.Model.IOid, IInvInfoBase, IInvBase
    {
        private string bat_code_newField;
        private int blocked_type_newField;
        private bool blocked_type_newFieldSpecified;
        private decimal checked_qtyField;
        private bool checked_qtyFieldSpecified;
        private bool is_okField;
        private bool is_okFieldSpecified;
        private string seat_newField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string bat_code_new
        {
            get { return bat_code_newField; }
            set { bat_code_newField = value; }
        }

        public int blocked_type_new
        {
            get { return blocked_type_newField; }
            set { blocked_type_newField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool blocked_type_newSpecified
        {
            get { return blocked_type_newFieldSpecified; }
            set { blocked_type_newFieldSpecified = value; }
        }

        public decimal checked_qty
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

        public bool is_ok
        {
            get { return is_okField; }
            set { is_okField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool is_okSpecified
        {
            get { return is_okFieldSpecified; }
            set { is_okFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_new
        {
            get { return seat_newField; }
            set { seat_newField = value; }
        }


        public decimal fcl_pack_qty
        {
            get {
                if (this.fcl_qty == 0) return 0;
                return this.qty / this.fcl_qty;
            }
        }


        public bool is_fcl_input { get { return _is_fcl_input; } }


        private bool _is_fcl_input;

        public void Setis_fcl_input(bool v)
        {
            this._is_fcl_input = v;
        }

        public SeatBlocked()
        {
        }
    }
}
