/*
 * Carries, as class-level metadata, a lookup source: a service kind, a service name and a method
 * name. All three are fixed at construction and exposed read-only.
 */
using System;

namespace Calmerio.Attributes
{
    /// <summary>
    /// AllowMultiple lets one class carry several lookups. Inherited = false keeps a derived class
    /// from picking up its base class's lookups through reflection.
    /// </summary>
    [AttributeUsageAttribute((AttributeTargets.Class), Inherited = false, AllowMultiple = true)] 
    public class LookupAttribute : System.Attribute
    {
        private readonly string _serviceName;
        private readonly string _methodName;
        private readonly LookupServiceType _serviceType;

        public LookupAttribute(LookupServiceType serviceType, string serviceName, string methodName) 
        {
            _serviceName = serviceName;
            _methodName = methodName;
            _serviceType = serviceType;
        }

        public  string ServiceName
        { 
            get { return _serviceName; }
        }
        
        public  string MethodName
        {
            get { return _methodName; }
        }

        public LookupServiceType ServiceType
        {
            get { return _serviceType; }
        }
    }
}
