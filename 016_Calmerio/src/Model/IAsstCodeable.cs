/*
 * Adds a single settable string property, asst_code, for types that carry that code.
 */
using System;

namespace Calmerio.Model 
{
    public interface IAsstCodeable
    {
        String asst_code { get; set; }
    }
}
