/*
 * Calls the system service's GetUserLookup operation and returns its users; UserSelectVM.Load
 * reaches it through WSHelper.CallServer and treats a null array as empty.
 */
#pragma warning disable 1591

namespace Smart.Data.Sys {
    
    
    /// <summary>
    /// The system service's user list (Sys.UserMan.FrmUserSelect picks a user from it).
    /// </summary>
    public partial class Service {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetUserLookup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UserLookup[] GetUserLookup() {
            object[] results = this.Invoke("GetUserLookup", new object[0]);
            // The reply's only value is results[0], and it may be null because the return is
            // marked nullable.
            return ((UserLookup[])(results[0]));
        }
    }
}
