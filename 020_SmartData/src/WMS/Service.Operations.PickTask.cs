// The pick-task screen's operations of the WMS service proxy (waiting orders and zones, their
// errors, release rules and queues, packing sequences), in the style of Service.Operations.cs.
#pragma warning disable 1591

namespace Smart.Data.WMS {
    
    
    public partial class Service {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRSZSum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RSZSum[] GetRSZSum() {
            // No arguments, so the request wrapper is empty. Invoke blocks the calling thread
            // until the reply or the timeout, then returns an object array whose slot 0 holds the
            // deserialized return element.
            object[] results = this.Invoke("GetRSZSum", new object[0]);
            // A nil response element becomes null here, while an element with no items becomes a
            // zero-length array, so callers must handle both.
            return ((RSZSum[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickTaskSum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Pickable[] GetPickTaskSum([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickTaskSumQueryParam p) {
            // p is the only member of the wrapped request. Because its element is IsNullable,
            // passing null sends a nil element instead of leaving it out, and the service receives
            // an explicit null query.
            object[] results = this.Invoke("GetPickTaskSum", new object[] {
                        p});
            return ((Pickable[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRszError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Pickable[] GetRszError([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickTaskSumQueryParam p) {
            // GetRszError takes the same query type as GetPickTaskSum and returns the same element
            // type, so one filter object can drive both lists.
            object[] results = this.Invoke("GetRszError", new object[] {
                        p});
            return ((Pickable[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ResetRszError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetRszError([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // The ids travel as a wrapped array whose string items are written in the
            // serialization Arrays namespace, the form a WCF string list expects. An empty array
            // sends an empty wrapper, and null sends a nil element. Nothing is returned; a fault
            // reaches the caller as a SoapException.
            this.Invoke("ResetRszError", new object[] {
                        ids});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ShiftMoveHigh", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ShiftMoveHigh([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] SaveModelOfPickablefp1up4hj p) {
            // The wrapped model is sent as one element. Nothing comes back, so the caller cannot
            // tell from here what changed on the service.
            this.Invoke("ShiftMoveHigh", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/AbortPick", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AbortPick([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // This uses the same string-array shape as ResetRszError. The name string has to equal
            // the C# method name, because Invoke finds this method's SOAP metadata and SOAPAction
            // by that name.
            this.Invoke("AbortPick", new object[] {
                        ids});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CancelByQty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelByQty([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // The ids are sent exactly as given; duplicates or empty strings are not filtered on
            // this side.
            this.Invoke("CancelByQty", new object[] {
                        ids});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/B2CInitRetry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void B2CInitRetry([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // This is again a list of ids with no reply value, so a retry that the service rejects
            // surfaces only as an exception from Invoke.
            this.Invoke("B2CInitRetry", new object[] {
                        ids});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickLine[] GetPickLine() {
            // The line list comes back as PickLine items. One of them can be edited and sent back
            // through UpdatePickLine.
            object[] results = this.Invoke("GetPickLine", new object[0]);
            return ((PickLine[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdatePickLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePickLine([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickLine p) {
            // The whole PickLine element is serialized, so every serializable member of p is sent,
            // not just the ones the caller changed.
            this.Invoke("UpdatePickLine", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PickTaskQueueGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Pickable[] PickTaskQueueGet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // A null id is sent as a nil element rather than being omitted.
            object[] results = this.Invoke("PickTaskQueueGet", new object[] {
                        id});
            return ((Pickable[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPackSorts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PackSort[] GetPackSorts() {
            // Each call is a full round trip to the service; nothing is cached on the proxy
            // between calls.
            object[] results = this.Invoke("GetPackSorts", new object[0]);
            return ((PackSort[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPackSortLogs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PackSortLog[] GetPackSortLogs() {
            object[] results = this.Invoke("GetPackSortLogs", new object[0]);
            return ((PackSortLog[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ResetPackSort", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetPackSort([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, int user_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool user_idSpecified) {
            // Three slots go in, but user_idSpecified is ignored by the serializer and only gates
            // user_id. For example, ResetPackSort("a", 0, false) sends only id, while
            // ResetPackSort("a", 0, true) also sends a user_id of 0.
            this.Invoke("ResetPackSort", new object[] {
                        id,
                        user_id,
                        user_idSpecified});
        }
    }
}
