using System;

namespace Smart
{
    /// <summary>
    /// A named filter over a screen's rows (shown by its name in the filter choice; Fun keeps the
    /// rows it holds for).
    /// </summary>
    public class FilterProp<T>
    {
        public FilterProp(Func<T, bool> fun, string name)
        {
            Fun = fun;
            Name = name;
        }

        public Func<T, bool> Fun { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
