namespace Smart.Data.WMS
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.PickTask")]
    public class FCLPAPickorLoaded : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int items_countField;
        
        private bool items_countFieldSpecified;
        
        private int items_count_oField;
        
        private bool items_count_oFieldSpecified;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private int pack_count_oField;
        
        private bool pack_count_oFieldSpecified;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int items_count {
            get {
                return this.items_countField;
            }
            set {
                this.items_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool items_countSpecified {
            get {
                return this.items_countFieldSpecified;
            }
            set {
                this.items_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int items_count_o {
            get {
                return this.items_count_oField;
            }
            set {
                this.items_count_oField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool items_count_oSpecified {
            get {
                return this.items_count_oFieldSpecified;
            }
            set {
                this.items_count_oFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_count_o {
            get {
                return this.pack_count_oField;
            }
            set {
                this.pack_count_oField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_count_oSpecified {
            get {
                return this.pack_count_oFieldSpecified;
            }
            set {
                this.pack_count_oFieldSpecified = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Extensions
        private FCLPA _p;

        private FCLPickor _pk;

        public void SetParent(FCLPA p, FCLPickor pk) 
        {
            _p = p;
            _pk = pk;
        }

        public FCLPAPickorLoaded() { }
        public FCLPAPickorLoaded(FCLPA p, FCLPickor pk) 
        {
            SetParent(p, pk);
        }

        public string name { get { return _pk.name; } }
        public int a_items_count { get { return _p.pick_by_zone.Where(x => x.pickor==this).Sum(x => x.items_count); } }
        public int a_pack_count { get { return _p.pick_by_zone.Where(x => x.pickor==this).Sum(x => x.pack_count); } }

        public void Changed()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs("a_items_count"));
                PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs("a_pack_count"));
            }
        }
        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.PickTask")]
    public class FCLPAZone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int items_countField;
        
        private bool items_countFieldSpecified;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private string[] routesField;
        
        private string zoneField;

        /// <remarks/>
        public int items_count {
            get {
                return this.items_countField;
            }
            set {
                this.items_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool items_countSpecified {
            get {
                return this.items_countFieldSpecified;
            }
            set {
                this.items_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] routes {
            get {
                return this.routesField;
            }
            set {
                this.routesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Pickor
        private FCLPA _p;
        public FCLPA P { get { return _p; } }
        
        public void SetParent(FCLPA p) 
        {
            _p = p;
        }

        IEnumerable<FCLPARoutePickor> allPickor
        {
            get { return _p.route_picker; }
        }

        public string pickor_name
        {
            get
            {
                if (this.pickor == null) return string.Empty;
                return this.pickor.name;
            }
        }
        
        private List<FCLPAPickorLoaded> _pickors = null;

        public IEnumerable<FCLPAPickorLoaded> getMyPickor() 
        {
            lock (this)
            {
                if (this._p == null) return null;
                if (_pickors != null) return _pickors;
                var picksByRoutes = from r in routes
                                    join pr in _p.route_picker on r equals pr.route_id
                                    select new FCLPickor() { id = pr.picked_by, name = pr.picker };
                var ips = from p in picksByRoutes.Distinct()
                          join plj in _p.picker_loaded on p.id equals plj.id into allplj
                          from a in allplj.DefaultIfEmpty()
                          select new { p, plj = a };
                foreach (var x in ips.Where(x => x.plj != null))
                {
                    x.plj.SetParent(this._p, x.p);
                }
                List<FCLPAPickorLoaded> newplj = new List<FCLPAPickorLoaded>(
                    from x in ips
                    where x.plj != null
                    select x.plj);
                newplj.AddRange(from x in ips
                                where x.plj == null
                                select new FCLPAPickorLoaded(_p, x.p) { id = x.p.id });

                _pickors = newplj;
            }
            return _pickors;
        }
        public IEnumerable<FCLPAPickorLoaded> MyPickor { get { return getMyPickor(); } }

        private FCLPAPickorLoaded _pickor = null;
        public FCLPAPickorLoaded pickor 
        { 
            get 
            {
                return _pickor;
            }
            set 
            {
                FCLPAPickorLoaded old = _pickor;
                _pickor = value;
                if (_pickor!=null) _pickor.Changed();
                if (old != null) old.Changed();
                Changed();
            } 
        }

        public void Changed()
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, 
                    new System.ComponentModel.PropertyChangedEventArgs("pickor_name"));
            }
        }
        #endregion
    }
}
