/*
 * Declares what a detail record exposes for its code quantities: a string-to-int map, a read-only
 * check quantity, a count and settable flags.
 */
using System.Collections.Generic;

namespace Smart.Data
{
    public interface IFDACodeDetail
    {
        Dictionary<string, int> FDACodes();
        decimal check_qty { get; }
        string supervise_code { get; set; }
        bool is_fda_code_qty_updated { get; set; }
        bool is_fda_code_all_base { get; set; }
        int fda_code_qty();
    }
}
