/*
 * Attribute taking one string argument, which the constructor ignores.
 */
using System;

namespace NadeAli.Properties
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
