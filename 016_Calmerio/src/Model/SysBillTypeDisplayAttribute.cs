/*
 * An attribute carrying a settable code string and int id, with no logic.
 */
using System;

namespace Calmerio.Model
{
    public class SysBillTypeDisplayAttribute:Attribute
    {
        public string code { get; set; }

        public int id { get; set; }
    }
}
