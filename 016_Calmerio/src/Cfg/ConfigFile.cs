/*
 * Pairs a type name and an assembly name with a raw byte payload. Each property stores whatever is
 * assigned, including null, with no checks or copying.
 */
namespace Calmerio.Cfg
{
    public class ConfigFile
    {
        string _typeName;
        string _assemblyName;
        byte[] _data;

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        public string AssemblyName
        {
            get { return _assemblyName;  }
            set { _assemblyName = value; }
        }

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
