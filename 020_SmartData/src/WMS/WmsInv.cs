namespace Smart.Data.WMS
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
    public class WmsInv : InvBaseModel, IInvDesc, IAppInv
    {
        private decimal fcl_sizeField;
        private bool fcl_sizeFieldSpecified;
        private decimal fcl_weightField;
        private bool fcl_weightFieldSpecified;
        private string sbat_codeField;
        private int seat_max_qtyField;
        private bool seat_max_qtyFieldSpecified;
        private int seat_min_qtyField;
        private bool seat_min_qtyFieldSpecified;
        private string seat_nameField;
        private string udiField;

        public WmsInv()
        {
            fcl_sizeSpecified = true;
            fcl_qtySpecified = true;
            fcl_weightSpecified = true;
        }

        public string inv_desc => IInterfaceHelper.GetInvDesc(this);

        public decimal fcl_size
        {
            get => fcl_sizeField;
            set => fcl_sizeField = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool fcl_sizeSpecified
        {
            get => fcl_sizeFieldSpecified;
            set => fcl_sizeFieldSpecified = value;
        }

        public decimal fcl_weight
        {
            get => fcl_weightField;
            set => fcl_weightField = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool fcl_weightSpecified
        {
            get => fcl_weightFieldSpecified;
            set => fcl_weightFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string sbat_code
        {
            get => sbat_codeField;
            set => sbat_codeField = value;
        }

        public int seat_max_qty
        {
            get => seat_max_qtyField;
            set => seat_max_qtyField = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool seat_max_qtySpecified
        {
            get => seat_max_qtyFieldSpecified;
            set => seat_max_qtyFieldSpecified = value;
        }

        public int seat_min_qty
        {
            get => seat_min_qtyField;
            set => seat_min_qtyField = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool seat_min_qtySpecified
        {
            get => seat_min_qtyFieldSpecified;
            set => seat_min_qtyFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string seat_name
        {
            get => seat_nameField;
            set => seat_nameField = value;
        }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string udi
        {
            get => udiField;
            set => udiField = value;
        }
    }
}
