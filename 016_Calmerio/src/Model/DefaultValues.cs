/*
 * Holds a private helper that lists every type in an assembly assignable to ICodeable, which
 * includes ICodeable itself when that assembly defines it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Model;

namespace Calmerio.Model
{
    /// <summary>
    /// 内置参数
    /// </summary>
    public static class DefaultValues
    {
        private static List<Type> GetCodeableTypes(System.Reflection.Assembly asm)
        {
            return asm.GetTypes().Where(t => typeof(ICodeable).IsAssignableFrom(t)).ToList();
        }
    }
}
