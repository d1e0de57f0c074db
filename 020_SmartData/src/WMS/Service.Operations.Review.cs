// The review station's operations of the WMS service proxy (the waves waiting at a station, the
// check of a line and the post of a reviewed order), in the style of Service.Operations.cs.
#pragma warning disable 1591

namespace Smart.Data.WMS {
    
    
    public partial class Service {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewSum[] GetReviewable(int mat_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mat_idSpecified) {
            // mat_id and mat_idSpecified sit in separate slots, but the flag is never written as
            // an element of its own. It only decides whether mat_id is sent. For example,
            // GetReviewable(5, false) sends an empty wrapper, and the service sees no station id
            // at all rather than 5. Only GetReviewable(5, true) actually carries the 5.
            object[] results = this.Invoke("GetReviewable", new object[] {
                        mat_id,
                        mat_idSpecified});
            // A nil response yields null and a present but empty element yields a zero-length
            // array, so callers should test for both before iterating.
            return ((ReviewSum[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PostReviewItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostReviewItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReviewItem p) {
            // PostReviewItem sends a single ReviewItem per request and returns nothing. A service
            // fault comes back from Invoke as a SoapException, so a failed line check is seen only
            // as an exception.
            this.Invoke("PostReviewItem", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PostReview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostReview([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PostReviewParam p) {
            // The PostReviewParam type sent here is also what ReUpdateReviewTask takes, so the
            // same parameter object can be built once and posted through either operation.
            this.Invoke("PostReview", new object[] {
                        p});
        }
    }
}
