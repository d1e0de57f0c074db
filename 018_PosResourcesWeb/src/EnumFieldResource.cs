/*
 * Serves localized text for a fixed set of resource keys as static string properties, all read
 * from one embedded resource set named Pos.Resources.Web.EnumFieldResource in this assembly. The
 * ResourceManager getter builds a manager the first time it is read and keeps it in a static
 * field. Each string property passes its own key and the static culture field to GetString.
 * Callers need no setup: with Culture left null, lookups follow the calling thread's UI culture,
 * and assigning Culture switches every later lookup in the process to that culture. No property
 * caches its string, so each read asks the manager again.
 */
namespace Pos.Resources.Web
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// DebuggerNonUserCode lets the debugger step over these members, and GeneratedCode names the
    /// resource builder tool as the class's source; neither attribute changes what any property
    /// returns. The class has only static members, and its constructor is internal, so code outside
    /// this assembly cannot create an instance; an instance would add nothing, since no member
    /// reads instance state.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class EnumFieldResource
    {
        /// <summary>
        /// Cached manager, null until the ResourceManager getter first runs. Every string property
        /// reaches it through that getter rather than through this field, so creation always
        /// happens before the first lookup, whichever property is read first.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Culture handed to every GetString call below. It starts as null, and a null culture
        /// makes the manager use the calling thread's CurrentUICulture. The field is static, so one
        /// value is shared by every thread and caller in the process.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Empty on purpose: being internal, it stops other assemblies from constructing the class
        /// while leaving the members reachable through the type name.
        /// </summary>
        internal EnumFieldResource()
        {
        }

        /// <summary>
        /// EditorBrowsable Advanced only hides this public property from default code-completion
        /// lists; any caller can still read it directly, for example to call GetObject or GetStream
        /// for keys that have no property here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals compares references directly, so no overloaded equality operator
                // can affect the null test. The manager is built once here, and later reads skip
                // straight to the return.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the namespace-qualified name of the embedded
                    // .resources data, because the manager combines it with a culture name to find
                    // satellite assemblies next to typeof(EnumFieldResource).Assembly. If neither
                    // a satellite nor the main assembly holds a resource set under this name,
                    // GetString throws MissingManifestResourceException instead of returning null.
                    ResourceManager manager = new ResourceManager("Pos.Resources.Web.EnumFieldResource", typeof(EnumFieldResource).Assembly);
                    // The manager is stored only after it is fully constructed, so the field never
                    // holds a partly built object; later getters return this same instance.
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Settable override for the lookup culture. Since it writes a static field, setting it for
        /// one request or thread changes the text every other caller receives until it is set
        /// again.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                // Returns null until something assigns a culture, which is also the state in which
                // lookups follow CurrentUICulture.
                return resourceCulture;
            }
            set
            {
                // Assigning null restores per-thread behaviour. With a specific culture such as
                // fr-CA, GetString searches the fr-CA satellite, then fr, then the neutral
                // resources in the main assembly, and returns null only if no level holds the key.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Every string property from here on calls GetString with a key spelled exactly like its
        /// own name. Renaming a property leaves its key as it is, while renaming an entry in the
        /// resource file makes the matching property return null. Matching is case-sensitive
        /// because the manager's IgnoreCase is left false.
        /// </summary>
        public static string bill_status_all
        {
            get
            {
                // A read of bill_status_all goes through the ResourceManager getter (creating the
                // manager on first use), then asks for "bill_status_all" in resourceCulture,
                // falling back toward the neutral set as described at Culture.
                return ResourceManager.GetString("bill_status_all", resourceCulture);
            }
        }

        /// <summary>
        /// The bill_status_ keys run through bill_status_validated. Each is an independent entry;
        /// reading one neither loads nor depends on the others beyond sharing the cached manager.
        /// </summary>
        public static string bill_status_canceled
        {
            get
            {
                return ResourceManager.GetString("bill_status_canceled", resourceCulture);
            }
        }

        public static string bill_status_checked
        {
            get
            {
                return ResourceManager.GetString("bill_status_checked", resourceCulture);
            }
        }

        public static string bill_status_completed
        {
            get
            {
                return ResourceManager.GetString("bill_status_completed", resourceCulture);
            }
        }

        public static string bill_status_computing
        {
            get
            {
                return ResourceManager.GetString("bill_status_computing", resourceCulture);
            }
        }

        public static string bill_status_created
        {
            get
            {
                return ResourceManager.GetString("bill_status_created", resourceCulture);
            }
        }

        public static string bill_status_paused
        {
            get
            {
                return ResourceManager.GetString("bill_status_paused", resourceCulture);
            }
        }

        public static string bill_status_rejected
        {
            get
            {
                return ResourceManager.GetString("bill_status_rejected", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal has the same spelling as the property, and a resource entry is found
        /// only if it uses that exact spelling.
        /// </summary>
        public static string bill_status_submited
        {
            get
            {
                return ResourceManager.GetString("bill_status_submited", resourceCulture);
            }
        }

        public static string bill_status_validated
        {
            get
            {
                // Last of the bill_status_ group. Members are ordered alphabetically by key
                // without regard to case, which is why the lowercase bill_status_ keys come before
                // the uppercase BT_ keys.
                return ResourceManager.GetString("bill_status_validated", resourceCulture);
            }
        }

        /// <summary>
        /// The BT_ keys continue down to BT_XS. Their displayed text comes entirely from the
        /// resource file, so this class cannot show what any code means; only the key string ties a
        /// property to its entry.
        /// </summary>
        public static string BT_CSRPC
        {
            get
            {
                return ResourceManager.GetString("BT_CSRPC", resourceCulture);
            }
        }

        public static string BT_CSSC
        {
            get
            {
                return ResourceManager.GetString("BT_CSSC", resourceCulture);
            }
        }

        public static string BT_CSSM
        {
            get
            {
                return ResourceManager.GetString("BT_CSSM", resourceCulture);
            }
        }

        public static string BT_DO
        {
            get
            {
                return ResourceManager.GetString("BT_DO", resourceCulture);
            }
        }

        public static string BT_DOR
        {
            get
            {
                return ResourceManager.GetString("BT_DOR", resourceCulture);
            }
        }

        public static string BT_MAD
        {
            get
            {
                return ResourceManager.GetString("BT_MAD", resourceCulture);
            }
        }

        /// <summary>
        /// The whole string, underscore included, is one key; it is not built from BT_MAD plus a
        /// suffix, and BT_MAD has its own separate entry.
        /// </summary>
        public static string BT_MAD_DEC
        {
            get
            {
                return ResourceManager.GetString("BT_MAD_DEC", resourceCulture);
            }
        }

        /// <summary>
        /// BT_MADI and BT_MADO follow BT_MAD_DEC because the underscore sorts before letters in
        /// this ordering; they are unrelated lookups despite the shared prefix.
        /// </summary>
        public static string BT_MADI
        {
            get
            {
                return ResourceManager.GetString("BT_MADI", resourceCulture);
            }
        }

        public static string BT_MADO
        {
            get
            {
                return ResourceManager.GetString("BT_MADO", resourceCulture);
            }
        }

        public static string BT_MCM
        {
            get
            {
                return ResourceManager.GetString("BT_MCM", resourceCulture);
            }
        }

        public static string BT_MCMI
        {
            get
            {
                return ResourceManager.GetString("BT_MCMI", resourceCulture);
            }
        }

        public static string BT_MCMO
        {
            get
            {
                return ResourceManager.GetString("BT_MCMO", resourceCulture);
            }
        }

        public static string BT_MCV
        {
            get
            {
                return ResourceManager.GetString("BT_MCV", resourceCulture);
            }
        }

        public static string BT_MCVI
        {
            get
            {
                return ResourceManager.GetString("BT_MCVI", resourceCulture);
            }
        }

        public static string BT_MCVO
        {
            get
            {
                return ResourceManager.GetString("BT_MCVO", resourceCulture);
            }
        }

        public static string BT_MDM
        {
            get
            {
                return ResourceManager.GetString("BT_MDM", resourceCulture);
            }
        }

        public static string BT_MDMI
        {
            get
            {
                return ResourceManager.GetString("BT_MDMI", resourceCulture);
            }
        }

        public static string BT_MDMO
        {
            get
            {
                return ResourceManager.GetString("BT_MDMO", resourceCulture);
            }
        }

        public static string BT_MDRI
        {
            get
            {
                return ResourceManager.GetString("BT_MDRI", resourceCulture);
            }
        }

        public static string BT_MDRO
        {
            get
            {
                return ResourceManager.GetString("BT_MDRO", resourceCulture);
            }
        }

        public static string BT_MINC
        {
            get
            {
                return ResourceManager.GetString("BT_MINC", resourceCulture);
            }
        }

        public static string BT_MOUTC
        {
            get
            {
                return ResourceManager.GetString("BT_MOUTC", resourceCulture);
            }
        }

        public static string BT_MPUI
        {
            get
            {
                return ResourceManager.GetString("BT_MPUI", resourceCulture);
            }
        }

        public static string BT_MPUO
        {
            get
            {
                return ResourceManager.GetString("BT_MPUO", resourceCulture);
            }
        }

        public static string BT_MR
        {
            get
            {
                return ResourceManager.GetString("BT_MR", resourceCulture);
            }
        }

        public static string BT_MRI
        {
            get
            {
                return ResourceManager.GetString("BT_MRI", resourceCulture);
            }
        }

        public static string BT_MS
        {
            get
            {
                return ResourceManager.GetString("BT_MS", resourceCulture);
            }
        }

        public static string BT_MSI
        {
            get
            {
                return ResourceManager.GetString("BT_MSI", resourceCulture);
            }
        }

        public static string BT_MSLI
        {
            get
            {
                return ResourceManager.GetString("BT_MSLI", resourceCulture);
            }
        }

        public static string BT_MSLO
        {
            get
            {
                return ResourceManager.GetString("BT_MSLO", resourceCulture);
            }
        }

        public static string BT_MWTO
        {
            get
            {
                return ResourceManager.GetString("BT_MWTO", resourceCulture);
            }
        }

        public static string BT_PA
        {
            get
            {
                return ResourceManager.GetString("BT_PA", resourceCulture);
            }
        }

        public static string BT_PAG
        {
            get
            {
                // The lookup here behaves exactly like every other BT_ property. A null return
                // means the key is absent from every culture level, not that the manager failed to
                // load.
                return ResourceManager.GetString("BT_PAG", resourceCulture);
            }
        }

        public static string BT_PC
        {
            get
            {
                return ResourceManager.GetString("BT_PC", resourceCulture);
            }
        }

        public static string BT_PIPI
        {
            get
            {
                return ResourceManager.GetString("BT_PIPI", resourceCulture);
            }
        }

        public static string BT_PIPO
        {
            get
            {
                return ResourceManager.GetString("BT_PIPO", resourceCulture);
            }
        }

        public static string BT_PIS
        {
            get
            {
                return ResourceManager.GetString("BT_PIS", resourceCulture);
            }
        }

        public static string BT_PIV
        {
            get
            {
                return ResourceManager.GetString("BT_PIV", resourceCulture);
            }
        }

        public static string BT_PMI
        {
            get
            {
                return ResourceManager.GetString("BT_PMI", resourceCulture);
            }
        }

        public static string BT_PMIV
        {
            get
            {
                return ResourceManager.GetString("BT_PMIV", resourceCulture);
            }
        }

        public static string BT_PMO
        {
            get
            {
                return ResourceManager.GetString("BT_PMO", resourceCulture);
            }
        }

        public static string BT_PO
        {
            get
            {
                return ResourceManager.GetString("BT_PO", resourceCulture);
            }
        }

        public static string BT_PPAY
        {
            get
            {
                return ResourceManager.GetString("BT_PPAY", resourceCulture);
            }
        }

        public static string BT_PQP
        {
            get
            {
                return ResourceManager.GetString("BT_PQP", resourceCulture);
            }
        }

        public static string BT_PRG
        {
            get
            {
                return ResourceManager.GetString("BT_PRG", resourceCulture);
            }
        }

        public static string BT_PTEX
        {
            get
            {
                return ResourceManager.GetString("BT_PTEX", resourceCulture);
            }
        }

        public static string BT_PX
        {
            get
            {
                return ResourceManager.GetString("BT_PX", resourceCulture);
            }
        }

        public static string BT_SC
        {
            get
            {
                return ResourceManager.GetString("BT_SC", resourceCulture);
            }
        }

        public static string BT_SIPI
        {
            get
            {
                return ResourceManager.GetString("BT_SIPI", resourceCulture);
            }
        }

        public static string BT_SIPO
        {
            get
            {
                return ResourceManager.GetString("BT_SIPO", resourceCulture);
            }
        }

        public static string BT_SIV
        {
            get
            {
                return ResourceManager.GetString("BT_SIV", resourceCulture);
            }
        }

        public static string BT_SMI
        {
            get
            {
                return ResourceManager.GetString("BT_SMI", resourceCulture);
            }
        }

        public static string BT_SMIV
        {
            get
            {
                return ResourceManager.GetString("BT_SMIV", resourceCulture);
            }
        }

        public static string BT_SMO
        {
            get
            {
                return ResourceManager.GetString("BT_SMO", resourceCulture);
            }
        }

        public static string BT_SO
        {
            get
            {
                return ResourceManager.GetString("BT_SO", resourceCulture);
            }
        }

        public static string BT_SOP
        {
            get
            {
                return ResourceManager.GetString("BT_SOP", resourceCulture);
            }
        }

        public static string BT_SOR
        {
            get
            {
                return ResourceManager.GetString("BT_SOR", resourceCulture);
            }
        }

        public static string BT_SORW
        {
            get
            {
                return ResourceManager.GetString("BT_SORW", resourceCulture);
            }
        }

        public static string BT_SOW
        {
            get
            {
                return ResourceManager.GetString("BT_SOW", resourceCulture);
            }
        }

        public static string BT_SP
        {
            get
            {
                return ResourceManager.GetString("BT_SP", resourceCulture);
            }
        }

        public static string BT_SPAD
        {
            get
            {
                return ResourceManager.GetString("BT_SPAD", resourceCulture);
            }
        }

        public static string BT_SREV
        {
            get
            {
                return ResourceManager.GetString("BT_SREV", resourceCulture);
            }
        }

        public static string BT_SRG
        {
            get
            {
                return ResourceManager.GetString("BT_SRG", resourceCulture);
            }
        }

        public static string BT_SSG
        {
            get
            {
                return ResourceManager.GetString("BT_SSG", resourceCulture);
            }
        }

        public static string BT_TH
        {
            get
            {
                return ResourceManager.GetString("BT_TH", resourceCulture);
            }
        }

        public static string BT_WPA
        {
            get
            {
                return ResourceManager.GetString("BT_WPA", resourceCulture);
            }
        }

        public static string BT_WPK
        {
            get
            {
                return ResourceManager.GetString("BT_WPK", resourceCulture);
            }
        }

        public static string BT_XS
        {
            get
            {
                // BT_XS closes the BT_ group; the next keys begin a different naming pattern with
                // no prefix separator.
                return ResourceManager.GetString("BT_XS", resourceCulture);
            }
        }

        /// <summary>
        /// CardStatus and the CardStatus_ keys after it are separate entries. Reading the bare
        /// CardStatus does not combine or consult the suffixed ones, so each needs its own text in
        /// every localized resource file.
        /// </summary>
        public static string CardStatus
        {
            get
            {
                return ResourceManager.GetString("CardStatus", resourceCulture);
            }
        }

        public static string CardStatus_Aborted
        {
            get
            {
                return ResourceManager.GetString("CardStatus_Aborted", resourceCulture);
            }
        }

        public static string CardStatus_Expired
        {
            get
            {
                return ResourceManager.GetString("CardStatus_Expired", resourceCulture);
            }
        }

        public static string CardStatus_Init
        {
            get
            {
                return ResourceManager.GetString("CardStatus_Init", resourceCulture);
            }
        }

        public static string CardStatus_Locked
        {
            get
            {
                return ResourceManager.GetString("CardStatus_Locked", resourceCulture);
            }
        }

        public static string CardStatus_Normal
        {
            get
            {
                return ResourceManager.GetString("CardStatus_Normal", resourceCulture);
            }
        }

        /// <summary>
        /// ComplyType and its three suffixed keys follow the same pattern as CardStatus: one bare
        /// key plus one key per variant, each looked up on its own.
        /// </summary>
        public static string ComplyType
        {
            get
            {
                return ResourceManager.GetString("ComplyType", resourceCulture);
            }
        }

        public static string ComplyType_MemberOnly
        {
            get
            {
                return ResourceManager.GetString("ComplyType_MemberOnly", resourceCulture);
            }
        }

        public static string ComplyType_Normal
        {
            get
            {
                return ResourceManager.GetString("ComplyType_Normal", resourceCulture);
            }
        }

        public static string ComplyType_WithOutMember
        {
            get
            {
                return ResourceManager.GetString("ComplyType_WithOutMember", resourceCulture);
            }
        }

        /// <summary>
        /// Because of the case-insensitive alphabetical order, related labels are spread through
        /// the class: Contains, EndsWith, IsContainedIn, the Is... comparisons and StartsWith sit
        /// apart, so a search by name works better than scanning nearby members.
        /// </summary>
        public static string Contains
        {
            get
            {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }

        /// <summary>
        /// The CURRENCY_ keys are all uppercase after the prefix; since lookups are case-sensitive,
        /// the resource entries must match that casing exactly.
        /// </summary>
        public static string CURRENCY_CNY
        {
            get
            {
                return ResourceManager.GetString("CURRENCY_CNY", resourceCulture);
            }
        }

        public static string CURRENCY_HKD
        {
            get
            {
                return ResourceManager.GetString("CURRENCY_HKD", resourceCulture);
            }
        }

        public static string CURRENCY_MOP
        {
            get
            {
                return ResourceManager.GetString("CURRENCY_MOP", resourceCulture);
            }
        }

        public static string CURRENCY_USD
        {
            get
            {
                return ResourceManager.GetString("CURRENCY_USD", resourceCulture);
            }
        }

        /// <summary>
        /// Lowercase key with underscores, matched as written; the mix of naming styles in this
        /// class is carried straight into the key strings.
        /// </summary>
        public static string dst_stock_name
        {
            get
            {
                return ResourceManager.GetString("dst_stock_name", resourceCulture);
            }
        }

        public static string EndsWith
        {
            get
            {
                return ResourceManager.GetString("EndsWith", resourceCulture);
            }
        }

        /// <summary>
        /// InvCollectionType is a separate key from the three InvCompositionType keys that follow,
        /// even though they share the Inv prefix.
        /// </summary>
        public static string InvCollectionType
        {
            get
            {
                return ResourceManager.GetString("InvCollectionType", resourceCulture);
            }
        }

        /// <summary>
        /// InvCompositionTypeNormal, Split and Unit are joined names with no separator, unlike the
        /// CardStatus_ style, so the key in the resource file must also have no underscore.
        /// </summary>
        public static string InvCompositionTypeNormal
        {
            get
            {
                return ResourceManager.GetString("InvCompositionTypeNormal", resourceCulture);
            }
        }

        public static string InvCompositionTypeSplit
        {
            get
            {
                return ResourceManager.GetString("InvCompositionTypeSplit", resourceCulture);
            }
        }

        public static string InvCompositionTypeUnit
        {
            get
            {
                return ResourceManager.GetString("InvCompositionTypeUnit", resourceCulture);
            }
        }

        public static string IsContainedIn
        {
            get
            {
                return ResourceManager.GetString("IsContainedIn", resourceCulture);
            }
        }

        /// <summary>
        /// The comparison labels IsEqualTo through IsNotEqualTo are consecutive only because of the
        /// alphabetical order; IsContainedIn, above them, belongs to the same naming style.
        /// </summary>
        public static string IsEqualTo
        {
            get
            {
                return ResourceManager.GetString("IsEqualTo", resourceCulture);
            }
        }

        public static string IsGreaterThan
        {
            get
            {
                return ResourceManager.GetString("IsGreaterThan", resourceCulture);
            }
        }

        public static string IsGreaterThanOrEqualTo
        {
            get
            {
                return ResourceManager.GetString("IsGreaterThanOrEqualTo", resourceCulture);
            }
        }

        public static string IsLessThan
        {
            get
            {
                return ResourceManager.GetString("IsLessThan", resourceCulture);
            }
        }

        public static string IsLessThanOrEqualTo
        {
            get
            {
                return ResourceManager.GetString("IsLessThanOrEqualTo", resourceCulture);
            }
        }

        /// <summary>
        /// IsNotEqualTo sorts last of the Is... keys, after IsLessThanOrEqualTo, so related labels
        /// can end up far from their pair in this listing.
        /// </summary>
        public static string IsNotEqualTo
        {
            get
            {
                return ResourceManager.GetString("IsNotEqualTo", resourceCulture);
            }
        }

        /// <summary>
        /// LimitType is a standalone key, distinct from the PolicyLimitType_ keys further down;
        /// neither lookup falls back to the other.
        /// </summary>
        public static string LimitType
        {
            get
            {
                return ResourceManager.GetString("LimitType", resourceCulture);
            }
        }

        /// <summary>
        /// Lowercase key; its partner yes sits at the very end of the class because of the
        /// alphabetical ordering.
        /// </summary>
        public static string no
        {
            get
            {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up like any other key; the trailing digit is part of the key string and must
        /// appear in the resource entry.
        /// </summary>
        public static string note2
        {
            get
            {
                return ResourceManager.GetString("note2", resourceCulture);
            }
        }

        /// <summary>
        /// The PAYTYPE_ keys run through PAYTYPE_USDC. Their suffixes are fixed codes whose text
        /// exists only in the resource file; each property returns whatever that entry holds for
        /// the active culture.
        /// </summary>
        public static string PAYTYPE_CNYBK
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYBK", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYCC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYCC", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYCS
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYCS", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYFC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYFC", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYGC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYGC", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYMC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYMC", resourceCulture);
            }
        }

        public static string PAYTYPE_CNYRC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_CNYRC", resourceCulture);
            }
        }

        public static string PAYTYPE_HKDC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_HKDC", resourceCulture);
            }
        }

        public static string PAYTYPE_MOPC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_MOPC", resourceCulture);
            }
        }

        /// <summary>
        /// Longer suffix than its neighbours but the same single-key lookup; no part of the name is
        /// parsed at run time.
        /// </summary>
        public static string PAYTYPE_MOPETF
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_MOPETF", resourceCulture);
            }
        }

        public static string PAYTYPE_USDC
        {
            get
            {
                return ResourceManager.GetString("PAYTYPE_USDC", resourceCulture);
            }
        }

        /// <summary>
        /// PolicyLimitType_ keys use an underscore before each variant, so they do not collide with
        /// the bare LimitType key.
        /// </summary>
        public static string PolicyLimitType_Day
        {
            get
            {
                return ResourceManager.GetString("PolicyLimitType_Day", resourceCulture);
            }
        }

        public static string PolicyLimitType_DayPerson
        {
            get
            {
                return ResourceManager.GetString("PolicyLimitType_DayPerson", resourceCulture);
            }
        }

        public static string PolicyLimitType_None
        {
            get
            {
                return ResourceManager.GetString("PolicyLimitType_None", resourceCulture);
            }
        }

        public static string PolicyLimitType_Person
        {
            get
            {
                return ResourceManager.GetString("PolicyLimitType_Person", resourceCulture);
            }
        }

        public static string PolicyLimitType_Qty
        {
            get
            {
                return ResourceManager.GetString("PolicyLimitType_Qty", resourceCulture);
            }
        }

        /// <summary>
        /// PolicyType is the bare key, and the four PolicyType_ keys after it each have their own
        /// entry.
        /// </summary>
        public static string PolicyType
        {
            get
            {
                return ResourceManager.GetString("PolicyType", resourceCulture);
            }
        }

        /// <summary>
        /// The variant part starts with a lowercase letter here, unlike its siblings; with
        /// case-sensitive matching the resource entry must also begin with a lowercase c.
        /// </summary>
        public static string PolicyType_categoryGoods
        {
            get
            {
                return ResourceManager.GetString("PolicyType_categoryGoods", resourceCulture);
            }
        }

        public static string PolicyType_Member
        {
            get
            {
                return ResourceManager.GetString("PolicyType_Member", resourceCulture);
            }
        }

        public static string PolicyType_SingleGoods
        {
            get
            {
                return ResourceManager.GetString("PolicyType_SingleGoods", resourceCulture);
            }
        }

        public static string PolicyType_WholeBill
        {
            get
            {
                return ResourceManager.GetString("PolicyType_WholeBill", resourceCulture);
            }
        }

        /// <summary>
        /// QualityStatusNO and QualityStatusYES carry uppercase suffixes, which are separate from
        /// the lowercase yes and no keys elsewhere in the class.
        /// </summary>
        public static string QualityStatusNO
        {
            get
            {
                return ResourceManager.GetString("QualityStatusNO", resourceCulture);
            }
        }

        public static string QualityStatusYES
        {
            get
            {
                return ResourceManager.GetString("QualityStatusYES", resourceCulture);
            }
        }

        public static string StartsWith
        {
            get
            {
                return ResourceManager.GetString("StartsWith", resourceCulture);
            }
        }

        /// <summary>
        /// Bare key with no prefix, independent of CardStatus and the other ...Status keys.
        /// </summary>
        public static string Status
        {
            get
            {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }

        /// <summary>
        /// time_trigger_type is lowercase with underscores and is a different key from the
        /// TimeTriggerType... keys after it; changing one entry leaves the others' text unchanged.
        /// </summary>
        public static string time_trigger_type
        {
            get
            {
                return ResourceManager.GetString("time_trigger_type", resourceCulture);
            }
        }

        public static string TimeTriggerTypeMonth
        {
            get
            {
                return ResourceManager.GetString("TimeTriggerTypeMonth", resourceCulture);
            }
        }

        /// <summary>
        /// TimeTriggerTypeNone, like the Month and Week variants, is a joined name with no
        /// separator between the prefix and the variant.
        /// </summary>
        public static string TimeTriggerTypeNone
        {
            get
            {
                return ResourceManager.GetString("TimeTriggerTypeNone", resourceCulture);
            }
        }

        public static string TimeTriggerTypeWeek
        {
            get
            {
                return ResourceManager.GetString("TimeTriggerTypeWeek", resourceCulture);
            }
        }

        /// <summary>
        /// The TRANSTYPE_ keys and the TranType... keys below overlap in their variant names
        /// (Active, Close, DepositDec and so on), yet they are distinct entries, so localizing one
        /// set leaves the other untouched.
        /// </summary>
        public static string TRANSTYPE_Active
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_Active", resourceCulture);
            }
        }

        public static string TRANSTYPE_Close
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_Close", resourceCulture);
            }
        }

        public static string TRANSTYPE_DepositDec
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_DepositDec", resourceCulture);
            }
        }

        public static string TRANSTYPE_DepositInc
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_DepositInc", resourceCulture);
            }
        }

        public static string TRANSTYPE_DrawDec
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_DrawDec", resourceCulture);
            }
        }

        public static string TRANSTYPE_DrawInc
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_DrawInc", resourceCulture);
            }
        }

        /// <summary>
        /// Last TRANSTYPE_ key. Its TranTypeQuery counterpart further down is looked up separately
        /// and may hold different text.
        /// </summary>
        public static string TRANSTYPE_Query
        {
            get
            {
                return ResourceManager.GetString("TRANSTYPE_Query", resourceCulture);
            }
        }

        /// <summary>
        /// Bare TranType key, followed by the TranType... variants that share its prefix without a
        /// separator.
        /// </summary>
        public static string TranType
        {
            get
            {
                return ResourceManager.GetString("TranType", resourceCulture);
            }
        }

        public static string TranTypeActive
        {
            get
            {
                return ResourceManager.GetString("TranTypeActive", resourceCulture);
            }
        }

        public static string TranTypeClose
        {
            get
            {
                return ResourceManager.GetString("TranTypeClose", resourceCulture);
            }
        }

        /// <summary>
        /// TranTypeCreate has no TRANSTYPE_ counterpart in this class; the same is true of Lock,
        /// Other, PreDrawInc, UnLock, WriteError and WriteOK.
        /// </summary>
        public static string TranTypeCreate
        {
            get
            {
                return ResourceManager.GetString("TranTypeCreate", resourceCulture);
            }
        }

        public static string TranTypeDepositDec
        {
            get
            {
                return ResourceManager.GetString("TranTypeDepositDec", resourceCulture);
            }
        }

        public static string TranTypeDepositInc
        {
            get
            {
                return ResourceManager.GetString("TranTypeDepositInc", resourceCulture);
            }
        }

        public static string TranTypeDrawDec
        {
            get
            {
                return ResourceManager.GetString("TranTypeDrawDec", resourceCulture);
            }
        }

        public static string TranTypeDrawInc
        {
            get
            {
                return ResourceManager.GetString("TranTypeDrawInc", resourceCulture);
            }
        }

        public static string TranTypeLock
        {
            get
            {
                return ResourceManager.GetString("TranTypeLock", resourceCulture);
            }
        }

        public static string TranTypeOther
        {
            get
            {
                return ResourceManager.GetString("TranTypeOther", resourceCulture);
            }
        }

        /// <summary>
        /// Sorts between Other and Query because ordering is by the full key text; it is looked up
        /// on its own like every other entry.
        /// </summary>
        public static string TranTypePreDrawInc
        {
            get
            {
                return ResourceManager.GetString("TranTypePreDrawInc", resourceCulture);
            }
        }

        public static string TranTypeQuery
        {
            get
            {
                return ResourceManager.GetString("TranTypeQuery", resourceCulture);
            }
        }

        /// <summary>
        /// The capital L is part of the key, so an entry spelled with a lowercase l would not be
        /// found and the property would return null.
        /// </summary>
        public static string TranTypeUnLock
        {
            get
            {
                return ResourceManager.GetString("TranTypeUnLock", resourceCulture);
            }
        }

        /// <summary>
        /// TranTypeWriteError and TranTypeWriteOK close the TranType... group; each reads its own
        /// entry for the active culture.
        /// </summary>
        public static string TranTypeWriteError
        {
            get
            {
                return ResourceManager.GetString("TranTypeWriteError", resourceCulture);
            }
        }

        public static string TranTypeWriteOK
        {
            get
            {
                return ResourceManager.GetString("TranTypeWriteOK", resourceCulture);
            }
        }

        /// <summary>
        /// Last key in alphabetical order, paired in naming with no above. Like every property
        /// here, it returns null rather than throwing when the key is absent from all culture
        /// levels.
        /// </summary>
        public static string yes
        {
            get
            {
                // Same path as every other property: the shared manager, the static culture, and a
                // fresh GetString call on each read.
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}
