// The maker's licence client (CustManClient, not in the sources): the web-service proxy of the
// licence service at <server>/Win/CustMan.svc, in the style of a generated web reference, and
// the licence information it returns.
namespace CustManClient.CustManSrv
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "BasicHttpBinding_ICustMan", Namespace = "http://tempuri.org/")]
    public partial class CustMan : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public CustMan()
        {
            this.Url = "http://localhost:11081/Win/CustMan.svc";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICustMan/GetCustInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustInfo GetCustInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string app_name, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string mat_name)
        {
            object[] results = this.Invoke("GetCustInfo", new object[] { app_name, mat_name });
            return ((CustInfo)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CustMan")]
    public partial class CustInfo
    {
        /// <summary>参考号: the licence's id at the maker.</summary>
        public string Id { get; set; }
        /// <summary>The licence's error code, or the reason the licence could not be read.</summary>
        public string Error { get; set; }
        public bool IsTrial { get; set; }
        public int LeftDays { get; set; }
        public bool IsRuntimExpired { get; set; }
    }
}
