/*
 * Declares a contract for records that expose a settable, nullable expiry timestamp.
 */
using System;

namespace Smart.Data
{
    public interface IExpiredAt
    {
        Nullable<DateTime> expired_at { get; set; }
    }
}
