using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

// Review the values of the assembly attributes

[assembly: AssemblyTitle("Hockey_Scoreboard_Pro_3")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("LorviLix.com")]
[assembly: AssemblyProduct("Hockey_Scoreboard_Pro_3")]
[assembly: AssemblyCopyright("CC Attribution Non-Commercial Share Alike 3.0 Unported")]
[assembly: AssemblyTrademark("Selledor Branovex")]

[assembly: ComVisible(false)]
[assembly: Guid("c711edd9-67e7-46ef-9f56-7b9c9628ba1d")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("3.0.5.0")]
[assembly: AssemblyFileVersion("3.0.5.0")]
[assembly: NeutralResourcesLanguageAttribute("en")]
[assembly: InternalsVisibleTo("Hockey_Scoreboard_Pro.Tests")]
