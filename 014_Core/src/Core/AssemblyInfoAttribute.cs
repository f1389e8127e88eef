using System;
using CommonUtilities;

namespace Core
{
    class AssemblyInfoAttribute:Attribute
    {
        public AssemblyInfoAttribute(string str)
        {}
    }
}
