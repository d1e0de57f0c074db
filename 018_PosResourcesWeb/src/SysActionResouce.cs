/*
 * Serves action captions from the "Pos.Resources.Web.SysActionResouce" string table through one
 * lazily created ResourceManager. Every property passes its own name as the key, together with the
 * culture in Culture. This class stores no strings itself, so each caption read runs a fresh
 * lookup.
 */
namespace Pos.Resources.Web
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed accessor class for the "Pos.Resources.Web.SysActionResouce" resource set: Captions of the standard actions (Calmerio.Sys.ActionEnum).
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class SysActionResouce
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Shared by all thirteen properties below, so assigning it switches every later caption
        /// read of this class. For example, after setting an English culture, Add and Exit come
        /// from that culture's table when one exists, and otherwise from the neutral one.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal SysActionResouce()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                // Checked by reference, so later reads skip construction. The base name and this
                // type's assembly decide where the string table is looked up.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("Pos.Resources.Web.SysActionResouce", typeof(SysActionResouce).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string Add
        {
            get { return ResourceManager.GetString("Add", resourceCulture); }
        }

        public static string Edit
        {
            get { return ResourceManager.GetString("Edit", resourceCulture); }
        }

        /// <summary>
        /// The key is "ReMove" with this exact casing. ResourceManager keys are case-sensitive by
        /// default, so the table entry must match it letter for letter.
        /// </summary>
        public static string ReMove
        {
            get { return ResourceManager.GetString("ReMove", resourceCulture); }
        }

        public static string Author
        {
            get { return ResourceManager.GetString("Author", resourceCulture); }
        }

        public static string UpdateStatus
        {
            get { return ResourceManager.GetString("UpdateStatus", resourceCulture); }
        }

        public static string Print
        {
            get { return ResourceManager.GetString("Print", resourceCulture); }
        }

        public static string PrintConfig
        {
            get { return ResourceManager.GetString("PrintConfig", resourceCulture); }
        }

        public static string Export
        {
            get { return ResourceManager.GetString("Export", resourceCulture); }
        }

        public static string ExportConfig
        {
            get { return ResourceManager.GetString("ExportConfig", resourceCulture); }
        }

        public static string Import
        {
            get { return ResourceManager.GetString("Import", resourceCulture); }
        }

        public static string ImportConfig
        {
            get { return ResourceManager.GetString("ImportConfig", resourceCulture); }
        }

        public static string Exit
        {
            get { return ResourceManager.GetString("Exit", resourceCulture); }
        }

        /// <summary>
        /// As with every property here, a key absent from all culture levels returns null, so
        /// callers that show the caption should expect that value.
        /// </summary>
        public static string Other
        {
            get { return ResourceManager.GetString("Other", resourceCulture); }
        }
    }
}
