/*
 * Adds a single settable string property, bat_cd, for types that carry that code.
 */
using System;

namespace Calmerio.Model
{
    public interface IBatCd
    {
        String bat_cd { set;get;}
    }
}
