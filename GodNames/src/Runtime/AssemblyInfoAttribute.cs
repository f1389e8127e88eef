/*
 * Defines an internal attribute whose constructor takes one string and discards it.
 */
using System;

namespace Runtime
{
    internal class AssemblyInfoAttribute : Attribute
    {
	    public AssemblyInfoAttribute(String str)
	    {
	    }
    }
}
