using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SyncMerkez")]
[assembly: AssemblyProduct("SyncMerkez")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("26.1.0.0")]
[assembly: AssemblyFileVersion("26.1.0.0")]
[assembly: InternalsVisibleTo("Tests")]
