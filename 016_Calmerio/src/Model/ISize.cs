/*
 * Holds four nullable decimal measurements: high, weight, width and length.
 */
using System;

namespace Calmerio.Model
{
    public interface ISize
    {
        Decimal? high { set; get; }
        Decimal? weight { set; get; }
        Decimal? width { set; get; }
        Decimal? length { set; get; }
    }
}
