namespace Calmerio.WMS.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager("Calmerio.WMS.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CardConfig_Text
        {
            get
            {
                return ResourceManager.GetString("CardConfig_Text", resourceCulture);
            }
        }

        internal static string PosBillAmtExclusiveSpecialInv
        {
            get
            {
                return ResourceManager.GetString("PosBillAmtExclusiveSpecialInv", resourceCulture);
            }
        }

        internal static string PosBillCardPolicy
        {
            get
            {
                return ResourceManager.GetString("PosBillCardPolicy", resourceCulture);
            }
        }

        internal static string PosBillDiscountRang
        {
            get
            {
                return ResourceManager.GetString("PosBillDiscountRang", resourceCulture);
            }
        }

        internal static string ShutDownControl
        {
            get
            {
                return ResourceManager.GetString("ShutDownControl", resourceCulture);
            }
        }
    }
}
