/*
 * Pairs a nullable posted flag with a nullable posting time.
 */
using System;

namespace Calmerio.Model
{
    public interface IPostable
    {
        bool? is_post { get; set; }
        DateTime? post_at { get; set; }
    }
}
