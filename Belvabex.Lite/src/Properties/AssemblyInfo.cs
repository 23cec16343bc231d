using System.Reflection;
using System.Runtime.CompilerServices;

// Major.minor set by hand; the compiler fills the build part with the day of the build (days since 1 Jan 2000)
// and the revision with the time of day. Help.Util.Versao shows it, VersaoValidade counts from its build day.
[assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyTitle("Belvabex Lite")]
[assembly: InternalsVisibleTo("Belvabex.Lite.Tests")]
