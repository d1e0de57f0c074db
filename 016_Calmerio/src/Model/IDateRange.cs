/*
 * Provides begin and end timestamps as separate, non-nullable DateTime properties.
 */
using System;

namespace Calmerio.Model
{
    public interface IBeginAt
    {
        DateTime  begin_at{ get; set; }
    }
    
    public interface IEndAt
    {
        DateTime end_at { get; set; }
    }
}
