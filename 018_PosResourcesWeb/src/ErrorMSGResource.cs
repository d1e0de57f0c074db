/*
 * Serves validation messages from the "Pos.Resources.Web.ErrorMSGResource" string table. Each
 * static property asks one shared ResourceManager for the key named like the property, in the
 * culture stored in Culture.
 */
namespace Pos.Resources.Web
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed accessor class for the "Pos.Resources.Web.ErrorMSGResource" resource set: Messages of the model validation rules (Calmerio.Model.*_rule).
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class ErrorMSGResource
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null until set, which makes GetString use the current thread's UI culture. This field
        /// belongs to this class alone, so setting it changes only these lookups, not those of
        /// EntityFieldResource or SysActionResouce.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Internal, so code outside the assembly cannot create instances; every member is static.
        /// </summary>
        internal ErrorMSGResource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("Pos.Resources.Web.ErrorMSGResource", typeof(ErrorMSGResource).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// A lookup falls back from the chosen culture to its parents, then to the neutral
        /// resources. Null comes back only when no level holds the key.
        /// </summary>
        public static string discount_not_validate
        {
            get { return ResourceManager.GetString("discount_not_validate", resourceCulture); }
        }

        public static string end_at_max_than_begin_at
        {
            get { return ResourceManager.GetString("end_at_max_than_begin_at", resourceCulture); }
        }

        public static string price_max_than_zero
        {
            get { return ResourceManager.GetString("price_max_than_zero", resourceCulture); }
        }

        public static string qty_not_zero
        {
            get { return ResourceManager.GetString("qty_not_zero", resourceCulture); }
        }
    }
}
