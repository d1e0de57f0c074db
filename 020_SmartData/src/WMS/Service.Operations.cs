/*
 * Each synchronous method packs its arguments, in declaration order, into an object array and
 * passes it with its own name to the inherited Invoke. Invoke posts the SOAP request, blocks until
 * the reply, and returns an object array whose slots the method casts back. A value-type argument
 * whose companion XmlIgnore flag is false is left out of the request. A few operations also have
 * an event-based form. Their Async method lazily creates one callback and starts InvokeAsync, and
 * a private handler then raises the matching Completed event with the results, error, cancel flag
 * and user state.
 */
#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    
    
    /// <summary>
    /// The operations of the WMS service proxy that the client calls, as wsdl.exe writes them for
    /// the service's basicHttpBinding: document/literal, wrapped, value parameters with their
    /// Specified flags.
    /// </summary>
    public partial class Service {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CallFun", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CallFun([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fun, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string json) {
            // Invoke matches array slots to the method's parameters by position, so fun must come
            // before json. Swapping them would put each value into the other element. Either
            // string may be null, and it then travels as a nil element.
            object[] results = this.Invoke("CallFun", new object[] {
                        fun,
                        json});
            // The service's string answer is returned as-is; a nil reply gives null, not an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetOwner", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Owner[] GetOwner() {
            // There are no arguments, so the request wrapper is empty and the whole owner list
            // comes back each time.
            object[] results = this.Invoke("GetOwner", new object[0]);
            // A nil reply becomes null and an empty element becomes a zero-length array; both mean
            // no owners reached the caller.
            return ((Owner[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetCodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Code[] GetCodes() {
            // GetCodes, GetStrCodes and GetStrCodesEx all return Code items, but each is a
            // different service operation selected by the name passed to Invoke. The same return
            // type does not mean the same data.
            object[] results = this.Invoke("GetCodes", new object[0]);
            return ((Code[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetStrCodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Code[] GetStrCodes() {
            // This has the same shape as GetCodes; only the operation name and its SOAPAction
            // differ.
            object[] results = this.Invoke("GetStrCodes", new object[0]);
            return ((Code[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetStrCodesEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Code[] GetStrCodesEx() {
            // This is the blocking form. GetStrCodesExAsync below runs the same operation without
            // holding the calling thread.
            object[] results = this.Invoke("GetStrCodesEx", new object[0]);
            return ((Code[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStrCodesExAsync(object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same SendOrPostCallback instead of allocating a new one.
            if ((this.GetStrCodesExOperationCompleted == null)) {
                this.GetStrCodesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStrCodesExOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context captured when the call starts, so a call begun on a UI thread reports back
            // on that thread. userState tags this call for CancelAsync and is handed back in the
            // event args.
            this.InvokeAsync("GetStrCodesEx", new object[0], this.GetStrCodesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that the base class builds when the call ends. It
        /// carries the results array, any error, the cancel flag and the user state.
        /// </summary>
        private void OnGetStrCodesExOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error from the call, so
            // nothing reports a failure.
            if ((this.GetStrCodesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values from the finished call are copied into the operation's own event
                // args; the sender passed is this proxy instance.
                this.GetStrCodesExCompleted(this, new GetStrCodesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetKeyValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKeyValue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // One key goes out and one string comes back. A key the service does not know yields
            // whatever the service sends, and a nil reply becomes null.
            object[] results = this.Invoke("GetKeyValue", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetConfigBin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetConfigBin([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // The response element is typed base64Binary, so the serializer decodes its text into
            // the returned bytes. A nil element gives null rather than an empty array.
            object[] results = this.Invoke("GetConfigBin", new object[] {
                        key});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/LogInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string msg) {
            // Although nothing is returned, the call still waits for the service's reply, so
            // logging through here blocks the caller for a full round trip.
            this.Invoke("LogInfo", new object[] {
                        msg});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/TestCall", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCall() {
            // TestCall sends an empty request and gets no value back. The only outcome the caller
            // can observe is whether Invoke returns normally or throws.
            this.Invoke("TestCall", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CreateUserLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateUserLog([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserLogDTO log) {
            // The UserLogDTO is serialized whole as the single request element.
            this.Invoke("CreateUserLog", new object[] {
                        log});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/IsCheckNet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NetCheckPack IsCheckNet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] NetCheckPack p) {
            // The NetCheckPack that comes back is built from the response, separate from p. Values
            // the service fills in are seen only in the returned object, not in the argument.
            object[] results = this.Invoke("IsCheckNet", new object[] {
                        p});
            return ((NetCheckPack)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateCheckNet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCheckNet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] NetCheckPack p) {
            // This sends the same NetCheckPack type that IsCheckNet exchanges, and gets no reply
            // value.
            this.Invoke("UpdateCheckNet", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/DownLoadData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] DownLoadData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // The response is decoded from base64 into bytes, the same way as GetConfigBin; the
            // key is sent as a nullable string element.
            object[] results = this.Invoke("DownLoadData", new object[] {
                        key});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPrintFormat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AppFile[] GetPrintFormat() {
            // There are no arguments; the print formats come back as an array, which is null for a
            // nil reply.
            object[] results = this.Invoke("GetPrintFormat", new object[0]);
            return ((AppFile[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/OrderSqlAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OrderSqlAction([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrderSqlActionParam p) {
            // The OrderSqlActionParam is sent as one element and nothing is returned, so only an
            // exception tells the caller that the action failed.
            this.Invoke("OrderSqlAction", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRoleUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RoleUser[] GetRoleUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string role_name) {
            // role_name is the only filter sent; a null name travels as a nil element.
            object[] results = this.Invoke("GetRoleUser", new object[] {
                        role_name});
            return ((RoleUser[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPostError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PostErrorServicePostErrorItem[] GetPostError() {
            // The returned items have the same type that ResetError takes, so an entry from this
            // list can be passed straight back to clear it.
            object[] results = this.Invoke("GetPostError", new object[0]);
            return ((PostErrorServicePostErrorItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ResetError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetError([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PostErrorServicePostErrorItem item) {
            // Only one item is sent per call. Clearing several errors takes one round trip for
            // each.
            this.Invoke("ResetError", new object[] {
                        item});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRecOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecOrder[] GetRecOrders([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecOrderQuery p) {
            // The RecOrderQuery object is sent whole as the filter, and the matching orders come
            // back as an array.
            object[] results = this.Invoke("GetRecOrders", new object[] {
                        p});
            return ((RecOrder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRecRecItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecRecItem[] GetRecRecItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecCheckItemQuery p) {
            // GetRecRecItems, GetOrCreateRecRecItems, GetOrderTraceItems and GetRecCheckItems all
            // take the same RecCheckItemQuery, so one query object can be reused across them.
            object[] results = this.Invoke("GetRecRecItems", new object[] {
                        p});
            return ((RecRecItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetOrCreateRecRecItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecRecItem[] GetOrCreateRecRecItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecCheckItemQuery p) {
            // This has the same request as GetRecRecItems under a different operation name. Which
            // server-side behaviour runs depends only on the name passed to Invoke.
            object[] results = this.Invoke("GetOrCreateRecRecItems", new object[] {
                        p});
            return ((RecRecItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetOrderTraceItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecOrderTraceItem[] GetOrderTraceItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecCheckItemQuery p) {
            // The query type is shared with the other receiving-item calls, but the reply is read
            // as RecOrderTraceItem elements.
            object[] results = this.Invoke("GetOrderTraceItems", new object[] {
                        p});
            return ((RecOrderTraceItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SaveRecOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RecOrderSave SaveRecOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecOrderSave p) {
            // The RecOrderSave returned is a new object deserialized from the reply, not p.
            // Identifiers or states the service assigns are visible only in the return value.
            object[] results = this.Invoke("SaveRecOrder", new object[] {
                        p});
            return ((RecOrderSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SaveRecRecItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RecRecItemSave SaveRecRecItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecRecItemSave p) {
            // This follows the same send-and-return pattern as SaveRecOrder: the saved item comes
            // back as a separate RecRecItemSave.
            object[] results = this.Invoke("SaveRecRecItem", new object[] {
                        p});
            return ((RecRecItemSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRecCheckPWs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecCheck[] GetRecCheckPWs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecCheckPWQuery p) {
            // The RecCheckPWQuery filter is sent as one element; the matching RecCheck rows are
            // returned as an array.
            object[] results = this.Invoke("GetRecCheckPWs", new object[] {
                        p});
            return ((RecCheck[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRecCheckItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecCheckItem[] GetRecCheckItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RecCheckItemQuery p) {
            // This uses the shared RecCheckItemQuery, with the reply read as RecCheckItem
            // elements.
            object[] results = this.Invoke("GetRecCheckItems", new object[] {
                        p});
            return ((RecCheckItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRecCheckRSZs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecCheckRSZ[] GetRecCheckRSZs() {
            // There is no filter, so the full list the service provides comes back each call.
            object[] results = this.Invoke("GetRecCheckRSZs", new object[0]);
            return ((RecCheckRSZ[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdatePrintTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrintTimesContext UpdatePrintTime([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PrintTimesContext p) {
            // PrintTimesContext goes out and a fresh PrintTimesContext comes back. Callers that
            // need the updated values must read the returned object.
            object[] results = this.Invoke("UpdatePrintTime", new object[] {
                        p});
            return ((PrintTimesContext)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetCheckPicBatItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CheckPicBat[] GetCheckPicBatItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CheckPicBatQuery p) {
            // CheckPicBatQuery is the filter, and the returned batches are an array that is null
            // for a nil reply.
            object[] results = this.Invoke("GetCheckPicBatItems", new object[] {
                        p});
            return ((CheckPicBat[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetCheckPicFileItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CheckPicFile[] GetCheckPicFileItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CheckPicFileQuery p) {
            // This works like GetCheckPicBatItems but with CheckPicFileQuery, and the reply is
            // read as CheckPicFile items.
            object[] results = this.Invoke("GetCheckPicFileItems", new object[] {
                        p});
            return ((CheckPicFile[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetMaintainStockItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public StockItem[] GetMaintainStockItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] StockItemQuery p) {
            // StockItemQuery is the filter, and the stock items come back as an array.
            object[] results = this.Invoke("GetMaintainStockItems", new object[] {
                        p});
            return ((StockItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SaveMaintain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MaintainSave SaveMaintain([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MaintainSave p) {
            // The returned MaintainSave is deserialized from the reply and is a separate object
            // from the p that was sent.
            object[] results = this.Invoke("SaveMaintain", new object[] {
                        p});
            return ((MaintainSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetMaintainItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MaintainItem[] GetMaintainItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MaintainItemQuery p) {
            // MaintainItemQuery goes out, and MaintainItem rows come back.
            object[] results = this.Invoke("GetMaintainItems", new object[] {
                        p});
            return ((MaintainItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SaveCheckPicFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CheckPicFileSave SaveCheckPicFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CheckPicFileSave p) {
            // This follows the same save pattern as SaveMaintain: the reply is a new
            // CheckPicFileSave.
            object[] results = this.Invoke("SaveCheckPicFile", new object[] {
                        p});
            return ((CheckPicFileSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickOrder[] GetPickOrders([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderQuery p) {
            // PickOrderQuery is the filter for the pick-order list.
            object[] results = this.Invoke("GetPickOrders", new object[] {
                        p});
            return ((PickOrder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickOrderItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickOrderItem[] GetPickOrderItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderItemQuery p) {
            // PickOrderItemQuery selects the items, and the reply is an array of PickOrderItem.
            object[] results = this.Invoke("GetPickOrderItems", new object[] {
                        p});
            return ((PickOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickHotPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickHotPlan[] GetPickHotPlans([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickHotPlanQuery p) {
            // PickHotPlanQuery goes out, and PickHotPlan rows come back.
            object[] results = this.Invoke("GetPickHotPlans", new object[] {
                        p});
            return ((PickHotPlan[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SavePickHotPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickHotPlanSave SavePickHotPlan([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickHotPlanSave p) {
            // The saved plan returns as a new PickHotPlanSave built from the response.
            object[] results = this.Invoke("SavePickHotPlan", new object[] {
                        p});
            return ((PickHotPlanSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickOrderGroupByHotKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickOrderGroupByHotKey[] GetPickOrderGroupByHotKey([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderGroupByHotKeyQuery p) {
            // The returned elements are of the same type that CreateHotPlanFromOrder accepts, so a
            // group from this list can be passed to it directly.
            object[] results = this.Invoke("GetPickOrderGroupByHotKey", new object[] {
                        p});
            return ((PickOrderGroupByHotKey[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CreateHotPlanFromOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateHotPlanFromOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderGroupByHotKey p) {
            // One group goes out per call, and nothing is returned.
            this.Invoke("CreateHotPlanFromOrder", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickOrderGroupByHotPlanAndLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickOrderGroupByLineHotPlan[] GetPickOrderGroupByHotPlanAndLine([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderGroupByLineHotPlanQuery p) {
            // The query is sent whole, and the groups by line and plan are read back as an array.
            object[] results = this.Invoke("GetPickOrderGroupByHotPlanAndLine", new object[] {
                        p});
            return ((PickOrderGroupByLineHotPlan[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SavePickOrderGroupByLineHotPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickOrderGroupByLineHotPlanSave SavePickOrderGroupByLineHotPlan([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickOrderGroupByLineHotPlanSave p) {
            // The reply is a new PickOrderGroupByLineHotPlanSave, separate from the argument.
            object[] results = this.Invoke("SavePickOrderGroupByLineHotPlan", new object[] {
                        p});
            return ((PickOrderGroupByLineHotPlanSave)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PTask[] GetPTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PTaskQuery p) {
            // PTaskQuery filters the returned PTask array.
            object[] results = this.Invoke("GetPTask", new object[] {
                        p});
            return ((PTask[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RTask[] GetRTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RTaskQuery p) {
            // This is the same pattern with RTaskQuery and RTask.
            object[] results = this.Invoke("GetRTask", new object[] {
                        p});
            return ((RTask[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PostHotReview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HotReviewPostParam PostHotReview([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] HotReviewPostParam p) {
            // HotReviewPostParam is both sent and returned. The returned object is the
            // deserialized reply, not the one the caller passed.
            object[] results = this.Invoke("PostHotReview", new object[] {
                        p});
            return ((HotReviewPostParam)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewMatLoad", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewMatLoad[] GetReviewMatLoad([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReviewMatLoadQuery p) {
            // ReviewMatLoadQuery goes out, and ReviewMatLoad rows come back.
            object[] results = this.Invoke("GetReviewMatLoad", new object[] {
                        p});
            return ((ReviewMatLoad[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PostPickTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickTaskPostResult PostPickTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickTaskPostParam p) {
            // The reply is read as a PickTaskPostResult, a different type from the
            // PickTaskPostParam that was sent.
            object[] results = this.Invoke("PostPickTask", new object[] {
                        p});
            return ((PickTaskPostResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PickTask GetPickTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // A single id string selects the task. A nil reply gives null, so a missing task shows
            // up as null here rather than as an exception from this cast.
            object[] results = this.Invoke("GetPickTask", new object[] {
                        id});
            return ((PickTask)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickerRouteAssign", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FCLPA GetPickerRouteAssign([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickTaskPostParam p) {
            // This takes the same PickTaskPostParam as PostPickTask and IsNeedPicked2, so one
            // parameter object can feed all three calls.
            object[] results = this.Invoke("GetPickerRouteAssign", new object[] {
                        p});
            return ((FCLPA)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickerRouteTasks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FCLPA GetPickerRouteTasks() {
            // There are no arguments; the reply is a single FCLPA element, the same type
            // GetPickerRouteAssign returns.
            object[] results = this.Invoke("GetPickerRouteTasks", new object[0]);
            return ((FCLPA)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/IsNeedPicked2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsNeedPicked2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PickTaskPostParam p, out bool IsNeedPicked2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsNeedPicked2ResultSpecified) {
            // Only p is sent. The two out parameters are not request elements; they are filled
            // from the reply.
            object[] results = this.Invoke("IsNeedPicked2", new object[] {
                        p});
            // Slot 0 holds the answer and slot 1 its Specified flag. If the reply has no result
            // element, the flag is false and the result keeps its default of false. A reply with
            // an explicit false gives (false, true), so the caller must check the flag to tell the
            // two apart.
            IsNeedPicked2Result = ((bool)(results[0]));
            // The flag is read from the reply in the second slot of the results array.
            IsNeedPicked2ResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SetReviewSeatStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetReviewSeatStatus(int review_mat_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool review_mat_idSpecified, bool is_enabled, [System.Xml.Serialization.XmlIgnoreAttribute()] bool is_enabledSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> user_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool user_idSpecified) {
            // There are six slots, but the three Specified flags are never sent as elements; each
            // one only gates the value before it. user_id is nullable, so with user_idSpecified
            // true and user_id null a nil element is sent, while with the flag false no element is
            // sent at all.
            this.Invoke("SetReviewSeatStatus", new object[] {
                        review_mat_id,
                        review_mat_idSpecified,
                        is_enabled,
                        is_enabledSpecified,
                        user_id,
                        user_idSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Picker[] GetPicker() {
            // There are no arguments; the picker list comes back as a Picker array.
            object[] results = this.Invoke("GetPicker", new object[0]);
            return ((Picker[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/AddPicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPicker([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Picker p) {
            // The whole Picker element is sent and nothing is returned, so an id the service
            // assigns is not reported back here.
            this.Invoke("AddPicker", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdatePicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePicker([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Picker p) {
            // The same Picker type is used for the update; every serializable member of p goes
            // out.
            this.Invoke("UpdatePicker", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/DeletePicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePicker([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Picker p) {
            // Deletion sends the full Picker element, not just an id.
            this.Invoke("DeletePicker", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPickerLookup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PickerLookup[] GetPickerLookup() {
            // The lookup list has its own element type, separate from the full Picker records.
            object[] results = this.Invoke("GetPickerLookup", new object[0]);
            return ((PickerLookup[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetRoute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Route[] GetRoute() {
            // There are no arguments; the routes come back as an array.
            object[] results = this.Invoke("GetRoute", new object[0]);
            return ((Route[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/AddRoutePicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddRoutePicker([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RoutePicker p) {
            // Unlike the other add calls, this one returns a value, which is read from slot 0 and
            // unboxed to an int.
            object[] results = this.Invoke("AddRoutePicker", new object[] {
                        p});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/DeleteRoutePicker", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRoutePicker([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RoutePicker p) {
            // The same RoutePicker type is sent for deletion, and no value is returned.
            this.Invoke("DeleteRoutePicker", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetKanbanData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public KanbanServiceKanban[] GetKanbanData() {
            // This is the blocking form; the overloads below run the same operation
            // asynchronously.
            object[] results = this.Invoke("GetKanbanData", new object[0]);
            return ((KanbanServiceKanban[])(results[0]));
        }
        
        /// <remarks/>
        public void GetKanbanDataAsync() {
            // The parameterless overload passes a null userState, so the call carries no tag for
            // CancelAsync or for the completion handler.
            this.GetKanbanDataAsync(null);
        }
        
        /// <remarks/>
        public void GetKanbanDataAsync(object userState) {
            // The delegate is created once, on first use, and stored in the field for the
            // following async calls.
            if ((this.GetKanbanDataOperationCompleted == null)) {
                this.GetKanbanDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKanbanDataOperationCompleted);
            }
            // An empty argument array matches the operation's empty request; the callback runs
            // when the reply or an error arrives.
            this.InvokeAsync("GetKanbanData", new object[0], this.GetKanbanDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs through the synchronization context captured when the async call
        /// started.
        /// </summary>
        private void OnGetKanbanDataOperationCompleted(object arg) {
            // If no handler is attached, the result and any error are discarded.
            if ((this.GetKanbanDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and user state are copied into
                // GetKanbanDataCompletedEventArgs for the subscribers.
                this.GetKanbanDataCompleted(this, new GetKanbanDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetTPLOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TPLOrder[] GetTPLOrders([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TPLOrderQuery p) {
            // TPLOrderQuery filters the returned TPLOrder array.
            object[] results = this.Invoke("GetTPLOrders", new object[] {
                        p});
            return ((TPLOrder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetTPLOrderItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TPLOrderItem[] GetTPLOrderItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TPLOrderItemQuery p) {
            // TPLOrderItemQuery goes out, and TPLOrderItem rows come back.
            object[] results = this.Invoke("GetTPLOrderItems", new object[] {
                        p});
            return ((TPLOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/RetryTPLOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TPLOrder RetryTPLOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TPLOrder p) {
            // The order sent to be retried and the order returned are separate objects; the reply
            // shows the state the service reports after the retry.
            object[] results = this.Invoke("RetryTPLOrder", new object[] {
                        p});
            return ((TPLOrder)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetMiniScannerReportSum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MiniScannerReportSum[] GetMiniScannerReportSum([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MiniScannerReportSumParam p) {
            // The report parameters go out, and summary rows come back as an array.
            object[] results = this.Invoke("GetMiniScannerReportSum", new object[] {
                        p});
            return ((MiniScannerReportSum[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PostMiniScannerItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostMiniScannerItem([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] MiniScannerItem[] items) {
            // The items go as one array element that is nil when null, and the service's answer
            // returns as a single string.
            object[] results = this.Invoke("PostMiniScannerItem", new object[] {
                        items});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/PALQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PPALQuery[] PALQuery([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PPALQuery p) {
            // PPALQuery is used both as the filter and as the element type of the reply.
            object[] results = this.Invoke("PALQuery", new object[] {
                        p});
            return ((PPALQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CVRQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PCVRQuery[] CVRQuery() {
            // There are no arguments; the items returned have the type that ShiftPortTask accepts.
            object[] results = this.Invoke("CVRQuery", new object[0]);
            return ((PCVRQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CVRReset", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CVRReset() {
            // This sends an empty request and gets no value back.
            this.Invoke("CVRReset", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ShiftPortTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ShiftPortTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PCVRQuery p, bool isforce, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isforceSpecified) {
            // p is one item from CVRQuery. isforce is sent only when isforceSpecified is true;
            // with the flag false the service receives no isforce element and not a false value.
            this.Invoke("ShiftPortTask", new object[] {
                        p,
                        isforce,
                        isforceSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReviewModel GetReview([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // A single id selects the review, and a nil reply gives null.
            object[] results = this.Invoke("GetReview", new object[] {
                        id});
            return ((ReviewModel)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewsByPickTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewModel[] GetReviewsByPickTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pick_task_id) {
            // This returns every review the service links to the given pick task id, as an array.
            object[] results = this.Invoke("GetReviewsByPickTask", new object[] {
                        pick_task_id});
            return ((ReviewModel[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/EPMGetPacks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PackResult EPMGetPacks([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string review_id) {
            // EPMGetPacks and GetPackResult both take a review_id and return PackResult, but they
            // are separate operations chosen by the name passed to Invoke.
            object[] results = this.Invoke("EPMGetPacks", new object[] {
                        review_id});
            return ((PackResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPackResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PackResult GetPackResult([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string review_id) {
            // This has the same request and reply shapes as EPMGetPacks.
            object[] results = this.Invoke("GetPackResult", new object[] {
                        review_id});
            return ((PackResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ReUpdateReviewTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReUpdateReviewTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PostReviewParam p) {
            // This uses the same PostReviewParam as PostReview on the review station and returns
            // nothing.
            this.Invoke("ReUpdateReviewTask", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdatePrintMarkCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateMarksPrintCountParam UpdatePrintMarkCount([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UpdateMarksPrintCountParam p) {
            // The updated counts come back in a new UpdateMarksPrintCountParam, separate from p.
            object[] results = this.Invoke("UpdatePrintMarkCount", new object[] {
                        p});
            return ((UpdateMarksPrintCountParam)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/FCLPickUpdatePrintCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FCLPickUpdatePrintCount([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UpdatePrintCountArgs p) {
            // UpdatePrintCountArgs is sent and no value is returned.
            this.Invoke("FCLPickUpdatePrintCount", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetFCLPrintCacheItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FCLCache GetFCLPrintCacheItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FCLCache p) {
            // This is the blocking form; the async overloads below send the same single FCLCache
            // argument.
            object[] results = this.Invoke("GetFCLPrintCacheItem", new object[] {
                        p});
            return ((FCLCache)(results[0]));
        }
        
        /// <remarks/>
        public void GetFCLPrintCacheItemAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FCLCache p) {
            // A null userState means this call cannot be told apart from others in the completion
            // handler.
            this.GetFCLPrintCacheItemAsync(p, null);
        }
        
        /// <remarks/>
        public void GetFCLPrintCacheItemAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FCLCache p, object userState) {
            // The callback is created lazily and stored in the field for reuse.
            if ((this.GetFCLPrintCacheItemOperationCompleted == null)) {
                this.GetFCLPrintCacheItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFCLPrintCacheItemOperationCompleted);
            }
            // The argument array must list p exactly as the blocking form does, because the same
            // method metadata serializes it.
            this.InvokeAsync("GetFCLPrintCacheItem", new object[] {
                        p}, this.GetFCLPrintCacheItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the captured synchronization context once the call ends.
        /// </summary>
        private void OnGetFCLPrintCacheItemOperationCompleted(object arg) {
            // With no subscriber, the completion, and any error in it, is dropped.
            if ((this.GetFCLPrintCacheItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The finished call's four values are copied into
                // GetFCLPrintCacheItemCompletedEventArgs.
                this.GetFCLPrintCacheItemCompleted(this, new GetFCLPrintCacheItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetB2CPrintData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public B2CPrintParam GetB2CPrintData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] B2CPrintParam p) {
            // B2CPrintParam is sent and returned; the print data is in the returned object, not in
            // p.
            object[] results = this.Invoke("GetB2CPrintData", new object[] {
                        p});
            return ((B2CPrintParam)(results[0]));
        }
        
        /// <remarks/>
        public void GetB2CPrintDataAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] B2CPrintParam p) {
            // This forwards to the two-argument overload with no userState.
            this.GetB2CPrintDataAsync(p, null);
        }
        
        /// <remarks/>
        public void GetB2CPrintDataAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] B2CPrintParam p, object userState) {
            // The delegate is created on first use and reused after that.
            if ((this.GetB2CPrintDataOperationCompleted == null)) {
                this.GetB2CPrintDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetB2CPrintDataOperationCompleted);
            }
            // The same single argument as the blocking call goes to InvokeAsync with the stored
            // callback.
            this.InvokeAsync("GetB2CPrintData", new object[] {
                        p}, this.GetB2CPrintDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is reached through the synchronization context of the thread that started
        /// the call.
        /// </summary>
        private void OnGetB2CPrintDataOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.GetB2CPrintDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results, error, cancel flag and user state are passed on in
                // GetB2CPrintDataCompletedEventArgs.
                this.GetB2CPrintDataCompleted(this, new GetB2CPrintDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateB2CWBPrintCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateB2CWBPrintCount([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // The ids are sent as a string array in the serialization Arrays namespace; an empty
            // array sends an empty wrapper.
            this.Invoke("UpdateB2CWBPrintCount", new object[] {
                        ids});
        }
        
        /// <remarks/>
        public void UpdateB2CWBPrintCountAsync([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids) {
            // This forwards to the overload below with a null userState.
            this.UpdateB2CWBPrintCountAsync(ids, null);
        }
        
        /// <remarks/>
        public void UpdateB2CWBPrintCountAsync([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ids, object userState) {
            // The delegate is created lazily and kept in the field for the next calls.
            if ((this.UpdateB2CWBPrintCountOperationCompleted == null)) {
                this.UpdateB2CWBPrintCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateB2CWBPrintCountOperationCompleted);
            }
            // This starts the same operation as the blocking form without waiting for the reply.
            this.InvokeAsync("UpdateB2CWBPrintCount", new object[] {
                        ids}, this.UpdateB2CWBPrintCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the call ends, through the captured synchronization context.
        /// </summary>
        private void OnUpdateB2CWBPrintCountOperationCompleted(object arg) {
            // With no subscriber the outcome is lost.
            if ((this.UpdateB2CWBPrintCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, plain AsyncCompletedEventArgs are used.
                // Subscribers see only the error, the cancel flag and the user state, with no
                // results.
                this.UpdateB2CWBPrintCountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewListPrintItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public OrderPrintPage[] GetReviewListPrintItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string review_id) {
            // The print pages for one review come back as an array, which is null for a nil reply.
            object[] results = this.Invoke("GetReviewListPrintItems", new object[] {
                        review_id});
            return ((OrderPrintPage[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPrintDataByPackID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrintDocPack GetPrintDataByPackID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pack_id) {
            // A single pack id selects the document pack, and a nil reply gives null.
            object[] results = this.Invoke("GetPrintDataByPackID", new object[] {
                        pack_id});
            return ((PrintDocPack)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewExceptionQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewExceptionQuery[] GetReviewExceptionQuery() {
            // There are no arguments; the exception rows come back as an array.
            object[] results = this.Invoke("GetReviewExceptionQuery", new object[0]);
            return ((ReviewExceptionQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetPrintSeats", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public SeatTag[] GetPrintSeats([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string seat_key) {
            // seat_key is the only filter, and the seat tags are returned as an array.
            object[] results = this.Invoke("GetPrintSeats", new object[] {
                        seat_key});
            return ((SeatTag[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetCollSeatOccupied", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CollSeatOccupied[] GetCollSeatOccupied() {
            // The items returned have the type that ClearCollSeatOccupied takes, so one entry can
            // be cleared by passing it back.
            object[] results = this.Invoke("GetCollSeatOccupied", new object[0]);
            return ((CollSeatOccupied[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/ClearCollSeatOccupied", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearCollSeatOccupied([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CollSeatOccupied p) {
            // Only one occupied seat is cleared per call.
            this.Invoke("ClearCollSeatOccupied", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLoadingTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LoadingTask[] GetLoadingTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetLoadingTaskParam p) {
            // GetLoadingTaskParam filters the returned tasks.
            object[] results = this.Invoke("GetLoadingTask", new object[] {
                        p});
            return ((LoadingTask[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateLoadingTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLoadingTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LoadingTask p) {
            // A LoadingTask from GetLoadingTask can be edited and sent back whole here.
            this.Invoke("UpdateLoadingTask", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLoadPrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public load_task_print GetLoadPrint([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LoadTaskParam p) {
            // LoadTaskParam goes out, and a single load_task_print element comes back.
            object[] results = this.Invoke("GetLoadPrint", new object[] {
                        p});
            return ((load_task_print)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdatePrintCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrintCount UpdatePrintCount(PrintTaskType type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool typeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // type is an enum value serialized under its XML name, and it is sent only when
            // typeSpecified is true. With the flag false only id is sent.
            object[] results = this.Invoke("UpdatePrintCount", new object[] {
                        type,
                        typeSpecified,
                        id});
            // The counts come back as a PrintCount, which is null for a nil reply.
            return ((PrintCount)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLTPLoadReview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPLoadReview[] GetLTPLoadReview() {
            // There are no arguments; the load review rows come back as an array.
            object[] results = this.Invoke("GetLTPLoadReview", new object[0]);
            return ((LTPLoadReview[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLTPReviewLoad", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPReviewLoad[] GetLTPReviewLoad([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LoadServiceGetReviewLoadParam p) {
            // This takes the same parameter type as GetReviewLoadByOrder and returns the same
            // element type, under a different operation.
            object[] results = this.Invoke("GetLTPReviewLoad", new object[] {
                        p});
            return ((LTPReviewLoad[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetReviewLoadByOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPReviewLoad[] GetReviewLoadByOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LoadServiceGetReviewLoadParam p) {
            // This has the same request shape as GetLTPReviewLoad; the operation name passed to
            // Invoke is what selects the server call.
            object[] results = this.Invoke("GetReviewLoadByOrder", new object[] {
                        p});
            return ((LTPReviewLoad[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLTPReviewLoadByCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPReviewLoad[] GetLTPReviewLoadByCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code) {
            // A single code string is the filter here.
            object[] results = this.Invoke("GetLTPReviewLoadByCode", new object[] {
                        code});
            return ((LTPReviewLoad[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLTPPacksSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPPack[] GetLTPPacksSet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ids) {
            // Here ids is one string element, not an array, so whatever the caller puts in the
            // string goes to the service unchanged.
            object[] results = this.Invoke("GetLTPPacksSet", new object[] {
                        ids});
            return ((LTPPack[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLTPPacksReset", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPPack[] GetLTPPacksReset([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // A single id is sent, and the reply is read as LTPPack elements like GetLTPPacksSet.
            object[] results = this.Invoke("GetLTPPacksReset", new object[] {
                        id});
            return ((LTPPack[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SetLTPLoadTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LTPSetResult SetLTPLoadTask([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LTPSetParam p) {
            // LTPSetParam goes out, and the service's answer returns as an LTPSetResult.
            object[] results = this.Invoke("SetLTPLoadTask", new object[] {
                        p});
            return ((LTPSetResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/SetLoadTaskByOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LTPSetResult SetLoadTaskByOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LTPSetParam p) {
            // This takes the same parameter and result types as SetLTPLoadTask under its own
            // operation name.
            object[] results = this.Invoke("SetLoadTaskByOrder", new object[] {
                        p});
            return ((LTPSetResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/EndLoadTaskByOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EndLoadTaskByOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id) {
            // One id is sent and nothing is returned.
            this.Invoke("EndLoadTaskByOrder", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateLineSort", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLineSort([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LTPReviewLoad p) {
            // A whole LTPReviewLoad element is sent, the same type the load-review queries return.
            this.Invoke("UpdateLineSort", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLoadWaiting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetLoadWaiting([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] partner_codes) {
            // The partner codes travel as a string array in the serialization Arrays namespace,
            // and the reply is one string.
            object[] results = this.Invoke("GetLoadWaiting", new object[] {
                        partner_codes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetDrivers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Driver[] GetDrivers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // key is the filter; the matching drivers return as an array.
            object[] results = this.Invoke("GetDrivers", new object[] {
                        key});
            return ((Driver[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateDriver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDriver([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Driver p) {
            // A Driver from GetDrivers can be sent back whole here.
            this.Invoke("UpdateDriver", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetLines", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Line[] GetLines() {
            // There are no arguments; the lines return as an array.
            object[] results = this.Invoke("GetLines", new object[0]);
            return ((Line[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetInvInQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public InvInQuery[] GetInvInQuery([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InvInQueryParam p) {
            // InvInQueryParam filters the inbound query rows.
            object[] results = this.Invoke("GetInvInQuery", new object[] {
                        p});
            return ((InvInQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetInvOutQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public InvOutQuery[] GetInvOutQuery([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InvOutQueryParam p) {
            // This is the same pattern for outbound rows, with InvOutQueryParam.
            object[] results = this.Invoke("GetInvOutQuery", new object[] {
                        p});
            return ((InvOutQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetBillOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public QueryServiceBillOutQuery[] GetBillOut() {
            // There is no filter here; GetBillOutByPartnerId returns the same element type
            // narrowed by one partner id.
            object[] results = this.Invoke("GetBillOut", new object[0]);
            return ((QueryServiceBillOutQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetBillOutByPartnerId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public QueryServiceBillOutQuery[] GetBillOutByPartnerId([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string partner_id) {
            // A single partner_id string is sent, and a null one travels as nil.
            object[] results = this.Invoke("GetBillOutByPartnerId", new object[] {
                        partner_id});
            return ((QueryServiceBillOutQuery[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetErpDiff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ErpQtyDiff[] GetErpDiff([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParamErpQtyDiff p) {
            // ParamErpQtyDiff goes out, and the differences come back as ErpQtyDiff rows.
            object[] results = this.Invoke("GetErpDiff", new object[] {
                        p});
            return ((ErpQtyDiff[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetErpQtyDiffLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ErpQtyDiffLog[] GetErpQtyDiffLog([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ErpQtyDiffLogParam p) {
            // This is the blocking form; the async overloads below use the same single parameter.
            object[] results = this.Invoke("GetErpQtyDiffLog", new object[] {
                        p});
            return ((ErpQtyDiffLog[])(results[0]));
        }
        
        /// <remarks/>
        public void GetErpQtyDiffLogAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ErpQtyDiffLogParam p) {
            // This forwards with a null userState.
            this.GetErpQtyDiffLogAsync(p, null);
        }
        
        /// <remarks/>
        public void GetErpQtyDiffLogAsync([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ErpQtyDiffLogParam p, object userState) {
            // The callback is created on first use and stored for the following calls.
            if ((this.GetErpQtyDiffLogOperationCompleted == null)) {
                this.GetErpQtyDiffLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetErpQtyDiffLogOperationCompleted);
            }
            // The argument array matches the blocking form, so the same request is built.
            this.InvokeAsync("GetErpQtyDiffLog", new object[] {
                        p}, this.GetErpQtyDiffLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs through the captured synchronization context when the call ends.
        /// </summary>
        private void OnGetErpQtyDiffLogOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.GetErpQtyDiffLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are copied into GetErpQtyDiffLogCompletedEventArgs.
                this.GetErpQtyDiffLogCompleted(this, new GetErpQtyDiffLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CreateBillFromErp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateBillFromErp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EBS p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string type) {
            // p and type are sent in that order as two elements, and a null type travels as a nil
            // element.
            this.Invoke("CreateBillFromErp", new object[] {
                        p,
                        type});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CreateBillFromWMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateBillFromWMS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EBS p) {
            // This sends the same EBS type as CreateBillFromErp but without the type element.
            this.Invoke("CreateBillFromWMS", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CopySeatToERP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CopySeatToERP(int oid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool oidSpecified) {
            // oid is sent only when oidSpecified is true. CopySeatToERP(7, false) sends an empty
            // request.
            this.Invoke("CopySeatToERP", new object[] {
                        oid,
                        oidSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetFDADrug", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FDADrug[] GetFDADrug([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FDADrug p) {
            // FDADrug is used both as the filter that is sent and as the element type of the
            // reply.
            object[] results = this.Invoke("GetFDADrug", new object[] {
                        p});
            return ((FDADrug[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/UpdateFdaCodePack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFdaCodePack([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FDADrug p) {
            // An FDADrug, for example one returned by GetFDADrug, is sent back whole and nothing
            // is returned.
            this.Invoke("UpdateFdaCodePack", new object[] {
                        p});
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // The new modifier hides the base method, but the call is forwarded unchanged. A
            // pending async call started with the same userState is stopped, and its Completed
            // event reports Cancelled.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// This reports true only for a URL whose host is localhost and whose port is 1024 or
        /// higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL returns false before the Uri constructor runs, since that
            // constructor rejects both.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes this constructor throw a UriFormatException, which
            // is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
