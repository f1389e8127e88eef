using System;
using AbjadKabir;


namespace A
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
