#pragma warning disable 1591

namespace Smart.Data.Sys {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using global::System.Linq;
    using global::System.Xml.Serialization;
    using global::System.Collections.Generic;
    using Calmerio.Model;
    
    
    /// <summary>
    /// Client proxy of the system service (Sys.svc): sign-in, the user's menu tree and the
    /// self-update packs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IService", Namespace="http://tempuri.org/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service() {
            this.Url = global::Smart.Data.Properties.Settings.Default.WMS_RF_Data_Sys_Service;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public User Login([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pass, bool checkpass, [System.Xml.Serialization.XmlIgnoreAttribute()] bool checkpassSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string mat) {
            object[] results = this.Invoke("Login", new object[] {
                        code,
                        pass,
                        checkpass,
                        checkpassSpecified,
                        mat});
            return ((User)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetUserMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ResMenuItem[] GetUserMenu(int tree_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool tree_idSpecified, int user_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool user_idSpecified) {
            object[] results = this.Invoke("GetUserMenu", new object[] {
                        tree_id,
                        tree_idSpecified,
                        user_id,
                        user_idSpecified});
            return ((ResMenuItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/CheckVer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UpdatePack[] CheckVer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string app_name, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] UpdatePack[] items) {
            object[] results = this.Invoke("CheckVer", new object[] {
                        app_name,
                        items});
            return ((UpdatePack[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService/GetItemData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetItemData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string app_name, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UpdatePack item) {
            object[] results = this.Invoke("GetItemData", new object[] {
                        app_name,
                        item});
            return ((byte[])(results[0]));
        }
    }
    
    /// <summary>
    /// A signed-in user as the system service returns it; id 0 means the sign-in was refused.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Sys.Model")]
    public partial class User {
        
        private int idField;
        
        private string nameField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// A user as the user pickers list it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Sys.Model")]
    public partial class UserLookup {
        
        private string codeField;
        
        private int idField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of a user's menu tree. The service sends the entries flat; BuildTree links each
    /// to its parent (ParentId) so GetChildren walks the tree. Name "-" is a separator, ModuleId
    /// names the screen class the entry opens and Param is handed to it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Sys.Model")]
    public partial class ResMenuItem {
        
        private int idField;
        
        private bool isRootField;
        
        private bool isSummaryField;
        
        private string moduleIdField;
        
        private string nameField;
        
        private string noteField;
        
        private string paramField;
        
        private int parentIdField;
        
        private int sortField;
        
        private List<ResMenuItem> children = new List<ResMenuItem>();
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool IsRoot {
            get {
                return this.isRootField;
            }
            set {
                this.isRootField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSummary {
            get {
                return this.isSummaryField;
            }
            set {
                this.isSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ModuleId {
            get {
                return this.moduleIdField;
            }
            set {
                this.moduleIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
        
        /// <remarks/>
        public int ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        /// <remarks/>
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        public IEnumerable<ResMenuItem> GetChildren() {
            return this.children;
        }
        
        /// <summary>
        /// Links every entry to its parent; run once on the list the service returned.
        /// </summary>
        public static void BuildTree(IEnumerable<ResMenuItem> items) {
            var list = items.ToList();
            var byId = new Dictionary<int, ResMenuItem>();
            foreach (var x in list) {
                x.children.Clear();
                byId[x.Id] = x;
            }
            foreach (var x in list) {
                ResMenuItem parent;
                if (!x.IsRoot && x.ParentId != x.Id && byId.TryGetValue(x.ParentId, out parent))
                    parent.children.Add(x);
            }
        }
    }
}
