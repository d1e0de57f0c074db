/*
 * Serves entity-field captions from one string table embedded in this assembly. Every static
 * property looks up the key named like itself, in the culture held in Culture, through a single
 * ResourceManager that is built on the first read of any caption.
 */
namespace Pos.Resources.Web
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed accessor class for the "Pos.Resources.Web.EntityFieldResource" resource set: Captions of entity fields shown in lists and query panels (Display ShortName).
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class EntityFieldResource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal EntityFieldResource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first use and then reused. The base name must match the
                // embedded resource name, or the first lookup throws
                // MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("Pos.Resources.Web.EntityFieldResource", typeof(EntityFieldResource).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string begin_at
        {
            // The key string is the property name. A key missing at every culture level returns
            // null, not an exception.
            get { return ResourceManager.GetString("begin_at", resourceCulture); }
        }

        public static string end_at
        {
            get { return ResourceManager.GetString("end_at", resourceCulture); }
        }

        public static string ItemsCount
        {
            get { return ResourceManager.GetString("ItemsCount", resourceCulture); }
        }
    }
}
