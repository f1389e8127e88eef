/*
 * Declares an attribute whose constructor accepts a string and discards it.
 */
using System;
using CommonUtil;

namespace Core
{
    class AssemblyInfoAttribute:Attribute
    {
        public AssemblyInfoAttribute(string str)
        {}
    }
}
