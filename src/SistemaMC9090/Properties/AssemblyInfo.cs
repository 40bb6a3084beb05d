using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SistemaMC9090")]
[assembly: AssemblyProduct("SistemaMC9090")]
[assembly: ComVisible(false)]
// The login sends this version to sistemas.sp_inserta_actualiza_cliente; it matches the login label.
[assembly: AssemblyVersion("3.8.1.0")]
[assembly: AssemblyFileVersion("3.8.1.0")]
