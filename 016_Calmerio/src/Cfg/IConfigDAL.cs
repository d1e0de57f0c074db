/*
 * Declares data access for ConfigBase items: fetching children by parent ID or one config by type
 * and key, creating, adding, saving and checking for changes.
 */
using System;
using System.Collections.Generic;

namespace Calmerio.Cfg
{
    public interface IConfigDAL
    {
        IEnumerable<ConfigBase> GetBaseConfigsByParentID(string id);
        ConfigBase GetConfig(Type configtype, object o);
        ConfigBase Create(Type type, object Vistor);
        ConfigBase Create(ConfigBase parent, Type type);

        void Add(ConfigBase config);

        void Save();
        bool IsChanged();
    }
}
