/*
 * Base class for configuration objects that also act as tree nodes. It holds identity, display
 * text, version and notes, and links to a parent through Parent_Id. Category, DisplayName,
 * Description, Browsable and ReadOnly attributes control how a property grid groups, labels and
 * locks each property. Change state lives in ModelSate: GetChanged reports any state other than
 * Unchanged, and SetChanged moves an object to Modified. It also holds a loaded flag and an
 * associated object for callers to use.
 */
using System;
using System.ComponentModel;

namespace Calmerio.Cfg
{
    /// <summary>
    /// 配置基类
    /// </summary>
    public class ConfigBase :ITreeNodeData
    {
        protected string id;

        protected long _ver;

        protected string text;

        private string _accessName;

        protected string _version;

        protected string _notes;

        /// <summary>
        /// New configs start in the Inerited mode.
        /// </summary>
        private InheritedMode _inheritedmode = InheritedMode.Inerited;

        private bool _loaded = false;

        private object _visitor = null;

        /// <summary>
        /// Reads the bytes directly as T, with no ConfigFile wrapper, so this expects a config's
        /// own XML and not the file format that ConvertFromFileByte reads.
        /// </summary>
        public static T GetConfig<T>(byte[] bs) where T : ConfigBase
        {
            Type type = typeof(T);
           return  (T) Calmerio.Helper.Compress.objXmlDeserialize(bs, type);
            
        }

        private bool enable;

        public void SetLoaded(bool value)
        {
            _loaded = value;
        }

        public bool GetLoaded()
        {
            return _loaded;
        }

        private string _parentId;


        [Category("标识信息"), Description("标识信息"), Browsable(true), ReadOnly(true)]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        [Category("标识信息"), DisplayName("配置版本号"), Description("程序更新版本"), ReadOnly(true)]
        public long Ver
        {
            get { return _ver; }
            set
            {
                _ver = value;
            }
        }
        [Category("标识信息"), DisplayName("类型名称"), Description("类型名称"), Browsable(true), ReadOnly(true)]
        public string TypeName
        {
            get
            {
                // Always reflects the runtime type, and the empty setter ignores any value
                // assigned to it, including one read back from XML; ConvertToFileByte stores this
                // name and ConvertFromFileByte resolves it.
                return this.GetType().FullName;
            }
            set {}
        }
        [Category("标识信息"), DisplayName("显示名称"), Description("配置名称"), Browsable(true), ReadOnly(false)]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        [Category("标识信息"), Browsable(true), ReadOnly(true), DisplayName("访问名称空间")]
        public string AccessName
        {
            get
            {
                return _accessName;
            }
            set
            {
                _accessName = value;
            }
        }

        [Category("标识信息"), DisplayName("程序版本号"), Description("程序版本号"), Browsable(true), ReadOnly(true)]
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        [Category("备注信息"), Description("任务备注信息，记录版本，功能等信息"), Browsable(true), ReadOnly(false)]
        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                _notes= value;
            }
        }

        [Browsable(false)]
        public InheritedMode InheritedMode
        {
            get { return _inheritedmode; }
            set { _inheritedmode = value; }
        }

        public void SetChanged(bool value)
        {
            // Only Unchanged moves to Modified, so an Added object stays Added and is still
            // treated as new.
            if (!GetChanged())
                this.ModelSate = Model.ModelSate.Modified;
        }

        public bool GetChanged()
        {
            // Added, Modified or any state other than Unchanged counts as changed.
            return ModelSate!=Model.ModelSate.Unchanged;
        }


        public object GetID()
        {
            // Returns the raw id field for use as the tree node's key.
            return id;
        }

        public string GetText()
        {
            return Text;
        }

        public object GetAssocObject()
        {
            // Returns whatever was last given to SetAssocObject, or null if nothing was.
            return _visitor;
        }

        public void SetAssocObject(object visitor)
        {
            _visitor = visitor;
        }

        /// <summary>
        /// 当前数据对象的状态
        /// </summary>
        public Calmerio.Model.ModelSate ModelSate
        {
            // Not initialized here, so it holds the enum's default value until it is set;
            // ConvertFromFileByte sets it to Added.
            get;
            set;
        }

        /// <summary>
        /// 可用性控制
        /// </summary>
        [Category("标识信息"), DisplayName("可用"), Description("可用性控制"), Browsable(true), ReadOnly(false)]
        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }
        [Browsable(false)]
        public string Parent_Id
        {
            get
            {
                return _parentId;
            }
            set
            {
                // Holds the Id of the parent config in the tree.
                _parentId = value;
            }
        }
    }

}
