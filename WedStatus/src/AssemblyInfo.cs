using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following
// attributes.
//
// change them to the information which is associated with the assembly
// you compile.

[assembly: AssemblyTitle("آذركلك گزينه آمار گيري")]
[assembly: AssemblyDescription("آذركلك گزينه آمار كيري از متن لاتين")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("شركت نمونه")]
[assembly: AssemblyProduct("آذركلك")]
[assembly: AssemblyCopyright("نويسنده نمونه")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
