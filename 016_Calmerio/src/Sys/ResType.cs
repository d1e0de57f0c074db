/*
 * Numbers resource kinds in groups with gaps, 0 to 1, 20, 30 to 32, 40 to 41 and 100 to 120, so
 * related kinds sit together.
 */
using Calmerio.Model;

namespace Calmerio.Sys
{
    public enum ResType
    {
        ViewModel = 0,
        Controller = 1,
        View = 20,
        Model = 30,
        Table = 31,
        Column = 32,
        DLL = 40,
        Exe = 41,
        Document = 100,
        Bill = 110,
        Report = 120,
    }
}
