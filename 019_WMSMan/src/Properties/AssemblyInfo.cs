// The program's assembly attributes; its version is the BinVer shown in the title.
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("WMS.Man")]
[assembly: AssemblyProduct("WMS.Man")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("2.0.0.0")]
[assembly: AssemblyFileVersion("2.0.0.0")]
