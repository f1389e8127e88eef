/*
 * Attribute whose constructor takes one string and does not store it.
 */
using System;
using AbjadKabir;


namespace WedStatus
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
