using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("NORBETRA-AMP")]
[assembly: AssemblyProduct("NORBETRA-AMP")]
[assembly: AssemblyCopyright("Northwind Labs")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("GUI.Tests")]
[assembly: AssemblyVersion("1.6.0.0")]
[assembly: AssemblyFileVersion("1.6.0.0")]
