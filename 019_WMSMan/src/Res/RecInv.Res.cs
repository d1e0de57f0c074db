/*
 * Exposes the receiving validation texts as static string properties that look up keys in the
 * WMS.Man.Res.Message resources of this assembly. Every property goes through one lazily created
 * ResourceManager and passes resourceCulture. resourceCulture stays null until Culture is
 * assigned, and a null culture makes the lookup use the current thread's UI culture. Assigning
 * Culture therefore changes the language of every message read after that. Entries such as
 * IsQtyMaxThanLeft and IsPriceEqual are patterns that CheckRecQtyAttribute and
 * CheckRecPriceAttribute fill with string.Format.
 */
namespace WMS.Man.Res {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Message {
        /// <summary>
        /// This is built on the first ResourceManager read and reused for all later lookups.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null by default, which sends each lookup to the thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // There is no lock, so two threads making the first read together may each build a
                // manager. The last assignment is kept, and both managers read the same resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name, namespace included, or
                    // each GetString call throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WMS.Man.Res.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // This affects only lookups made after the assignment; strings already returned
                // keep their text.
                resourceCulture = value;
            }
        }

        internal static string IsBatCodeAllowNull {
            get {
                // GetString returns null when the key exists in no culture it tries, so callers
                // can receive null.
                return ResourceManager.GetString("IsBatCodeAllowNull", resourceCulture);
            }
        }

        internal static string IsDateFormat {
            get {
                return ResourceManager.GetString("IsDateFormat", resourceCulture);
            }
        }

        /// <summary>
        /// CheckRecExprTxAttribute formats this with the earliest allowed expiry date.
        /// </summary>
        internal static string IsExprRageValid {
            get {
                return ResourceManager.GetString("IsExprRageValid", resourceCulture);
            }
        }

        /// <summary>
        /// CheckRecPriceAttribute formats this with the line's price as the only argument.
        /// </summary>
        internal static string IsPriceEqual {
            get {
                return ResourceManager.GetString("IsPriceEqual", resourceCulture);
            }
        }

        /// <summary>
        /// CheckRecProdTxAttribute formats this with the earliest allowed production date.
        /// </summary>
        internal static string IsProdRageValid {
            get {
                return ResourceManager.GetString("IsProdRageValid", resourceCulture);
            }
        }

        internal static string IsExprTxAllowNull {
            get {
                return ResourceManager.GetString("IsExprTxAllowNull", resourceCulture);
            }
        }

        internal static string IsProdTxAllowNull {
            get {
                return ResourceManager.GetString("IsProdTxAllowNull", resourceCulture);
            }
        }

        internal static string IsQtyAllowFloat {
            get {
                return ResourceManager.GetString("IsQtyAllowFloat", resourceCulture);
            }
        }

        /// <summary>
        /// CheckRecQtyAttribute formats this with left_rec_qty_edit as the only argument.
        /// </summary>
        internal static string IsQtyMaxThanLeft {
            get {
                return ResourceManager.GetString("IsQtyMaxThanLeft", resourceCulture);
            }
        }

        internal static string PriceRange {
            get {
                return ResourceManager.GetString("PriceRange", resourceCulture);
            }
        }

        internal static string QtyRange {
            get {
                return ResourceManager.GetString("QtyRange", resourceCulture);
            }
        }

        internal static string StringLength {
            get {
                return ResourceManager.GetString("StringLength", resourceCulture);
            }
        }

        internal static string TempRange {
            get {
                return ResourceManager.GetString("TempRange", resourceCulture);
            }
        }
    }
}
