/*
 * Pairs a default-value object with an attribute form. The object is built from an attribute,
 * turned back into a typed attribute through TOAtrribute, and given a parent; the attribute
 * reports whether it is a root.
 */
using System;

namespace Calmerio.Sys
{
    public interface ISystemDefaultValueAttribute
    {
        bool IsRoot();
    }

    public interface ISystemDefaultValue
    {
        Object FromAttribute(ISystemDefaultValueAttribute atb);
        void SetParent(Object o);
    }

    public interface ISystemDefaultValue<T>:ISystemDefaultValue
    where T : ISystemDefaultValueAttribute
    {
        T TOAtrribute();
    }
}
