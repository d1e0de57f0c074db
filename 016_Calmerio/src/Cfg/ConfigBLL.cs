/*
 * Loads, saves and converts configuration objects derived from ConfigBase, and hands most work to
 * the IConfigDAL passed to the constructor. GetConfig first looks for an XML file named after the
 * type in a Config folder beside the assembly, and asks the data layer only when no such file
 * exists. Files hold a ConfigFile wrapper with the serialized config, its assembly name and its
 * type name, so the concrete type can be rebuilt on load. Loading a file through
 * ConvertFromFileByte also adds the result to the data layer, marked Added. GetSubClass scans
 * assemblies for ConfigBase subclasses, and RootConfig builds the top node of the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using Calmerio.Helper;

namespace Calmerio.Cfg
{
    /// <summary>
    /// 配置的框架的业务层访问接口类
    /// </summary>
    public class ConfigBLL
    {
        /// <summary>
        /// Data layer used by GetBaseConfigs, the GetConfig fallback, Save, Create, Add, IsChanged
        /// and ConvertFromFileByte; only the constructor that takes a dal sets it.
        /// </summary>
        private IConfigDAL _dal;
        
        public ConfigBLL(IConfigDAL dal)
        {
            _dal = dal;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConfigBLL()
        {
            
        }
        /// <summary>
        /// No conversion takes place: ConfigBase implements ITreeNodeData, so the same instance is
        /// returned as the interface.
        /// </summary>
        private ITreeNodeData ConfigToTreeData(ConfigBase value)
        {
            return value;
        }

        /// <summary>
        /// 根据父节点获取子节点
        /// </summary>
        /// <param name="parentconfig"></param>
        /// <returns></returns>
        public IEnumerable<ITreeNodeData> GetBaseConfigs(ConfigBase parentconfig)
        {
            // Children are looked up by the parent's Id, and the LINQ cast below is deferred, so
            // it runs only when the caller enumerates the result.
            var dalvalue = _dal.GetBaseConfigsByParentID(parentconfig.Id);
            IEnumerable<ITreeNodeData> list =
                from cfg in dalvalue
                select (ITreeNodeData)cfg;

            return list;

        }
        /// <summary>
        /// 读取配置，如果找到保存的配置文件，则只读取配置文件，
        /// 不读数据库
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Visitor"></param>
        /// <returns></returns>
        public ConfigBase GetConfig(Type type, object Visitor)
        {
            // A file takes priority over the database: when one exists for the type, the data
            // layer's GetConfig is not called and Visitor is not used.
            ConfigBase config = LoadConfigFromFile(type);
            if (config != null)
                return config;

            return _dal.GetConfig(type, Visitor);
        }
        /// <summary>
        /// 保存配置到文件中，如果文件不存在需要创建，如果存在则需要覆盖。
        /// </summary>
        /// <param name="cfg"></param>
        public void SaveConfig(ConfigBase cfg)
        {
            // The path must match LoadConfigFromFile, e.g.
            // <dir>\Config\Calmerio.Cfg.ConfigBase.XML. The Config folder must already exist, or
            // WriteAllBytes throws DirectoryNotFoundException; an existing file is overwritten.
            string fullpath = AppPath() + @"\Config\" + cfg.GetType().FullName+".XML";
            byte[] data = ConvertToFileByte(cfg);
            File.WriteAllBytes(fullpath, data);
        }
        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private ConfigBase LoadConfigFromFile(Type type)
        {
            // Uses the same naming as SaveConfig, e.g. type Calmerio.Cfg.ConfigBase gives
            // <dir>\Config\Calmerio.Cfg.ConfigBase.XML; a missing file returns null, which
            // GetConfig treats as the cue to fall back.
            string fullpath = AppPath() + @"\Config\" + type.FullName + ".XML";
            if (File.Exists(fullpath))
            {
                byte[] data = File.ReadAllBytes(fullpath);
                // The conversion also adds the loaded config to the data layer.
                return ConvertFromFileByte(data);
            }
            else
                return null;
        }

        private string AppPath()
        {
            // Paths are built from the folder of the assembly holding ConfigBLL, not from the
            // current working directory.
            return Path.GetDirectoryName(typeof(ConfigBLL)
                           .Assembly.Location);
        }
        /// <summary>
        /// 保存到数据库或者保存到配置文件Lxml文件。
        /// </summary>
        public void Save()
        {
            _dal.Save();
        }
        
        public ConfigBase Create(ConfigBase parent, Type type)
        {
            return _dal.Create(parent, type);
        }

        /// <summary>
        /// 添加配置到数据库中。
        /// </summary>
        /// <param name="config"></param>
        public void Add(ConfigBase config)
        {
            _dal.Add(config);
        }

        public ConfigBase Create(Type type, object Vistor)
        {
            return _dal.Create(type, Vistor);
        }

        public bool IsChanged()
        {
            return _dal.IsChanged();
        }

        /// <summary>
        /// 获得程序集的子类
        /// </summary>
        /// <param name="assembies"></param>
        public List<Type> GetSubClass(List<Assembly> assembies)
        {
            List<Type> typelist = new List<Type>();
            List<Type> Target = new List<Type>();
            foreach (Assembly a in assembies)
                Target.AddRange(a.GetTypes());
            
            // Because IsSubClassOf walks base types, indirect subclasses are found but ConfigBase
            // itself is not; e.g. with A : ConfigBase and B : A, both A and B are returned.
            foreach (var t in Target)
            {
                if (IsSubClassOf(t, typeof(ConfigBase)))
                    typelist.Add(t);
            }

            return typelist;
        }

        private bool IsSubClassOf(Type type, Type baseType)
        {
            // Starting at type.BaseType means a type is never a subclass of itself; the loop stops
            // after object, whose BaseType is null, and interfaces return false at once.
            for (Type bType = type.BaseType; bType != null; bType = bType.BaseType)
            {
                if (bType.Equals(baseType)) {
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// 用来构件根节点的基类
        /// </summary>
        /// <returns></returns>
        public ConfigBase RootConfig()
        {
            // Id "0" marks the root, so GetBaseConfigs(root) asks the data layer for configs whose
            // parent id is "0".
            ConfigBase root = new ConfigBase();
            root.Text = "新界面产品";
            root.Id = "0";
            return root;
        }

        /// <summary>
        /// 把配置转化为字节数组。
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public byte[] ConvertToFileByte(ConfigBase config)
        {
            // Serialization has two layers: the config is serialized with its runtime type into
            // Data, and then the wrapper is serialized; TypeName is the runtime type's FullName.
            ConfigFile file = new ConfigFile();
            file.Data = Compress.byteXmlSerializer(config);
            file.AssemblyName = config.GetType().Assembly.GetName().Name;
            file.TypeName=config.TypeName;            
            byte[] bs = Compress.byteXmlSerializer(file);
            return bs;
        }

        /// <summary>
        /// 从字节数组中转化为实体,并追加到数据库中。
        /// </summary>
        /// <param name="bs"></param>
        /// <returns></returns>
        public ConfigBase ConvertFromFileByte(byte[] bs)
        {
            //由程序集名称加载程序集。
            ConfigFile file = (ConfigFile)Compress.objXmlDeserialize(bs, typeof(ConfigFile));
            // The assembly is loaded by its simple name, and GetType with throwOnError true throws
            // if the stored type name is not found.
            Assembly a = Assembly.Load(file.AssemblyName);
            Type type = a.GetType(file.TypeName, true);
            ConfigBase value = (ConfigBase)Compress.objXmlDeserialize(file.Data, type);
            // The config is marked Added before it is handed to the data layer, so it is treated
            // as a new record.
            value.ModelSate= Calmerio.Model.ModelSate.Added;
            this._dal.Add(value);
            return value;
        }
    }
}
