/*
 * Defines two integer-backed enums, an inheritance mode valued 0 to 2 and a language kind valued 0
 * and 1.
 */
namespace Calmerio.Cfg
{
    public enum InheritedMode : int
    {
        Inerited = 0,
        NotInherited = 1,
        MustIherited = 2,
    }

    public enum LanguageKind : int
    {
        CN = 0,
        TW = 1,
    }
}
