using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following
// attributes. 
// 
// change them to the information which is associated with the assembly
// you compile.

[assembly: AssemblyTitle("ObvaNo.Utility")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ObvaNo")]
[assembly: AssemblyProduct("ObvaNo.Utility")]
[assembly: AssemblyCopyright("Copyright © Vendor Company 2008-2009")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// The assembly version has following format :
//
// Major.Minor.Build.Revision

[assembly: AssemblyVersion("1.0.0.0")]

[assembly: AssemblyFileVersion("5.2.15.0")]
[assembly: AssemblyInformationalVersion("$Id: AssemblyInfo.cs, 5.2.15 2012-03-04 22:34:43 ObvaNo $")]

[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]
